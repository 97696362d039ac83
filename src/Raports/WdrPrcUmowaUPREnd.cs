/*
 * Prepares the employment contract termination printout for one employee and one contract.
 * PrepareRaport creates a new ds_umowy, runs the termination query and merges its first result
 * table into UPREnd before calling the base preparation. An exception restores the cursor, shows
 * an error box and skips that call. Typ and Obiekt classify the printout as a contract ending tied
 * to a contract object.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using System.Data;
using RapidsBiznesPersonelModule.SQL;


namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcUmowaUPREnd : eBiznesRaport
    {
        private long _pracownik_id;
        public long _umowa_id;

        public override string Nazwa
        {
            get { return "Rozwiązanie umowy o pracę"; }
        }

        public override string Wersja
        {
            get { return "0"; }
        }

        public override TypEnum Typ
        {
            get { return TypEnum.UmowaEnd; }
        }

        public override Obiekt Obiekt
        {
            get { return Obiekt.Umowa; }
        }

        public WdrPrcUmowaUPREnd(System.Windows.Forms.Form okno, long pracownik_id, long umowa_id)
            : base(okno)
        {
            _pracownik_id = pracownik_id;
            _umowa_id = umowa_id;

            // The report definition name is fixed at construction, built from the namespace plus
            // the .rdlc file name.
            _raport = this.GetType().Namespace
                + ".rap_umowa_end_za.rdlc";
        }

        public override void PrepareRaport()
        {
            DataSet = new ds_umowy();

            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                // MissingSchemaAction.Add in the merge below adds any result columns that UPREnd
                // lacks instead of dropping them.
                ds = PrcUmowaUPR.rPrcUmowaUPREnd(App.SQLConnection, null, _pracownik_id, _umowa_id);

                (DataSet as ds_umowy).UPREnd.Merge(ds.Tables[0],
                    false, MissingSchemaAction.Add);

                _okno.Cursor = Cursors.Default;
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
