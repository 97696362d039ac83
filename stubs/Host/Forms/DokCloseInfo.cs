// Stand-in for the ERP host's "close info" windows: a list of outcomes, either a table handed over
// or the elements a background task runs through one by one.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RapidsBiznes.Forms
{
    /// <summary>One element a background task runs on, with its outcome.</summary>
    public class DokCloseInfoElement : RapidsBiznes.Classes.IiD
    {
        public bool CzyBlad { get; set; }
        public string Opis { get; set; }
        public Exception Exception { get; set; }
    }

    /// <summary>An element shown by its symbol.</summary>
    public class DokCloseInfoElementBase : DokCloseInfoElement
    {
        public string Symbol { get; set; }
    }

    /// <summary>Lists outcomes in a read-only grid, with a line of information under it.</summary>
    public class frm_dok_close_info : Form
    {
        private readonly Label lbl_info = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        protected readonly Button btn_zamknij = new Button { Text = "Zamknij", Dock = DockStyle.Bottom };

        public frm_dok_close_info(string tytul, DataTable dane, string info)
        {
            Text = tytul;
            Dane = dane;
            Info = info;
            Size = new Size(600, 400);
            btn_zamknij.Click += delegate { Close(); };
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, DataSource = dane });
            Controls.Add(lbl_info);
            Controls.Add(btn_zamknij);
            CancelButton = btn_zamknij;
        }

        public DataTable Dane { get; }

        public string Info
        {
            get { return lbl_info.Text; }
            set { lbl_info.Text = value; }
        }

        /// <summary>Shows the table's rows beside the owner's window.</summary>
        public static void Show(IWin32Window owner, string tytul, DataTable dane)
        {
            new frm_dok_close_info(tytul, dane, "").Show(DialogOkAnuluj.Wlasciciel(owner));
        }
    }

    /// <summary>The work done on each element, off the window's thread.</summary>
    public class frm_dok_close_info_backgound<T> where T : DokCloseInfoElement
    {
        internal readonly Action<T> Akcja;

        public frm_dok_close_info_backgound(Action<T> akcja)
        {
            Akcja = akcja;
        }
    }

    /// <summary>
    /// Once shown, runs BackgroundTask on each element in turn on a worker thread, showing each
    /// element's outcome as it comes; then raises AllTaskCompleeted on the window's thread. The window
    /// cannot be closed while the task runs.
    /// </summary>
    public class frm_dok_close_info_<T> : frm_dok_close_info where T : DokCloseInfoElement
    {
        private readonly List<T> _elementy;
        private bool _trwa;

        public frm_dok_close_info_(string tytul, IEnumerable<T> elementy, string info)
            : base(tytul, new DataTable(), info)
        {
            _elementy = elementy.ToList();
            Dane.Columns.Add("Symbol", typeof(string));
            Dane.Columns.Add("Wynik", typeof(string));
            Dane.Columns.Add("Opis", typeof(string));
            foreach (T element in _elementy)
                Dane.Rows.Add(element is DokCloseInfoElementBase ? (element as DokCloseInfoElementBase).Symbol : element.ID.ToString(), "", "");
        }

        public frm_dok_close_info_backgound<T> BackgroundTask { get; set; }

        public event EventHandler AllTaskCompleeted;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (BackgroundTask == null)
                return;
            _trwa = true;
            btn_zamknij.Enabled = false;
            Task.Run(() =>
            {
                for (int i = 0; i < _elementy.Count; i++)
                {
                    T element = _elementy[i];
                    try
                    {
                        BackgroundTask.Akcja(element);
                    }
                    catch (Exception ex)
                    {
                        element.Exception = ex;
                        element.Opis = ex.Message;
                        element.CzyBlad = true;
                    }
                    int wiersz = i;
                    Invoke((MethodInvoker)delegate
                    {
                        Dane.Rows[wiersz]["Wynik"] = element.CzyBlad ? "Błąd" : "OK";
                        Dane.Rows[wiersz]["Opis"] = element.Opis;
                    });
                }
                Invoke((MethodInvoker)delegate
                {
                    _trwa = false;
                    btn_zamknij.Enabled = true;
                    if (AllTaskCompleeted != null)
                        AllTaskCompleeted(this, EventArgs.Empty);
                });
            });
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = e.Cancel || _trwa;
            base.OnFormClosing(e);
        }
    }
}
