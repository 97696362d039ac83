/*
 * Prepares the non-compete agreement printout. PrepareRaport loads the contract query result for
 * the given employee and contract into the dane table of a new ds_umowy, then shows a parameters
 * dialog. On OK, the chosen date is written into every row, and because _czy_osoba is true the
 * chosen signer is written too. Cancelling sets _cancel, so IsReadyToShow returns false; a cancel
 * or an exception skips the base preparation.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using System.Data;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;


namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcUmowaZakazKonkur : eBiznesRaport
    {
        public long _umowa_id;
        private long _pracownik_id;
        
        public override string Nazwa
        {
            get { return "Umowa o zakazie konkurencji"; }
        }

        public override string Wersja
        {
            get { return "0"; }
        }
        private bool _cancel;
        /// <summary>
        /// True is passed to the dialog and causes the signer chosen there to be stored in
        /// FirmaOsobaPodpis of each row.
        /// </summary>
        private bool _czy_osoba = true;

        public WdrPrcUmowaZakazKonkur(System.Windows.Forms.Form okno, long pracownik_id, long umowa_id)
            : base(okno)
        {
            _pracownik_id = pracownik_id;
            _umowa_id = umowa_id;

            _raport = this.GetType().Namespace
                + ".rap_umowa_zakaz_konkur.rdlc";
        }

        public override bool IsReadyToShow()
        {
            return base.IsReadyToShow() && !_cancel;
        }


        public override void PrepareRaport()
        {
            DataSet = new ds_umowy();

            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                // The merge below uses MissingSchemaAction.Add, so result columns missing from the
                // dane table are added to it.
                ds = PrcUmowaUPR.rPrcUmowaUPR(App.SQLConnection, null, _pracownik_id,_umowa_id);

                (this.DataSet as ds_umowy).dane.Merge(ds.Tables[0],
                    false, MissingSchemaAction.Add);

                // The data is loaded before the dialog, so a failing query ends in the error box
                // without the dialog ever being shown.
                _okno.Cursor = Cursors.Default;

                using (frm_rap_sw_pracy f = new frm_rap_sw_pracy("Parametry wydruku", DateTime.Today, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1),0,0,_czy_osoba))
                {
                    if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        _cancel = true;
                        return;
                    }
                    foreach (ds_umowy.daneRow row in (this.DataSet as ds_umowy).dane)
                    {
                        row.DataWdr = f.Data;
                        if (_czy_osoba)
                        {
                            row.FirmaOsobaPodpis = f.Osoba;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + exc.Message + "]",
                    Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
        }
    }
}
