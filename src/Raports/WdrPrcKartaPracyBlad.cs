/*
 * Loads the rows from PrcRCP.rPrcKartaPracyBlad into the KartaPracyBlad table of a new
 * ds_personel, then runs the base preparation. The call gets one period, the id from PS_Usr.UsrId
 * and a DDane of employees. A failure restores the cursor, shows the message and returns without
 * the base step.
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

    public class WdrPrcKartaPracyBlad : RaportBase
    {
        #region definicje i konstruktor

        DDane _pracownicy;
        /// <summary>
        /// A public field, so the period can be changed after construction and before
        /// PrepareRaport.
        /// </summary>
        public Int64 _okres_id;

        public override string Nazwa { get { return "Karta pracy - spójność danych"; } }
        public override string Wersja { get { return "0"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_karta_pracy_blad.rdlc"; } }

        public WdrPrcKartaPracyBlad(Form okno, long okres_id, DDane pracownicy)
            : base(okno)
        {
            _okres_id = okres_id;
            _pracownicy = pracownicy;
        }

        #endregion

        public override void PrepareRaport()
        {
            // A fresh ds_personel is assigned on each call through the base property and read back
            // with a cast.
            DataSet = new ds_personel();
            try
            {
                // The query result is merged directly into KartaPracyBlad as a table, and its
                // columns unknown to that table are ignored.
                _okno.Cursor = Cursors.WaitCursor;

                (DataSet as ds_personel).KartaPracyBlad.Merge(PrcRCP.rPrcKartaPracyBlad(App.SQLConnection, _okres_id, PS_Usr.UsrId, _pracownicy), false, MissingSchemaAction.Ignore);

                _okno.Cursor = Cursors.Default;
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
