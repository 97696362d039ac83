/*
 * Prepares the authorisation to process personal data for one employee. It reuses the employee
 * statement query, merges the first result table into the dane table of a fresh ds_umowy, and asks
 * in a dialog for the printout date. That date is then written into every row. Cancelling sets
 * _cancel, so IsReadyToShow is false; a cancel or an exception returns before the base
 * preparation.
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
    public class WdrPrcUpowaznienie : eBiznesRaport
    {
        private long _pracownik_id;
        private bool _cancel;
        /// <summary>
        /// Passed to the dialog; being false, the loop below copies only the date and leaves
        /// FirmaOsobaPodpis as loaded.
        /// </summary>
        private bool _czy_osoba = false;

        public override string Nazwa
        {
            get { return "Upoważnienie do przetwarzania danych osobowych"; }
        }

        public override string Wersja
        {
            get { return "0"; }
        }

        public override bool IsReadyToShow()
        {
            return base.IsReadyToShow() && !_cancel;
        }

        public WdrPrcUpowaznienie(Form okno, long pracownik_id)
            : base(okno)
        {
            _pracownik_id = pracownik_id;

            this._raport = this.GetType().Namespace + ".rap_upowaznienie_przetwarzania_danych.rdlc";
        }

        public override void PrepareRaport()
        {
            DataSet = new ds_umowy();

            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                System.Data.DataSet ds;
                // Ignore in the merge below drops result columns that the dane table does not
                // define.
                ds = PrcOswiadczenie.rPrcOswiadczenie(App.SQLConnection, null, _pracownik_id);

                (DataSet as ds_umowy).dane.Merge(ds.Tables[0],
                    false, MissingSchemaAction.Ignore);

                _okno.Cursor = Cursors.Default;

                using(frm_rap_sw_pracy f = new frm_rap_sw_pracy("Parametry wydruku", DateTime.Today, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1), 0, 0, _czy_osoba))
                {
                    // Any result other than OK, including closing the window, counts as a cancel.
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
