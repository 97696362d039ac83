// Stand-in for the ERP host's generic dialogs: a date, a date range, a period range, a document
// number, a text, and a window showing a result table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes.Forms;

namespace RapidsBiznes
{
    /// <summary>Asks for one date.</summary>
    public class frm_data : DialogOkAnuluj
    {
        private readonly DateTimePicker dtp_data = new DateTimePicker { Format = DateTimePickerFormat.Short };

        public frm_data(string tytul, DateTime data, string info) : base(tytul)
        {
            dtp_data.Value = data;
            Pola(Pole("Data", dtp_data), Pole("", new Label { Text = info }));
        }

        public DateTime SelectedData
        {
            get { return dtp_data.Value.Date; }
            set { dtp_data.Value = value; }
        }
    }

    /// <summary>Asks for one date between min and max.</summary>
    public class frm_data_select : DialogOkAnuluj
    {
        private readonly DateTimePicker dtp_data = new DateTimePicker { Format = DateTimePickerFormat.Short };

        public frm_data_select(string tytul, DateTime data, DateTime min, DateTime max) : base(tytul)
        {
            // The picker cannot go beyond its own limits, so unbounded ends stay at them.
            dtp_data.MinDate = min > DateTimePicker.MinimumDateTime ? min : DateTimePicker.MinimumDateTime;
            dtp_data.MaxDate = max < DateTimePicker.MaximumDateTime ? max : DateTimePicker.MaximumDateTime;
            dtp_data.Value = data;
            Pola(Pole("Data", dtp_data));
        }

        public DateTime? Data
        {
            get { return dtp_data.Value.Date; }
            set { dtp_data.Value = value ?? DateTime.Today; }
        }
    }

    /// <summary>Asks for a date range; DatesChanged follows every change of either end.</summary>
    public class frm_data_zakres : DialogOkAnuluj
    {
        private readonly DateTimePicker dtp_od = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dtp_do = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private bool _ustawianie;

        public event EventHandler DatesChanged;

        public frm_data_zakres(string tytul, DateTime od, DateTime @do) : base(tytul)
        {
            dtp_od.Value = od;
            dtp_do.Value = @do;
            dtp_od.ValueChanged += Zmiana;
            dtp_do.ValueChanged += Zmiana;
            Pola(Pole("Od", dtp_od), Pole("Do", dtp_do));
        }

        public DateTime DataOd { get { return dtp_od.Value.Date; } }
        public DateTime DataDo { get { return dtp_do.Value.Date; } }

        /// <summary>Sets both ends; DatesChanged is raised once afterwards.</summary>
        public void SetDates(DateTime od, DateTime @do)
        {
            _ustawianie = true;
            dtp_od.Value = od;
            dtp_do.Value = @do;
            _ustawianie = false;
            Zmiana(this, EventArgs.Empty);
        }

        private void Zmiana(object sender, EventArgs e)
        {
            if (!_ustawianie && DatesChanged != null)
                DatesChanged(this, e);
        }
    }

    /// <summary>Edits a document's number; OK saves it with pDokNR (@blad/@info like any save).</summary>
    public class frm_dokNR : DialogOkAnuluj
    {
        private readonly RapidsBiznes.SQL.Obiekt _obiekt;
        private readonly long _dok_id;
        private readonly NumericUpDown num_numer = new NumericUpDown { Minimum = 0, Maximum = int.MaxValue };

        public frm_dokNR(RapidsBiznes.SQL.Obiekt obiekt, long dok_id, string symbol, int numer) : base("Numer dokumentu")
        {
            _obiekt = obiekt;
            _dok_id = dok_id;
            num_numer.Value = numer;
            Pola(Pole("Dokument", new TextBox { Text = symbol, ReadOnly = true }), Pole("Numer", num_numer));
        }

        public int Numer
        {
            get { return (int)num_numer.Value; }
            set { num_numer.Value = value; }
        }

        protected override bool Zatwierdz()
        {
            return SqlOkien.Zapisz(this, "pDokNR", null,
                "@obiekt", (int)_obiekt,
                "@dok_id", _dok_id,
                "@numer", Numer,
                "@usr_ins", PS_Usr.Nazwa) != null;
        }
    }

    /// <summary>Edits or shows a text; OKClick may cancel the OK.</summary>
    public class frm_tekst : DialogOkAnuluj
    {
        private readonly TextBox txt_tekst = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true };

        public event CancelEventHandler OKClick;

        public frm_tekst(string tytul, string tekst, int maxLength, bool tylkoOdczyt) : base(tytul)
        {
            txt_tekst.MaxLength = maxLength;
            txt_tekst.Text = tekst;
            txt_tekst.ReadOnly = tylkoOdczyt;
            Tresc.Controls.Add(txt_tekst);
            Size = new Size(500, 400);
        }

