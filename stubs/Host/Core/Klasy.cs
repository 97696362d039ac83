// Stand-in for the ERP host's shared classes: an object with an id, the employee as the host
// reads him, and the employee address panel.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RapidsBiznes.Classes
{
    /// <summary>Anything identified by a numeric id.</summary>
    public class IiD
    {
        public long ID { get; set; }
    }

    /// <summary>An employee's identity data, read through the module's pPracownik_lst.</summary>
    public class Pracownik
    {
        public string Nazwa { get; private set; }
        public string Pesel { get; private set; }
        public string Dowod { get; private set; }
        public string Paszport { get; private set; }
        /// <summary>The symbol of the employee's occupation.</summary>
        public string Zawod { get; private set; }

        /// <summary>The employee with that id (columns pracownik, pesel, dowod, paszport, zawod).</summary>
        public static Pracownik GetPracownik(long pracownik_id)
        {
            DataTable dt = SQL.Personel.Pracownik.pPracownik_lst(App.SQLConnection, null, pracownik_id, 0, 0);
            if (dt.Rows.Count != 1)
                throw new ArgumentOutOfRangeException(nameof(pracownik_id), "Procedura pPracownik_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count + ")");
            DataRow r = dt.Rows[0];
            return new Pracownik
            {
                Nazwa = r["pracownik"].ToString(),
                Pesel = r["pesel"].ToString(),
                Dowod = r["dowod"].ToString(),
                Paszport = r["paszport"].ToString(),
                Zawod = r["zawod"].ToString()
            };
        }
    }

    /// <summary>
    /// An employee's address panel. Its municipality and country lists are asked from the form
    /// through GminaDataSourceNeaded and KrajDataSourceNeaded when the panel is shown; Pokaz shows an address.
    /// </summary>
    public class PracownikAdresItem : UserControl
    {
        private readonly TextBox txt_adres = new TextBox { ReadOnly = true, Location = new Point(70, 2), Width = 200 };
        private readonly ComboBox cmb_gmina = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, Location = new Point(70, 26), Width = 200 };
        private readonly ComboBox cmb_kraj = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(70, 50), Width = 200 };
        private DataRow _adres;

        public event EventHandler<DataSourceEventArgs> GminaDataSourceNeaded;
        public event EventHandler<DataSourceEventArgs> KrajDataSourceNeaded;

        public PracownikAdresItem()
        {
            Size = new Size(280, 72);
            Controls.Add(new Label { Text = "Adres", Location = new Point(3, 5), AutoSize = true });
            Controls.Add(txt_adres);
            Controls.Add(new Label { Text = "Gmina", Location = new Point(3, 29), AutoSize = true });
            Controls.Add(cmb_gmina);
            Controls.Add(new Label { Text = "Kraj", Location = new Point(3, 53), AutoSize = true });
            Controls.Add(cmb_kraj);
        }

        /// <summary>
        /// Shows an address row (kodpocz, poczta, ulica, nrdom, nrlokal, gmina, kraj_id, as f_prc_adres_get
        /// returns it) as "street house/flat, postal code town", its municipality and country; null clears the panel.
        /// </summary>
        public void Pokaz(DataRow adres)
        {
            _adres = adres;
            if (adres == null)
            {
                txt_adres.Text = cmb_gmina.Text = "";
                cmb_kraj.SelectedIndex = -1;
                return;
            }
            string dom = adres["nrdom"].ToString() + (adres["nrlokal"].ToString() == "" ? "" : "/" + adres["nrlokal"]);
            txt_adres.Text = string.Join(", ", new[] { (adres["ulica"] + " " + dom).Trim(), (adres["kodpocz"] + " " + adres["poczta"]).Trim() }
                .Where(t => t != ""));
            cmb_gmina.Text = adres["gmina"].ToString();
            cmb_kraj.SelectedValue = adres["kraj_id"];
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Zaladuj(cmb_gmina, GminaDataSourceNeaded);
            Zaladuj(cmb_kraj, KrajDataSourceNeaded);
            Pokaz(_adres);
        }

        private void Zaladuj(ComboBox cmb, EventHandler<DataSourceEventArgs> zadanie)
        {
            DataSourceEventArgs e = new DataSourceEventArgs();
            zadanie?.Invoke(this, e);
            if (e.DataSource is DataTable dt && dt.Columns.Count > 0)
                App.Powiaz(cmb, dt);
        }
    }
}
