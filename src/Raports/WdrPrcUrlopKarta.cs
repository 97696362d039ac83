/*
 * Asks for a date range in a dialog pre-filled with the constructor's dates and stores the
 * confirmed range back into the fields. It then loads rows from PrcRCP.rPrcUrlopKarta into
 * ds_personel.UrlopKarta, passing that range and the DDane of employees. _readyToShown ties
 * IsReadyToShow to the outcome: a cancelled dialog sets it false, and it turns true only after the
 * base preparation. Unlike the other reports here, the dialog comes first and the wait cursor is
 * set only afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPrcUrlopKarta : RaportBase
    {
        #region definicje i konstruktor

        /// <summary>
        /// False on construction, so IsReadyToShow reports false until a PrepareRaport call
        /// completes.
        /// </summary>
        bool _readyToShown;
        DateTime _data_od;
        DateTime _data_do;
        DDane _pracownicy;

        public override string Nazwa { get { return "Karta urlopowa"; } }
        public override string Wersja { get { return "0"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_urlop_karta.rdlc"; } }

        public WdrPrcUrlopKarta(Form okno, DateTime data_od, DateTime data_do, DDane pracownicy)
            : base(okno)
        {
            _data_od = data_od;
            _data_do = data_do;
            _pracownicy = pracownicy;
        }
        #endregion

        public override void PrepareRaport()
        {
            DataSet = new ds_personel();
            try
            {
                using (frm_rcp_urlop_karta_print formUK = new frm_rcp_urlop_karta_print("Wybierz okres", _data_od, _data_do))
                {
                    if (formUK.ShowDialog() != DialogResult.OK)
                    {
                        _readyToShown = false;
                        return;
                    }

                    // Storing the chosen range means a later call opens the dialog with these
                    // dates.
                    _data_od = formUK.DataOd;
                    _data_do = formUK.DataDo;
                }

                _okno.Cursor = Cursors.WaitCursor;                
                (DataSet as ds_personel).UrlopKarta.Merge(PrcRCP.rPrcUrlopKarta(App.SQLConnection, _data_od, _data_do, _pracownicy), false, MissingSchemaAction.Ignore);

                _okno.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + err.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();

            // Set only after the base step, so the cancel and error paths, which return earlier,
            // never set it to true.
            _readyToShown = true;
        }

        public override bool IsReadyToShow()
        {
            return base.IsReadyToShow() && _readyToShown;
        }
    }



}
