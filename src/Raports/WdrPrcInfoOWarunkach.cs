/*
 * Loads rows for one employee and contract pair into ds_umowy.rPrcInfoKadr, then asks in a
 * parameters dialog for a date that is written into every loaded row. The data is loaded before
 * the dialog so the chosen date can be stamped onto existing rows. Cancelling sets _cancel, which
 * makes IsReadyToShow false, and returns before the base preparation. An exception shows the error
 * dialog instead.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznesPersonelModule.Forms;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPrcInfoOWarunkach : eBiznesRaport
    {
        #region definicje i konstruktor

        /// <summary>
        /// A public field, so callers can read or change the contract id before PrepareRaport runs.
        /// </summary>
        public Int64 _umowa_id;
        Int64 _pracownik_id;
        /// <summary>
        /// Starts false; only a cancelled dialog sets it, and nothing in this class clears it.
        /// </summary>
        private Boolean _cancel;

        public override string Nazwa { get { return "Informacja o warunkach zatrudnienia"; } }
        public override string Wersja { get { return "0"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_info_o_warunkach.rdlc"; } }
        
        public WdrPrcInfoOWarunkach(Form okno, Int64 pracownik_id, long umowa_id)
            : base(okno)
        {
            _pracownik_id = pracownik_id;
            _umowa_id = umowa_id;
        }

        #endregion

        public override bool IsReadyToShow()
        {
            return base.IsReadyToShow() && !_cancel;
        }

        public override void PrepareRaport()
        {
            // A new ds_umowy is assigned on every call through the base DataSet property and read
            // back below with a cast.
            this.DataSet = new ds_umowy();
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet tmpDS;
                // The merge that follows uses MissingSchemaAction.Add, so result columns missing
                // from rPrcInfoKadr are added to it rather than dropped.
                tmpDS = PrcPrmInfoKadr.rPrcInfoKadr(App.SQLConnection, null, _pracownik_id, _umowa_id);

                (this.DataSet as ds_umowy).rPrcInfoKadr.Merge(tmpDS.Tables[0], false, MissingSchemaAction.Add);

                // The wait cursor is cleared before the modal dialog opens.
                _okno.Cursor = Cursors.Default;

                // The dialog gets a title, today as its start value and the fixed bounds given
                // here; the remaining arguments are passed as they stand.
                using (frm_rap_sw_pracy form = new frm_rap_sw_pracy("Parametry wydruku", DateTime.Today, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1), 0, 0, false))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        foreach (ds_umowy.rPrcInfoKadrRow prc_info_kadr_Row in (this.DataSet as ds_umowy).rPrcInfoKadr)
                        {
                            // Every row receives the same form.Data value as DataWdr.
                            prc_info_kadr_Row.DataWdr = form.Data;
                        }
                    }
                    else
                    {
                        _cancel = true;
                        return;
                    }
                }
            }
            catch (Exception err)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + err.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
        }

    }
}
