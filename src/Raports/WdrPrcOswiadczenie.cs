/*
 * Prepares the employee statement printout. PrepareRaport starts from a fresh ds_umowy, loads one
 * employee's query result into its dane table, then opens a parameters dialog and writes the
 * chosen date into every row. Cancelling the dialog sets _cancel, so IsReadyToShow reports false
 * and the base preparation is skipped. An exception also skips it, after showing an error box.
 */
using System;
using System.Windows.Forms;

using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using System.Data;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznesPersonelModule.Forms;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcOswiadczenie : eBiznesRaport
    {
        private long _pracownik_id;
        private bool _cancel; //odwołanie generowania raportu przez użytkownika
        /// <summary>
        /// Passed to the dialog, and it also decides whether the signer chosen there is copied into
        /// rows; it stays false here, so only the date is written.
        /// </summary>
        private bool _czy_osoba = false;

        public override string Nazwa
        {
            get { return "Oświadczenie pracownika"; }
        }

        public override string Wersja
        {
            get { return "0"; }
        }

        public override bool IsReadyToShow()
        {
            return base.IsReadyToShow() && !_cancel;
        }




        public WdrPrcOswiadczenie(Form okno, long pracownik_id)
            : base(okno)
        {
            _pracownik_id = pracownik_id;

            _raport = this.GetType().Namespace + ".rap_oswiadczenie_pracownika.rdlc";
        }

        public override void PrepareRaport()
        {
            // Assigning through the property discards rows left from an earlier run before the
            // query fills the table.
            DataSet = new ds_umowy();

            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                ds = PrcOswiadczenie.rPrcOswiadczenie(App.SQLConnection, null, _pracownik_id);

                (DataSet as ds_umowy).dane.Merge(ds.Tables[0],
                    false, MissingSchemaAction.Ignore);

                // The cursor is reset before the modal dialog opens, so the user chooses
                // parameters with the normal cursor.
                _okno.Cursor = Cursors.Default;

                using (frm_rap_sw_pracy f = new frm_rap_sw_pracy(
                    "Parametry wydruku", DateTime.Today, new DateTime(1900, 1, 1),
                        new DateTime(2100, 1, 1), 0, 0,_czy_osoba))
                {
                    if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        _cancel = true;
                        return;
                    }

                    foreach (ds_umowy.daneRow row in (DataSet as ds_umowy).dane)
                    {
                        row.DataWdr = f.Data;
                        if (_czy_osoba)
                        {
                            row.FirmaOsobaPodpis = f.Osoba;
                        }
                    }
                }

            } catch (Exception exc) {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + exc.Message + "]",
                    Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
        }
    }
}
