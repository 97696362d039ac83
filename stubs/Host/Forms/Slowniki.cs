// Stand-in for the ERP host's picking and dictionary windows: the employee picker and the editor of
// an organisational unit.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes.SQL.Personel;

namespace RapidsBiznes.Forms
{
    /// <summary>
    /// Picks an employee from pPracownik_lst (all employees), filtered by name as typed; the PESEL
    /// column shows only with ShowSensitiveData. OK needs a chosen employee.
    /// </summary>
    public class frm_pracownik_select : DialogOkAnuluj
    {
        private readonly TextBox txt_filtr = new TextBox { Dock = DockStyle.Top };
        private readonly DataGridView dtg_lista = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoGenerateColumns = false
        };
        private readonly DataGridViewTextBoxColumn dtg_lista_pesel = new DataGridViewTextBoxColumn { DataPropertyName = "pesel", HeaderText = "PESEL", Visible = false };
        private readonly DataView _lista;

        public frm_pracownik_select(Pracownik pracownik, string filtr) : base("Wybór pracownika")
        {
            dtg_lista.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "nazwisko", HeaderText = "Nazwisko", Width = 160 });
            dtg_lista.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "imie", HeaderText = "Imię", Width = 120 });
            dtg_lista.Columns.Add(dtg_lista_pesel);
            Tresc.Controls.Add(dtg_lista);
            Tresc.Controls.Add(txt_filtr);
            Size = new Size(480, 420);

            _lista = Pracownik.pPracownik_lst(App.SQLConnection, null, 0, 0, 0).DefaultView;
            dtg_lista.DataSource = _lista;
            txt_filtr.TextChanged += delegate
            {
                string tekst = txt_filtr.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                _lista.RowFilter = tekst == "" ? "" : "ISNULL(nazwisko, '') + ' ' + ISNULL(imie, '') LIKE '%" + tekst + "%'";
            };
            dtg_lista.SelectionChanged += delegate
            {
                DataRowView w = dtg_lista.CurrentRow == null ? null : dtg_lista.CurrentRow.DataBoundItem as DataRowView;
                SelectedPracownik = w == null ? null : new Pracownik((long)w["pracownik_id"], w["nazwisko"] + " " + w["imie"], Convert.ToString(w["pesel"]));
            };
            dtg_lista.CellDoubleClick += delegate { AcceptButton.PerformClick(); };
            txt_filtr.Text = filtr;
            Shown += delegate
            {
                if (pracownik != null)
                    foreach (DataGridViewRow r in dtg_lista.Rows)
                        if ((long)((DataRowView)r.DataBoundItem)["pracownik_id"] == pracownik.Pracownik_id)
                            dtg_lista.CurrentCell = r.Cells[0];
            };
        }

        public bool ShowSensitiveData
        {
            get { return dtg_lista_pesel.Visible; }
            set { dtg_lista_pesel.Visible = value; }
        }

        /// <summary>The chosen employee (the grid's current row).</summary>
        public Pracownik SelectedPracownik { get; set; }

        protected override bool Zatwierdz()
        {
            return SelectedPracownik != null;
        }
    }

    /// <summary>
    /// Edits an organisational unit (pPrcSloKomorka_lst / save pPrcSloKomorka). A new unit goes under
    /// rodzic_id when czy_podrzedny, otherwise beside it (under rodzic_id's parent); an edited one keeps
    /// its parent.
    /// </summary>
    public class frm_slo_komorka_edit : DialogOkAnuluj
    {
        private readonly long _komorka_id;
        private readonly long _nad_id;
        private readonly TextBox txt_symbol = new TextBox();
        private readonly TextBox txt_nazwa = new TextBox();
        private readonly TextBox txt_konto = new TextBox();
        private readonly CheckBox chb_aktywny = new CheckBox { Checked = true };

        public frm_slo_komorka_edit(long komorka_id, long rodzic_id, bool czy_podrzedny) : base(komorka_id == 0 ? "Nowa komórka" : "Komórka")
        {
            _komorka_id = komorka_id;
            Pola(Pole("Symbol", txt_symbol), Pole("Nazwa", txt_nazwa), Pole("Konto", txt_konto), Pole("Aktywna", chb_aktywny));

            DataTable komorki = SqlOkien.Lista("pPrcSloKomorka_lst", "@komorka_id", 0L);
            Func<long, DataRow> komorka = id => komorki.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt64(r["komorka_id"]) == id);
            DataRow wiersz = komorka(komorka_id);
            if (wiersz != null)
            {
                _nad_id = wiersz["nad_id"] is DBNull ? 0 : Convert.ToInt64(wiersz["nad_id"]);
                txt_symbol.Text = wiersz["symbol"].ToString();
                txt_nazwa.Text = wiersz["nazwa"].ToString();
                txt_konto.Text = wiersz["konto"].ToString();
                chb_aktywny.Checked = (bool)wiersz["aktywny"];
            }
            else if (czy_podrzedny)
                _nad_id = rodzic_id;
            else if ((wiersz = komorka(rodzic_id)) != null && !(wiersz["nad_id"] is DBNull))
                _nad_id = Convert.ToInt64(wiersz["nad_id"]);
        }

        protected override bool Zatwierdz()
        {
            return SqlOkien.Zapisz(this, "pPrcSloKomorka", "@komorka_id",
                "@komorka_id", _komorka_id,
                "@nad_id", _nad_id,
                "@symbol", txt_symbol.Text,
                "@nazwa", txt_nazwa.Text,
                "@konto", txt_konto.Text,
                "@aktywny", chb_aktywny.Checked,
                "@usr_ins", PS_Usr.Nazwa) != null;
        }
    }
}
