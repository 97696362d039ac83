/*
 * Prepares the badanie_skier report for one employee and asks the user for a print date before it
 * can be shown. PrepareRaport fills a new ds_personel via PrcBadanie.rPrcBadanieSkier and adds one
 * row of details taken from App.Firma and the module's Badlek parameters. It then opens
 * frm_rap_sw_pracy. OK copies the chosen date into every badanie_skier row and continues to
 * base.PrepareRaport, while any other result sets _cancel, which makes IsReadyToShow return false.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcBadaniaSkier : RapidsBiznes.eBiznesRaport
    {
        private long _pracownik_id;
        /// <summary>
        /// Set when the parameter dialog is not confirmed with OK; read by IsReadyToShow.
        /// </summary>
        private bool _cancel;
        /// <summary>
        /// Passed to the parameter dialog; it keeps its default false because this class does not
        /// assign it.
        /// </summary>
        private bool _czy_osoba;

        override public string Nazwa
        {
            get
            {
                return "Lista";
            }
        }

        override public string Wersja
        {
            get
            {
                return "0";
            }
        }

        public override RapidsBiznes.SQL.Obiekt Obiekt
        {
            get
            {
                return RapidsBiznes.SQL.Obiekt._personel_badanie__instancja;
            }
        }

        public override TypEnum Typ
        {
            get
            {
                return TypEnum.PrcSkierowanieNaBadania;
            }

        }


        public WdrPrcBadaniaSkier(Form okno, long pracownik_id)
            : base(okno)
        {
            _pracownik_id = pracownik_id;
            // The layout path is stored in _raport at construction rather than returned by a
            // Raport override.
            _raport = GetType().Namespace + ".rap_badanie_skier.rdlc";
        }

        public override bool IsReadyToShow()
        {
            // The report shows only when the base condition holds and the dialog was confirmed.
            return base.IsReadyToShow() && !_cancel;
        }


        public override void PrepareRaport()
        {
            DataSet = new ds_personel();
            try
            {
                _okno.Cursor = Cursors.WaitCursor;
                ds_personel ds = DataSet as ds_personel;

                PrcBadanie.rPrcBadanieSkier(App.SQLConnection,
                    null, _pracownik_id, DataSet);

                // Positional arguments fill the columns of the single badanie_skier_firma row in
                // order, so reordering them shifts values between columns.
                ds.badanie_skier_firma.Addbadanie_skier_firmaRow(
                App.Firma.Miejscowosc,
                RapidsBiznesPersonelModul.Parametry.Badlek_nazwa,
                App.Firma.Nip,
                RapidsBiznesPersonelModul.Parametry.Badlek_adres1,
                RapidsBiznesPersonelModul.Parametry.Badlek_adres2,
                RapidsBiznesPersonelModul.Parametry.Badlek_info,
                App.Firma.Adres
                );
                // The wait cursor is cleared before the modal dialog opens.
                _okno.Cursor = Cursors.Default;

                using (RapidsBiznesPersonelModule.Forms.frm_rap_sw_pracy frm = new RapidsBiznesPersonelModule.Forms.frm_rap_sw_pracy("Parametry wydruku", DateTime.Today, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1), 0, 0, _czy_osoba))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        foreach (ds_personel.badanie_skierRow row in (DataSet as ds_personel).badanie_skier)
                        {
                            row.DataWdr = frm.Data;
                        }
                    }
                    else
                    {
                        // Returning here skips base.PrepareRaport; with _cancel set, IsReadyToShow
                        // then reports false.
                        _cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            base.PrepareRaport();
        }

    }
}
