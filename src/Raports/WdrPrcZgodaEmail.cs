/*
 * Loads rows for the employees in a DDane into ds_umowy.rPrcZgodaEmail, then opens a dialog and
 * copies its values into every loaded row. Those values are the print date, the two consent flags,
 * and an admin name and email. The constructor stores the layout resource name in _raport instead
 * of overriding Raport. Cancelling sets _cancel, so IsReadyToShow returns false and the base
 * preparation is skipped; an exception shows the error dialog instead.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznesPersonelModule.Forms;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcZgodaEmail : eBiznesRaport
    {
        #region definicje i konstruktor

        private RapidsBiznes.SQL.Typy.DDane _dPracownik;
        /// <summary>
        /// Starts false; only a cancelled dialog sets it, and nothing in this class clears it.
        /// </summary>
        private Boolean _cancel;

        public override string Nazwa { get { return "Zgoda pracownika na eInfo"; } }
        public override string Wersja { get { return "0"; } }

        public override bool IsReadyToShow()
        {
            return base.IsReadyToShow() && !_cancel;
        }
        
        public WdrPrcZgodaEmail(Form okno, RapidsBiznes.SQL.Typy.DDane dPracownik)
            : base(okno)
        {
            _dPracownik = dPracownik;
            // For this namespace the stored name is
            // "RapidsBiznesPersonelModule.Raports.rap_zgoda_email.rdlc".
            _raport = this.GetType().Namespace + ".rap_zgoda_email.rdlc";
        }
        #endregion

        public override void PrepareRaport()
        {
            // A fresh ds_umowy is assigned on every call through the base property, so the cast
            // below relies on that property returning it.
            DataSet = new ds_umowy();
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                // The second argument is passed as null; only Tables[0] is merged, and unknown
                // columns are ignored.
                DataSet data = PrcZgodaEmail.rPrcZgodaEmail(App.SQLConnection,null, _dPracownik);
                (this.DataSet as ds_umowy).rPrcZgodaEmail.Merge(data.Tables[0], false, MissingSchemaAction.Ignore);

                // The wait cursor is cleared before the modal dialog opens.
                _okno.Cursor = Cursors.Default;

                using (frm_rap_zgoda_email form = new frm_rap_zgoda_email())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Every row gets the same dialog values, whichever employee it belongs to;
                        // with no rows loaded, the confirmed values are not stored anywhere.
                        foreach (ds_umowy.rPrcZgodaEmailRow item in (DataSet as ds_umowy).rPrcZgodaEmail)
                        {
                            item.UmowaDataWdr = form.UmowaDataWdr;
                            item.CzyZgodaEmail = form.CzyZgodaEmail;
                            item.CzyZgodaTelefon = form.CzyZgodaTelefon;
                            item.AdminNazwa = form.AdminNazwa;
                            item.AdminEmail = form.AdminEmail;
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