        public frm_tekst(string tytul, string tekst, int maxLength) : this(tytul, tekst, maxLength, false)
        {
        }

        /// <summary>A text of a database type: Text has no length limit.</summary>
        public frm_tekst(string tytul, string tekst, ESqlDataType typ, bool tylkoOdczyt) : this(tytul, tekst, 0, tylkoOdczyt)
        {
        }

        public string Tekst
        {
            get { return txt_tekst.Text; }
            set { txt_tekst.Text = value; }
        }

        /// <summary>The syntax to highlight; the stand-in shows plain text.</summary>
        public RapidsBiznes.Controls.SyntaxHighlightBox.HighlightSkladnia Skladnia { get; set; }

        protected override bool Zatwierdz()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (OKClick != null)
                OKClick(this, e);
            return !e.Cancel;
        }
    }

    /// <summary>
    /// Asks for a range of two entries of a tree (e.g. periods under years): each combo lists the rows
    /// of its table in tree order (ParentMember holds the parent's ValueMember), indented by depth.
    /// </summary>
    public class frm_treecombo_zakres : DialogOkAnuluj
    {
        private class Pozycja
        {
            public DataRowView Wiersz;
            public string Tekst;
            public override string ToString() { return Tekst; }
        }

        private readonly ComboBox cmb_1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cmb_2 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private DataTable _dataSource1;
        private DataTable _dataSource2;

        public frm_treecombo_zakres(string tytul, string etykieta) : base(tytul)
        {
            Pola(Pole(etykieta + " od", cmb_1), Pole(etykieta + " do", cmb_2));
        }

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string ParentMember { get; set; }

        public DataTable DataSource1
        {
            get { return _dataSource1; }
            set { _dataSource1 = value; Wypelnij(cmb_1, value); }
        }

        public DataTable DataSource2
        {
            get { return _dataSource2; }
            set { _dataSource2 = value; Wypelnij(cmb_2, value); }
        }

        public long SelectedValue1
        {
            get { return Wartosc(cmb_1); }
            set { Wybierz(cmb_1, value); }
        }

        public long SelectedValue2
        {
            get { return Wartosc(cmb_2); }
            set { Wybierz(cmb_2, value); }
        }

        public object SelectedObject1 { get { return cmb_1.SelectedItem == null ? null : ((Pozycja)cmb_1.SelectedItem).Wiersz; } }
        public object SelectedObject2 { get { return cmb_2.SelectedItem == null ? null : ((Pozycja)cmb_2.SelectedItem).Wiersz; } }

        private void Wypelnij(ComboBox combo, DataTable tabela)
        {
            combo.Items.Clear();
            if (tabela == null)
                return;
            List<DataRowView> wiersze = tabela.DefaultView.Cast<DataRowView>().ToList();
            HashSet<string> klucze = new HashSet<string>(wiersze.Select(w => Convert.ToString(w[ValueMember])));
            // Roots are the rows whose parent is not in the table.
            Dodaj(combo, wiersze, w => !klucze.Contains(Convert.ToString(w[ParentMember])), 0);
        }

        private void Dodaj(ComboBox combo, List<DataRowView> wiersze, Func<DataRowView, bool> czyDziecko, int poziom)
        {
            foreach (DataRowView wiersz in wiersze.Where(czyDziecko).ToList())
            {
                combo.Items.Add(new Pozycja { Wiersz = wiersz, Tekst = new string(' ', 4 * poziom) + Convert.ToString(wiersz[DisplayMember]) });
                string klucz = Convert.ToString(wiersz[ValueMember]);
                Dodaj(combo, wiersze, w => Convert.ToString(w[ParentMember]) == klucz && w != wiersz, poziom + 1);
            }
        }

        private long Wartosc(ComboBox combo)
        {
            return combo.SelectedItem == null ? 0 : Convert.ToInt64(((Pozycja)combo.SelectedItem).Wiersz[ValueMember]);
        }

        private void Wybierz(ComboBox combo, long wartosc)
        {
            combo.SelectedItem = combo.Items.Cast<Pozycja>().FirstOrDefault(p => Convert.ToInt64(p.Wiersz[ValueMember]) == wartosc);
        }
    }

    /// <summary>Shows the table a system job returned.</summary>
    public class frm_sysrun_out : Form
    {
        public frm_sysrun_out(DataTable dane, string tytul)
        {
            Dane = dane;
            Text = tytul;
            Size = new Size(800, 500);
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, DataSource = dane });
        }

        public DataTable Dane { get; }
    }
}
