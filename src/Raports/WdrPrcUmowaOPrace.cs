/*
 * Prepares printouts for an employment contract and related documents. The constructor picks one
 * of five RDLC layouts and decides whether a signing person is needed, and PrepareRaport loads
 * contract data and pay components into a fresh ds_umowy. After loading, a dialog asks for the
 * print date, plus the person when one is needed, and writes these values into every dane row. The
 * stake amount is then converted to words. Cancelling the dialog or any error ends the method
 * before the base step.
 */
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes.Items;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznes;
namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcUmowaOPrace : eBiznesRaport
    {
        #region Typy

        public enum WdrTyp
        {
            Umowa,
            Aneks,
            InformacjaKadrowa,
            OswiadczenieOZameldowaniu,
            KontoPrzelew
        }

        #endregion

        #region Fields

        public long _umowa_id = 0;
        private long _pracownik_id = 0;
        private WdrTyp _typ = WdrTyp.Umowa;
        private bool _cancel = false;
        /// <summary>
        /// True for Umowa and Aneks; it is passed to the dialog, and only then is the chosen Osoba
        /// copied into FirmaOsobaPodpis.
        /// </summary>
        private bool _czy_osoba = true;

        #endregion

        #region Properties

        public override string Nazwa
        {
            get { return "Podatek"; }
        }

        public override string Wersja { get { return "0"; } }

        public override RapidsBiznes.SQL.Obiekt Obiekt
        {
            get { return RapidsBiznes.SQL.Obiekt.rap_umowa_o_prace; }
        }

        public override TypEnum Typ
        {
            get
            {
                switch (_typ)
                {
                    case WdrTyp.Umowa: return TypEnum.UmowaOPrace;
                    case WdrTyp.Aneks: return TypEnum.UmowaOPraceAneks;
                    case WdrTyp.InformacjaKadrowa: return TypEnum.InformacjaKadrowa;
                    // KontoPrzelew and OswiadczenieOZameldowaniu have no TypEnum of their own and
                    // report Inny.
                    default: return TypEnum.Inny;
                }
            }
        }
        #endregion

        #region Konstruktor
        public WdrPrcUmowaOPrace(Form okno, long pracownik_id, long umowa_id, WdrTyp typ) : base(okno)
        {
            _pracownik_id = pracownik_id;
            _umowa_id = umowa_id;
            _typ = typ;

            switch (this._typ)
            {
                case WdrTyp.Umowa: _raport = this.GetType().Namespace + ".rap_umowa_o_prace.rdlc"; _czy_osoba = true; break;
                case WdrTyp.InformacjaKadrowa: _raport = this.GetType().Namespace + ".rap_info_kadrowa.rdlc"; _czy_osoba = false; break;
                case WdrTyp.Aneks: _raport = this.GetType().Namespace + ".rap_umowa_o_prace_aneks.rdlc"; _czy_osoba = true; break;
                case WdrTyp.KontoPrzelew: _raport = this.GetType().Namespace + ".rap_forma_zaplaty.rdlc"; _czy_osoba = false; break;
                case WdrTyp.OswiadczenieOZameldowaniu: _raport = this.GetType().Namespace + ".rap_oswiadczenie.rdlc"; _czy_osoba = false; break;
                // Reached only for a value cast from outside the enum.
                default: throw new Exception("Nieprawidłowy typ raportu.");
            }
        }
        #endregion

        #region Public Metody

        public override bool IsReadyToShow()
        {
            return base.IsReadyToShow() && !_cancel;
        }

        public override void PrepareRaport()
        {
            this.DataSet = new ds_umowy();
            try
            {
                _okno.Cursor = Cursors.WaitCursor;
                // Table 0 holds the contract data and table 1 the components;
                // MissingSchemaAction.Add adds columns that the typed tables do not define, so
                // that result data is kept.
                DataSet ds = RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.rPrcUmowaUPR(App.SQLConnection, null, _pracownik_id, _umowa_id);
                (this.DataSet as ds_umowy).dane.Merge(ds.Tables[0], false, MissingSchemaAction.Add);
                (this.DataSet as ds_umowy).skladniki.Merge(ds.Tables[1], false, MissingSchemaAction.Add);
                _okno.Cursor = Cursors.Default;
                

                // Today's date is passed as the proposed date and _czy_osoba as the last argument;
                // the form's Data and Osoba are read back only after OK.
                using (frm_rap_sw_pracy okno = new frm_rap_sw_pracy("Parametry wydruku", DateTime.Today, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1), 0,0,_czy_osoba))
                {
                    if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        foreach(ds_umowy.daneRow r in (this.DataSet as ds_umowy).dane)
                        {
                            r.DataWdr = okno.Data;
                            if (_czy_osoba)
                            {
                                r.FirmaOsobaPodpis = okno.Osoba;
                            }
                        }
                        
                    }
                    else
                    {
                        _cancel = true;
                        // Returning skips the amount-in-words step and base.PrepareRaport, and
                        // IsReadyToShow also reports false.
                        return;
                    }
                }
                foreach (DataRow r in (this.DataSet as ds_umowy).dane.Rows)
                {
                    // Each row is converted separately; a row whose stake cannot be read as
                    // decimal, such as a null value, is skipped and its words column stays
                    // unchanged.
                    try
                    {
                        // Uses the absolute value, so a stake of -1500.00 is spelled the same as
                        // 1500.00.
                        r.SetField((this.DataSet as ds_umowy).dane.UmowaStawkaSlownieColumn,
                            Kwota.kwotaSlownie(Math.Abs(r.Field<decimal>((this.DataSet as ds_umowy).dane.UmowaStawkaColumn)))
                            );
                    }
                    catch { }
                }

            }
            catch (Exception ex)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", this.Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On error the base step is skipped.
                return;
            }
            base.PrepareRaport();
        }
        #endregion
    }
}
