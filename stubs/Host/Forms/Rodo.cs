// Stand-in for the ERP host's personal-data (GDPR) parts: the dialog recording an employee's consent
// to one purpose, and the printouts of consents, of withdrawals and of the data subject's rights.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes.Forms;

namespace RapidsBiznes.Forms
{
    /// <summary>
    /// Records one consent of an employee (a purpose from pSysRodoCel_lst, given or refused, dates).
    /// OK raises OkClick; the caller attaches ZapiszEventHandler, which saves with pSysRodo.
    /// </summary>
    public class frm_rodo_cel_select : DialogOkAnuluj
    {
        private readonly long _pracownik_id;
        private readonly ComboBox cmb_cel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "nazwa", ValueMember = "cel_id" };
        private readonly CheckBox chb_zgoda = new CheckBox { Text = "Wyrażona", Checked = true };
        private readonly DateTimePicker dtp_od = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dtp_do = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };

        public event CancelEventHandler OkClick;

        public frm_rodo_cel_select(long pracownik_id, long rodo_id) : base("Zgoda na przetwarzanie danych osobowych")
        {
            _pracownik_id = pracownik_id;
            Rodo_id = rodo_id;
            Pola(Pole("Cel", cmb_cel), Pole("Zgoda", chb_zgoda), Pole("Od", dtp_od), Pole("Do", dtp_do));
            cmb_cel.DataSource = SqlOkien.Lista("pSysRodoCel_lst");
            if (rodo_id != 0)
            {
                DataTable dt = RapidsBiznes.SQL.Sys.SysRodo.pSysRodo_lst_cel(App.SQLConnection, null, rodo_id, 0, 0, 0);
                if (dt.Rows.Count == 1)
                {
                    DataRow r = dt.Rows[0];
                    cmb_cel.SelectedValue = r["cel_id"];
                    chb_zgoda.Checked = (bool)r["czy_zgoda"];
                    dtp_od.Value = (DateTime)r["data_od"];
                    dtp_do.Checked = r["data_do"] is DateTime;
                    if (dtp_do.Checked)
                        dtp_do.Value = (DateTime)r["data_do"];
                }
            }
        }

        /// <summary>The consent's id; after a save of a new consent, its new id.</summary>
        public long Rodo_id { get; private set; }

        public long Cel_id
        {
            get { return cmb_cel.SelectedValue is long ? (long)cmb_cel.SelectedValue : 0; }
            set { cmb_cel.SelectedValue = value; }
        }

        public bool CzyZgoda
        {
            get { return chb_zgoda.Checked; }
            set { chb_zgoda.Checked = value; }
        }

        public DateTime DataOd
        {
            get { return dtp_od.Value.Date; }
            set { dtp_od.Value = value; }
        }

        public DateTime? DataDo
        {
            get { return dtp_do.Checked ? dtp_do.Value.Date : (DateTime?)null; }
            set { dtp_do.Checked = value.HasValue; if (value.HasValue) dtp_do.Value = value.Value; }
        }

        protected override bool Zatwierdz()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (OkClick != null)
                OkClick(this, e);
            return !e.Cancel;
        }

        /// <summary>Saves the consent with pSysRodo; a refusal or an error cancels the OK.</summary>
        public void ZapiszEventHandler(object sender, CancelEventArgs e)
        {
            if (Cel_id == 0)
            {
                MessageBox.Show(this, "Wybierz cel przetwarzania danych.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            System.Data.SqlClient.SqlCommand zapis = SqlOkien.Zapisz(this, "pSysRodo", "@rodo_id",
                "@rodo_id", Rodo_id,
                "@pracownik_id", _pracownik_id,
                "@cel_id", Cel_id,
                "@czy_zgoda", CzyZgoda,
                "@data_od", DataOd,
                "@data_do", DataDo,
                "@usr_ins", PS_Usr.Nazwa);
            e.Cancel = zapis == null;
            if (zapis != null)
                Rodo_id = (long)zapis.Parameters["@rodo_id"].Value;
        }
    }
}

namespace RapidsBiznes.Rodo
{
    /// <summary>The consents of an employee: his row of pPracownik_lst and his consents by purpose.</summary>
    public class WdrZgoda : RapidsBiznes.Controls.RaportBase
    {
        private readonly long _pracownik_id;
        private readonly int _cel_id;
        private readonly int _tylko_aktywne;

        /// <summary>cel_id 0 = every purpose; tylko_aktywne 1 = only consents not withdrawn.</summary>
        public WdrZgoda(Form okno, long pracownik_id, int cel_id, int tylko_aktywne) : base(okno)
        {
            _pracownik_id = pracownik_id;
            _cel_id = cel_id;
            _tylko_aktywne = tylko_aktywne;
            _nazwa = "Zgoda na przetwarzanie danych osobowych";
        }

        public override void PrepareRaport()
        {
            DataSet = new DataSet("rodo");
            try
            {
                DataTable pracownik = RapidsBiznes.SQL.Personel.Pracownik.pPracownik_lst(App.SQLConnection, null, _pracownik_id, 0, 0).Copy();
                pracownik.TableName = "pracownik";
                DataTable zgody = RapidsBiznes.SQL.Sys.SysRodo.pSysRodo_lst_cel(App.SQLConnection, null, 0, _pracownik_id, _cel_id, _tylko_aktywne).Copy();
                zgody.TableName = "zgody";
                DataSet.Tables.Add(pracownik);
                DataSet.Tables.Add(zgody);
            }
            catch (Exception ex)
            {
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            base.PrepareRaport();
        }
    }

    /// <summary>The withdrawal form: the same data as the consents.</summary>
    public class WdrWycofanie : WdrZgoda
    {
        public WdrWycofanie(Form okno, long pracownik_id, int cel_id, int tylko_aktywne) : base(okno, pracownik_id, cel_id, tylko_aktywne)
        {
            _nazwa = "Wycofanie zgody na przetwarzanie danych osobowych";
        }
    }

    /// <summary>The statement of the data subject's rights, with the purposes data are processed for.</summary>
    public class WdrPrawo : RapidsBiznes.Controls.RaportBase
    {
        public WdrPrawo(Form okno) : base(okno)
        {
            _nazwa = "Informacja o prawach osoby, której dane dotyczą";
        }

        public override void PrepareRaport()
        {
            DataSet = new DataSet("rodo");
            try
            {
                DataTable cele = SqlOkien.Lista("pSysRodoCel_lst");
                cele.TableName = "cele";
                DataSet.Tables.Add(cele);
            }
            catch (Exception ex)
            {
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            base.PrepareRaport();
        }
    }
}
