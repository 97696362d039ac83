// Stand-in for the frame of the ERP host's small dialogs (fields above, OK / Anuluj below) and for
// the way the host's own windows call their stored procedures.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace RapidsBiznes.Forms
{
    /// <summary>
    /// A dialog with OK (AcceptButton) and Anuluj (CancelButton). OK closes with DialogResult.OK when
    /// Zatwierdz agrees; both buttons also close the dialog when it is shown modeless.
    /// </summary>
    public class DialogOkAnuluj : Form
    {
        protected readonly Panel Tresc = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };

        public DialogOkAnuluj(string tytul)
        {
            Text = tytul;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Button ok = new Button { Text = "OK" };
            Button anuluj = new Button { Text = "Anuluj" };
            ok.Click += delegate { if (Zatwierdz()) Zamknij(DialogResult.OK); };
            anuluj.Click += delegate { Zamknij(DialogResult.Cancel); };
            FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            przyciski.Controls.Add(anuluj);
            przyciski.Controls.Add(ok);
            Controls.Add(Tresc);
            Controls.Add(przyciski);
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        /// <summary>Checks or saves the choice; false keeps the dialog open.</summary>
        protected virtual bool Zatwierdz()
        {
            return true;
        }

        private void Zamknij(DialogResult wynik)
        {
            DialogResult = wynik;
            if (!Modal)
                Close();
        }

        /// <summary>Lays out labelled fields one under another and sizes the dialog to them.</summary>
        protected void Pola(params Tuple<string, Control>[] pola)
        {
            TableLayoutPanel tabela = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = pola.Length };
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (Tuple<string, Control> pole in pola)
            {
                tabela.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                tabela.Controls.Add(new Label { Text = pole.Item1, AutoSize = true, Anchor = AnchorStyles.Left });
                pole.Item2.Dock = DockStyle.Fill;
                tabela.Controls.Add(pole.Item2);
            }
            Tresc.Controls.Add(tabela);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(420, 16 + 30 * pola.Length + 36);
        }

        protected static Tuple<string, Control> Pole(string etykieta, Control kontrolka)
        {
            return Tuple.Create(etykieta, kontrolka);
        }

        /// <summary>The top-level window above the given one, when it is on screen (an owner for a dialog).</summary>
        internal static IWin32Window Wlasciciel(object okno)
        {
            Control kontrolka = okno as Control;
            Control gora = kontrolka == null ? null : kontrolka.TopLevelControl;
            return gora != null && gora.Visible ? gora : null;
        }
    }

    /// <summary>The host windows' calls of their stored procedures on App.SQLConnection (parameters as name, value pairs).</summary>
    internal static class SqlOkien
    {
        /// <summary>The procedure's first result set.</summary>
        internal static DataTable Lista(string nazwa, params object[] parametry)
        {
            return RapidsBiznes.SQL.Procedura.Tabela(App.SQLConnection, null, nazwa, parametry);
        }

        /// <summary>
        /// Runs a saving procedure in its own transaction; wyjscie names its input-output id parameter
        /// (or is null). @blad below 0 is a refusal: rolled back and @info shown. Returns the command
        /// (to read the id) when saved, null otherwise.
        /// </summary>
        internal static SqlCommand Zapisz(IWin32Window okno, string nazwa, string wyjscie, params object[] parametry)
        {
            SqlTransaction transakcja = App.SQLConnection.BeginTransaction();
            try
            {
                using (SqlCommand polecenie = RapidsBiznes.SQL.Procedura.Polecenie(App.SQLConnection, transakcja, nazwa, parametry))
                {
                    RapidsBiznes.SQL.Procedura.DodajBladInfo(polecenie);
                    if (wyjscie != null)
                        polecenie.Parameters[wyjscie].Direction = ParameterDirection.InputOutput;
                    polecenie.ExecuteNonQuery();
                    object blad = polecenie.Parameters["@blad"].Value;
                    if (blad is short && (short)blad < 0)
                    {
                        transakcja.Rollback();
                        MessageBox.Show(okno, Convert.ToString(polecenie.Parameters["@info"].Value), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                    transakcja.Commit();
                    return polecenie;
                }
            }
            catch (Exception ex)
            {
                transakcja.Rollback();
                MessageBox.Show(okno, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
    }
}
