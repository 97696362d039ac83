/*
 * Prepares the printouts for a civil-law contract. The constructor picks one of five RDLC layouts
 * from WdrTyp, and PrepareRaport loads a fresh ds_umowy for the chosen employee and contract
 * before handing off to the base step. The data, specific-work, commission and settlement variants
 * share one query. The bill variant runs its own query, merges two result tables, writes amounts
 * in words, and asks for a print date, which it stores in the rows and saves back through
 * PrcUmowaUcpRoz. Cancelling that dialog sets _cancel, and IsReadyToShow then reports the report
 * as not ready.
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
    public class WdrPrcUCP : eBiznesRaport
    {
        #region Typy

        /// <summary>
        /// Each member maps to its own layout in the constructor; a value outside the enum makes
        /// both the constructor and Nazwa throw.
        /// </summary>
        public enum WdrTyp
        {
            UmowaDane,
            UmowaZlecenie,
            UmowaODzielo,
            Rozliczenie,
            Rachunek
        }

        #endregion

        #region Fields

        private long _pracownik_id = 0;
        private long _umowa_id = 0;
        /// <summary>
        /// Settlement id used only by the Rachunek branch, both for its query and for saving the
        /// print date.
        /// </summary>
        private long _umowa_roz_id;
        /// <summary>
        /// Passed to the shared contract query for the other four types; the Rachunek branch does
        /// not use it.
        /// </summary>
        private RapidsBiznes.SQL.Typy.DDane _umowaRoz;
        private WdrTyp _typ = WdrTyp.UmowaDane;
        /// <summary>
        /// Set when the user closes the print-parameter dialog without OK.
        /// </summary>
        private bool _cancel=false;

        #endregion

        public override string Nazwa
        {
            get
            {
                switch (this._typ)
                {
                    case WdrTyp.UmowaDane: return "Umowa cywilno prawna";
                    case WdrTyp.UmowaODzielo: return "Umowa o dzieło";
                    case WdrTyp.UmowaZlecenie: return "Umowa zlecenie";
                    case WdrTyp.Rozliczenie: return "Rozliczenie";
                    case WdrTyp.Rachunek: return "Rachunek";
                    default: throw new Exception("Nieprawidłowy typ raportu.");
                }
            }
        }

        public override string Wersja { get { return "0"; } }

        public override RapidsBiznes.SQL.Obiekt Obiekt
        {
            get { return RapidsBiznes.SQL.Obiekt.rap_ucp; }
        }

        public override TypEnum Typ
        {
            get
            {
                // Only the specific-work, commission and bill variants have their own TypEnum;
                // UmowaDane and Rozliczenie fall back to Inny.
                switch (_typ)
                {
                    case WdrTyp.UmowaODzielo: return TypEnum.UmowaODzielo;
                    case WdrTyp.UmowaZlecenie: return TypEnum.UmowaZlecenie;
                    case WdrTyp.Rachunek: return TypEnum.Rachunek;
                    default: return TypEnum.Inny;
                }
            }
        }

        #region Konstruktor
        public WdrPrcUCP(Form okno, long pracownik_id, long umowa_id, long umowa_roz_id, WdrTyp typ, RapidsBiznes.SQL.Typy.DDane umowaRoz) : base(okno)
        {
            _pracownik_id = pracownik_id;
            _umowa_id = umowa_id;
            _typ = typ;
            _umowa_roz_id = umowa_roz_id;
            _umowaRoz = umowaRoz;

            // The layout is chosen once here, e.g. WdrTyp.Rachunek gives
            // RapidsBiznesPersonelModule.Raports.rap_ucp_rachunek.rdlc.
            switch (this._typ)
            {
                case WdrTyp.UmowaDane: _raport = this.GetType().Namespace + ".rap_ucp.rdlc"; break;
                case WdrTyp.UmowaODzielo: _raport = this.GetType().Namespace + ".rap_ucp_o_dzielo.rdlc"; break;
                case WdrTyp.UmowaZlecenie: _raport = this.GetType().Namespace + ".rap_ucp_zlecenie.rdlc"; break;
                case WdrTyp.Rozliczenie: _raport = this.GetType().Namespace + ".rap_ucp_rozliczenie.rdlc"; break;
                case WdrTyp.Rachunek: _raport = this.GetType().Namespace + ".rap_ucp_rachunek.rdlc"; break;
                default: throw new Exception("Nieprawidłowy typ raportu.");
            }
        }
        #endregion

        #region Public Metody

        public override bool IsReadyToShow()
        {
            // Ready only when the base check passes and the date dialog was not cancelled.
            return base.IsReadyToShow() && !_cancel;
        }

        public override void PrepareRaport()
        {
            // A new set is created on every call so that rows from an earlier run do not carry
            // over.
            this.DataSet = new ds_umowy();
            try
            {
                _okno.Cursor = Cursors.WaitCursor;
                switch(this._typ)
                {
                    case WdrTyp.UmowaDane:
                    case WdrTyp.UmowaODzielo:
                    case WdrTyp.UmowaZlecenie:
                    case WdrTyp.Rozliczenie:
                        // Fills this.DataSet in place, whereas the bill branch gets a separate
                        // result that it has to merge.
                        RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.rPrcUmowaUCP(App.SQLConnection, null, _pracownik_id, _umowa_id, _umowaRoz , this.DataSet);
                        break;
                    case WdrTyp.Rachunek:
                        {
                            DataSet ds=RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.rPrcUmowaUCPRach(App.SQLConnection, null, _pracownik_id, _umowa_id, _umowa_roz_id);
                            ds_umowy result = (this.DataSet as ds_umowy);
                            // Table 0 goes to the header and table 1 to the bill rows, so the
                            // query must return them in that order; MissingSchemaAction.Ignore
                            // drops result columns that the typed tables do not define.
                            result.UCP_naglowek.Merge(ds.Tables[0], false, MissingSchemaAction.Ignore);
                            result.UCPRach.Merge(ds.Tables[1], false, MissingSchemaAction.Ignore);
                            foreach (ds_umowy.UCPRachRow r in result.UCPRach)
                            {
                                r.rwyplata_slownie = Kwota.kwotaSlownie(r.rwyplata);
                            }
                            // The cursor is reset before the modal dialog so that it does not stay
                            // as the wait cursor while the user chooses.
                            _okno.Cursor = Cursors.Default;
                            //parametry
                            DateTime data = DateTime.Today;
                            // The proposed date is the first non-null data among the bill rows, or
                            // today when there are no rows or every row has none.
                            foreach (ds_umowy.UCPRachRow r in result.UCPRach)
                            {
                                if (!r.IsdataNull())
                                {
                                    data = r.data;
                                    break;
                                }
                            }
                            using (frm_rap_sw_pracy okno = new frm_rap_sw_pracy("Parametry wydruku", data,false))
                            {
                                okno.Owner = _okno;          
                                if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    foreach(ds_umowy.UCPRachRow r in result.UCPRach)
                                    {
                                        // The chosen date goes into every bill row and is then
                                        // saved for this contract and settlement.
                                        r.data = okno.Data;
                                    }
                                    PrcUmowaUcpRoz.PrcUmowaUCPRoz_UPDATE_data_wdr(App.SQLConnection, null, _umowa_id,_umowa_roz_id, okno.Data);
                                }
                                else
                                {
                                    // This makes IsReadyToShow return false, but execution still
                                    // continues to base.PrepareRaport below.
                                    _cancel = true;
                                }
                            }
                        }
                        
                        
                        break;
                }

                
                _okno.Cursor = Cursors.Default;
            }
            catch(Exception ex)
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
