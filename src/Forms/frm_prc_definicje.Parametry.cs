/*
 * Fills the personnel-settings pages of the definitions form and formats two of its grids. Lookup
 * combos are filled through App.ComboLoad, then one ParametryPrc record and one PrcMailPrm record
 * are copied field by field into the editor controls. Contract types and general variables are
 * listed in grids, and the selected general row drives the detail grid below it. Every loader
 * shows the wait cursor, sends any exception to App.OnError with a Polish description of the
 * operation, and restores the default cursor on both paths. The two record loaders set their
 * _load_ok flags only after every control was filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Forms
{
  public partial class frm_prc_definicje : BaseForm
  {
    /// <summary>
    /// Formats the two amount columns of tgv_wyn_plat from flag columns in the same row. When the
    /// row's close flag is true, the amount is formatted by hand and drawn bold. When its czy_ flag
    /// is false, the amount is blanked. A flag cell holding anything other than a bool, such as
    /// DBNull, counts as neither, and the grid's own formatting applies. Example: close flag true,
    /// value 1234.5, cell format "N2" gives "1,234.50" (separators depend on the culture) in bold.
    /// </summary>
    private void tgv_wyn_plat_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.ColumnIndex == tgv_wyn_plat_kwwynp.Index)
      {
        if (tgv_wyn_plat[tgv_wyn_plat_czy_closep.Index, e.RowIndex].Value is bool && (bool)tgv_wyn_plat[tgv_wyn_plat_czy_closep.Index, e.RowIndex].Value)
        {
          // Setting FormattingApplied stops the grid from applying CellStyle.Format itself, so the
          // value is converted here with the same format and provider. A value that is not
          // IFormattable, such as DBNull, becomes an empty string.
          e.Value = e.Value is IFormattable ? ((IFormattable)e.Value).ToString(e.CellStyle.Format, e.CellStyle.FormatProvider) : "";
          // The bold font is derived from the cell's current style font, so family and size stay
          // as configured.
          e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
          e.FormattingApplied = true;
        }
        else if (tgv_wyn_plat[tgv_wyn_plat_czy_kwwynp.Index, e.RowIndex].Value is bool
            && !(bool)tgv_wyn_plat[tgv_wyn_plat_czy_kwwynp.Index, e.RowIndex].Value
            && e.Value is IFormattable)
        {
          // Checked only when the close flag is not true, so a closed row shows its amount even if
          // its czy_ flag is false.
          e.Value = "";
          e.FormattingApplied = true;
        }
      }
      else if (e.ColumnIndex == tgv_wyn_plat_kwwynz.Index)
      {
        // Same rules for the second amount column, driven by its own close and czy_ flags.
        if (tgv_wyn_plat[tgv_wyn_plat_czy_closez.Index, e.RowIndex].Value is bool && (bool)tgv_wyn_plat[tgv_wyn_plat_czy_closez.Index, e.RowIndex].Value)
        {
          e.Value = e.Value is IFormattable ? ((IFormattable)e.Value).ToString(e.CellStyle.Format, e.CellStyle.FormatProvider) : "";
          e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
          e.FormattingApplied = true;
        }
        else if (tgv_wyn_plat[tgv_wyn_plat_czy_kwwynz.Index, e.RowIndex].Value is bool
            && !(bool)tgv_wyn_plat[tgv_wyn_plat_czy_kwwynz.Index, e.RowIndex].Value
            && e.Value is IFormattable)
        {
          e.Value = "";
          e.FormattingApplied = true;
        }
      }
    }

    #region cmb_kod_pracy_id

    /// <summary>
    /// Fills the work-code combo on the main connection with no transaction. On failure, the combo
    /// keeps whatever ComboLoad left in it, and the error is reported.
    /// </summary>
    private void cmb_kod_pracy_id_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        // This combo must be filled before parametry_prc_load assigns SelectedValue, because a
        // value can only select an item already in the list.
        App.ComboLoad(App.SQLConnection, null, cmb_kod_pracy_id);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania kodów pracy", x);
      }
    }

    #endregion

    #region cmb_ppk_id_kadry_typ

    /// <summary>
    /// Same loader pattern for the combo of ID_KADRY identifier kinds used by the PPK settings.
    /// </summary>
    private void cmb_ppk_id_kadry_typ_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        App.ComboLoad(App.SQLConnection, null, cmb_ppk_id_kadry_typ);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania rodzajów identyfikatora ID_KADRY", x);
      }
    }

    #endregion

    #region cmb_tfi

    /// <summary>
    /// Same loader pattern for the TFI combo, whose SelectedValue is later set from Ppk_tfi_id.
    /// </summary>
    private void cmb_tfi_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        App.ComboLoad(App.SQLConnection, null, cmb_tfi);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania TFI", x);
      }
    }

    #endregion

    #region cmb_gnadl_sred_tyg

    /// <summary>
    /// Same loader pattern for the combo later set from Gnadl_sred_tyg.
    /// </summary>
    private void cmb_gnadl_sred_tyg_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        App.ComboLoad(App.SQLConnection, null, cmb_gnadl_sred_tyg);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania sposobów naliczania", x);
      }
    }

    #endregion

    #region chb_czy_stawkag_godz

    /// <summary>
    /// A checked box means no hourly rate is entered: the numeric field becomes read-only and its
    /// text is blanked. Unchecking makes it editable again without restoring the text.
    /// </summary>
    private void chb_czy_stawkag_godz_CheckedChanged(object sender, EventArgs e)
    {
      num_stawkag_godz.ReadOnly = chb_czy_stawkag_godz.Checked;
      if (num_stawkag_godz.ReadOnly)
      {
        num_stawkag_godz.Text = "";
      }
    }
    #endregion

    #region txt_skrklaw_podp_skl

    /// <summary>
    /// Records a keyboard shortcut instead of typed text. Pressing Alt, Shift or Control alone is
    /// ignored, so the combination is taken when the final key arrives. Backspace or Delete clears
    /// the shortcut to Keys.None. Any other key replaces the text with its KeyToString rendering
    /// and stores the full KeyData, key plus modifiers, in Tag. Example: Ctrl+Shift+P stores Keys.P
    /// | Keys.Control | Keys.Shift.
    /// </summary>
    private void txt_skrklaw_podp_skl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {

      if (e.KeyValue != (int)Keys.Menu && e.KeyValue != (int)Keys.ShiftKey && e.KeyValue != (int)Keys.ControlKey)
      {
        if (e.KeyValue == (int)Keys.Back || e.KeyValue == (int)Keys.Delete)
        {
          txt_skrklaw_podp_skl.Text = "";
          txt_skrklaw_podp_skl.Tag = Keys.None;
        }
        else
        {
          txt_skrklaw_podp_skl.Text = Konfiguracja.KeyToString(e);
          txt_skrklaw_podp_skl.Tag = e.KeyData;
        }
        // Puts the caret after the rendered shortcut instead of where the key was pressed.
        txt_skrklaw_podp_skl.SelectionStart = txt_skrklaw_podp_skl.Text.Length;
        // Marks the key as not an input key, so it is not treated as text for the box.
        e.IsInputKey = false;
      }
    }

    /// <summary>
    /// Swallows every character, so the box only ever shows what PreviewKeyDown wrote into it.
    /// </summary>
    private void txt_skrklaw_podp_skl_KeyPress(object sender, KeyPressEventArgs e)
    {
      e.Handled = true;
    }

    #endregion

    #region parametry_prc_load

    /// <summary>
    /// Reads the single personnel parameter record and pushes each field into its control. An
    /// exception in any assignment stops the remaining ones, leaves the form partly filled and
    /// leaves _parametry_prc_load_ok unchanged. The combos whose SelectedValue is set here need
    /// their lists loaded first.
    /// </summary>
    private void parametry_prc_load()
    {

      try
      {
        this.Cursor = Cursors.WaitCursor;

        ParametryPrc rec = ParametryPrc.Load(App.SQLConnection);
        txt_aneks_prc_symbol.Text = rec.Aneks_prc_symbol;
        txt_umowa_prc_symbol.Text = rec.Umowa_prc_symbol;
        txt_umowa_ucp_symbol.Text = rec.Umowa_ucp_symbol;
        txt_umowa_ucp_rachunek.Text = rec.Umowa_ucp_rachunek;
        chb_czy_umowa_ucp_data.Checked = rec.Czy_umowa_ucp_data;
        txt_urlop_karta_symbol.Text = rec.Urlop_karta_symbol;
        cmb_kod_pracy_id.SelectedValue = rec.Kod_pracy_id;
        cmb_ppk_id_kadry_typ.SelectedValue = rec.Ppk_id_kadry_typ;

        prc_txt_umowa_osoba.Text = rec.Umowa_osoba;
        chb_czy_update_staz_hist.Checked = rec.Czy_update_staz_hist;

        txt_pit_imie.Text = rec.Pit_osoba_imie;
        txt_pit_nazwisko.Text = rec.Pit_osoba_nazwisko;
        txt_pit_stanowisko.Text = rec.Pit_osoba_stanowisko;

        chb_czy_kwwyn_bud.Checked = rec.Czy_kwwyn_bud;
        chb_czy_kwwyn_zus.Checked = rec.Czy_kwwyn_zus;
        chb_czy_wyplata_zus.Checked = rec.Czy_wyplata_zus;

        // NumericUpDown.Value throws when the number lies outside Minimum..Maximum, which ends the
        // whole load through the catch.
        num_prc_wyn_chor.Value = (decimal)rec.Prc_wyn_chor;
        num_prc_wyn_chor_staz.Value = (decimal)rec.Prc_wyn_chor_staz;
        chb_czy_wyn_urlop.Checked = rec.Czy_wyn_urlop;
        chb_czy_wyn_urlop_zmn_za.Checked = rec.Czy_wyn_urlop_zmn_za;
        chb_czy_etat_zmiana_3mc.Checked = rec.Czy_etat_zmiana_3mc;

        chb_czy_wyn_zero_bez_dni.Checked = rec.Czy_wyn_zero_bez_dni;
        chb_czy_koszty_zero_bez_dni.Checked = rec.Czy_koszty_zero_bez_dni;
        chb_czy_wyn_minus_brak_godz.Checked = rec.Czy_wyn_minus_brak_godz;

        // A stored rate of zero means no fixed hourly rate: the box is checked and the field holds
        // its Minimum. Example: 0 gives checked plus Minimum; 35.5 gives unchecked plus 35.5.
        // Checking the box runs the CheckedChanged logic above if that handler is wired.
        chb_czy_stawkag_godz.Checked = rec.Stawkag_godz == 0;
        num_stawkag_godz.Value = rec.Stawkag_godz > 0 ? (decimal)rec.Stawkag_godz : num_stawkag_godz.Minimum;
        num_wyn_postoj_pocent.Value = rec.Wyn_postoj_pocent;
        chb_czy_postoj_staz_obniz.Checked = rec.Czy_postoj_staz_obniz;
        chb_czy_staz_pomn_wg_kal.Checked = rec.Czy_staz_pomn_wg_kal;

        prc_txt_badlek_nazwa.Text = rec.Badlek_nazwa;
        prc_txt_badlek_adres1.Text = rec.Badlek_adres1;
        prc_txt_badlek_adres2.Text = rec.Badlek_adres2;
        prc_txt_badlek_info.Text = rec.Badlek_info;

        prc_txt_plc_wdr_info.Text = rec.Plc_wdr_info;
        // Colours are stored as HTML colour strings and shown as the fore colour of the sample
        // controls.
        prc_kolor_lpz.ForeColor = ColorTranslator.FromHtml(rec.Kolor_lpz);
        prc_kolor_lpw.ForeColor = ColorTranslator.FromHtml(rec.Kolor_lpw);
        prc_kolor_lpk.ForeColor = ColorTranslator.FromHtml(rec.Kolor_lpk);
        chb_plc_wdr_skoryg.Checked = rec.Plc_wdr_skoryg;
        chb_plc_wdr_skoryg_sum.Checked = rec.Plc_wdr_skoryg_sum;
        chb_plc_wdr_uwagi.Checked = rec.Plc_wdr_uwagi;
        chb_plc_wdr_zb_lpkor_rozn.Checked = rec.Plc_wdr_zb_lpkor_rozn;
        txt_plc_symbol_korekty.Text = rec.Plc_symbol_korekty;
        chb_plc_wdr_user.Checked = rec.Plc_wdr_user;

        // The shift and night hours are time-of-day offsets added to today's date, because
        // DateTimePicker needs a full DateTime. Only the time part matters; for example, 06:00
        // becomes today at 06:00.
        dtp_zm1_od.Value = DateTime.Today + rec.Godz_zm1_od;
        dtp_zm1_do.Value = DateTime.Today + rec.Godz_zm1_do;
        dtp_zm2_od.Value = DateTime.Today + rec.Godz_zm2_od;
        dtp_zm2_do.Value = DateTime.Today + rec.Godz_zm2_do;
        dtp_zm3_od.Value = DateTime.Today + rec.Godz_zm3_od;
        dtp_zm3_do.Value = DateTime.Today + rec.Godz_zm3_do;
        dtp_noc_od.Value = DateTime.Today + rec.Godz_noc_od;
        dtp_noc_do.Value = DateTime.Today + rec.Godz_noc_do;
        chb_czy_wolne_n100.Checked = rec.Czy_wolne_n100;
        chb_dod_noc_stawka.Checked = rec.Dod_noc_stawka;
        chb_dod_noc_stawka20.Checked = rec.Dod_noc_stawka20;
        chb_czy_dyzury.Checked = rec.Czy_dyzury;
        chb_plc_czy_data_zus_przesun.Checked = rec.Czy_data_zus_przesun;
        // A stored zero means no shortcut, and the box keeps its current text and Tag. Otherwise
        // the stored number is cast back to Keys and rendered through a synthetic
        // PreviewKeyDownEventArgs, so the text matches what live capture would show.
        if (rec.Skrklaw_prc_skl != 0)
        {
          txt_skrklaw_podp_skl.Tag = (Keys)rec.Skrklaw_prc_skl;
          txt_skrklaw_podp_skl.Text = Konfiguracja.KeyToString(new PreviewKeyDownEventArgs((Keys)rec.Skrklaw_prc_skl));
        }

        chb_czy_gnadl_okr_end.Checked = rec.Czy_gnadl_okr_end;
        chb_czy_gnadl100_okr_end.Checked = rec.Czy_gnadl100_okr_end;
        chb_czy_gnald_sred_tyg_all.Checked = rec.Czy_gnadl_sred_tyg_all;
        chb_czy_gnald_wyn_msc.Checked = rec.Czy_gnadl_wyn_msc;
        cmb_gnadl_sred_tyg.SelectedValue = rec.Gnadl_sred_tyg;
        chb_czy_urlop_przelicz_zm_etat.Checked = rec.Czy_urlop_przelicz_zm_etat;
        chb_czy_urlop_opieka_sprawdz.Checked = rec.Czy_urlop_opieka_sprawdz;
        chb_czy_urlop_zdrowotny_sprawdz.Checked = rec.Czy_urlop_zdrowotny_sprawdz;

        chb_czy_koszty_podziel_procent.Checked = rec.Czy_koszty_podziel_procent;
        chb_czy_urlop_przyslugujacy_naliczaj.Checked = rec.Czy_urlop_przyslugujacy_naliczaj;

        chb_czy_blokuj_okres_wyp.Checked = rec.Czy_blokuj_okres_wyp;

        txt_wdr_lp_podpis_1.Text = rec.Wdr_lp_podpis_1;
        txt_wdr_lp_podpis_2.Text = rec.Wdr_lp_podpis_2;
        txt_wdr_lp_podpis_3.Text = rec.Wdr_lp_podpis_3;
        txt_wdr_lp_podpis_4.Text = rec.Wdr_lp_podpis_4;
        chb_wdr_lp_dane_dod.Checked = rec.Wdr_lp_dane_dod;
        txt_wdr_karta_pracy_pole_dod.Text = rec.Wdr_karta_pracy_pole_dod;
        chb_wdr_karta_pracy_czy_podpis_pracownik.Checked = rec.Wdr_karta_pracy_czy_podpis_pracownik;
        chb_wdr_karta_pracy_czy_podpis_kierownik.Checked = rec.Wdr_karta_pracy_czy_podpis_kierownik;
        chb_wdr_karta_pracy_czy_info_nadgodziny.Checked = rec.Wdr_karta_pracy_czy_info_nadgodziny;
        chb_wdr_karta_pracy_czy_rok.Checked = rec.Wdr_karta_pracy_czy_rok;
        chb_wdr_sw_czy_nip.Checked = rec.Wdr_sw_czy_nip;
        prc_txt_sad_pracy.Text = rec.Wdr_sad_pracy;
        prc_txt_wdr_inf_war_zatr.Text = rec.Wdr_inf_war_zatr;
        chb_czy_delegacja_godz_pracy.Checked = rec.Czy_delegacja_godz_pracy;
        chb_czy_nieobuspr_godz_pracy.Checked = rec.Czy_nieobuspr_godz_pracy;

        chb_czy_fss_pit_inne.Checked = rec.Czy_fss_pit_inne;

        cmb_tfi.SelectedValue = rec.Ppk_tfi_id;
        txt_ppk_tfi_kontakt.Text = rec.Ppk_tfi_kontakt;
        txt_ppk_umowa.Text = rec.Ppk_umowa;
        dtp_ppk_umowa_data.Value = rec.Ppk_umowa_data;
        txt_ppk_pelnomocnik.Text = rec.Ppk_pelnomocnik;
        txt_ppk_konto.Text = rec.Ppk_konto;
        chb_ppk_czy_id_kadry.Checked = rec.Ppk_czy_id_kadry;
        // The ID kind combo can be edited only when the stored flag enabling ID_KADRY is set.
        cmb_ppk_id_kadry_typ.Enabled = rec.Ppk_czy_id_kadry;
        chb_ppk_czy_id_ppk.Checked = rec.Ppk_czy_id_ppk;
        chb_ppk_czy_dokument.Checked = rec.Ppk_czy_dokument;
        chb_ppk_czy_konto.Checked = rec.Ppk_czy_konto;
        chb_ppk_wpl_msc_wyp.Checked = rec.Ppk_wpl_msc_wyp;

        chb_czy_ecp_init_dnityg.Checked = rec.Czy_ecp_init_dnityg;

        num_prc_grafik_prc_ile.Value = (decimal)rec.Grafik_prc_ile;
        txt_wdr_komisja_pojedn.Text = rec.Wdr_komisja_pojedn;
        txt_wdr_inf_war_zatr_abs.Text = rec.Wdr_inf_war_zatr_abs;
        chb_wdr_zas_zatr_czy_adres.Checked = rec.Wdr_zas_zatr_czy_adres;
        chb_wdr_zas_zatr_czy_pesel.Checked = rec.Wdr_zas_zatr_czy_pesel;
        chb_wdr_zas_zatr_czy_dowod.Checked = rec.Wdr_zas_zatr_czy_dowod;
        chb_czy_ulga_kls_bilansuj.Checked = rec.Czy_ulga_kls_bilansuj;
        chb_czy_nunp_nb_grown.Checked = rec.Czy_nunp_nb_grown;
        chb_czy_dodwyr_gnom.Checked = rec.Czy_dodwyr_gnom;

        chb_zus_rsa_reh_dni.Checked = rec.Zus_rsa_reh_dni;

        txt_ppk_csv_sep.Text = rec.Ppk_csv_sep;
        txt_wdr_rp7_dodinfo.Text = rec.Wdr_rp7_dodinfo;

        // Reached only when no assignment above threw.
        _parametry_prc_load_ok = true;
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania parametrów personelu", x);
      }
    }
 
    #endregion

    #region parametry_mail_load

    /// <summary>
    /// Reads the single mail parameter record into the mail, payslip, PIT and RCP controls. Failure
    /// handling matches parametry_prc_load: a partial fill, and _parametry_mail_load_ok left
    /// unchanged.
    /// </summary>
    private void parametry_mail_load()
    {

      try
      {
        this.Cursor = Cursors.WaitCursor;

        PrcMailPrm rec = PrcMailPrm.Get(App.SQLConnection);
        txt_serwer_adres.Text = rec.Serwer_adres;
        txt_serwer_user.Text = rec.Serwer_user;
        // The server password is stored encrypted and decrypted for display. A null or empty value
        // shows an empty box without calling Decrypt.
        txt_serwer_haslo.Text = string.IsNullOrEmpty(rec.Serwer_haslo) ? "" : App.HashAlgoritm.Decrypt(rec.Serwer_haslo);
        txt_serwer_email.Text = rec.Serwer_email;
        // The POP3 setting is shown through its ToString text.
        txt_serwer_pop3.Text = rec.Serwer_pop3.ToString();
        chb_serwer_ssl.Checked = rec.Serwer_ssl;
        // Value throws if the limit lies outside the control's range, which skips every later
        // assignment.
        num_serwer_limit.Value = (decimal)rec.Serwer_limit;

        txt_paski_tytul.Text = rec.Paski_tytul;
        txt_paski_tresc.Text = rec.Paski_tresc;
        chb_paski_czy_html.Checked = rec.Paski_czy_html;
        cmb_paski_proc.SelectedItem = rec.Paski_proc;
        txt_paski_info.Text = rec.Paski_info;
        btn_paski_szablon_set(rec.Paski_szablon);

        txt_pit_tytul.Text = rec.Pit_tytul;
        txt_pit_tresc.Text = rec.Pit_tresc;
        chb_pit_czy_html.Checked = rec.Pit_czy_html;

        txt_rcp_tytul.Text = rec.Rcp_tytul;
        txt_rcp_tresc.Text = rec.Rcp_tresc;
        chb_rcp_czy_html.Checked = rec.Rcp_czy_html;

        // The second stored password follows the same rule: decrypted only when not null or empty.
        txt_haslo.Text = string.IsNullOrEmpty(rec.Haslo) ? "" : App.HashAlgoritm.Decrypt(rec.Haslo);
        // The attachment length limit is shown as plain text, not in a numeric control.
        txt_zalacznik_max_dlugosc.Text = rec.Dlugosc.ToString();

        _parametry_mail_load_ok = true;
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania parametrów wiadomości email", x);
      }
    }
    #endregion
   
    #region txt_umowa_prc_symbol

    /// <summary>
    /// Same loader pattern, filling the list of mask elements for the employment contract symbol
    /// through App.ComboLoad.
    /// </summary>
    private void txt_umowa_prc_symbol_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        App.ComboLoad(App.SQLConnection, null, txt_umowa_prc_symbol);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania elementów maski umowy", x);
      }
    }

    #endregion

    #region txt_aneks_prc_symbol

    /// <summary>
    /// Same loader pattern for the annex symbol mask elements.
    /// </summary>
    private void txt_aneks_prc_symbol_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        App.ComboLoad(App.SQLConnection, null, txt_aneks_prc_symbol);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania elementów maski aneksu",x);
      }
    }

    #endregion

    #region txt_umowa_ucp_symbol

    /// <summary>
    /// Same loader pattern for the civil-law contract symbol mask elements.
    /// </summary>
    private void txt_umowa_ucp_symbol_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        App.ComboLoad(App.SQLConnection, null, txt_umowa_ucp_symbol);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania elementów maski symbolu umów cywilno-prawnych", x);
      }
    }

    #endregion

    #region txt_umowa_ucp_rachunek

    /// <summary>
    /// Same loader pattern for the civil-law contract bill mask elements.
    /// </summary>
    private void txt_umowa_ucp_rachunek_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        App.ComboLoad(App.SQLConnection, null, txt_umowa_ucp_rachunek);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania elementów maski rachunku umów cywilno-prawnych", x);
      }
    }

    #endregion

    #region txt_urlop_karta_symbol

    /// <summary>
    /// Same loader pattern for the leave card symbol mask elements.
    /// </summary>
    private void txt_urlop_karta_symbol_load()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        App.ComboLoad(App.SQLConnection, null, txt_urlop_karta_symbol);
        this.Cursor = Cursors.Default;
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania elementów maski krty urlopowej", x);
      }
    }

    #endregion

    #region dtg_umowa_typ

    #region dtg_umowa_typ_edit(DataGridViewRow row)

    /// <summary>
    /// Opens the contract type editor as an MDI child. With a row it passes that row's id; with
    /// null it passes 0. Nothing is refreshed when the editor opens. When it closes with OK, the
    /// grid is reloaded and the row whose id equals the editor's Umowa_typ_id is selected and
    /// scrolled into view.
    /// </summary>
    private void dtg_umowa_typ_edit(DataGridViewRow row)
    {
      long umowa_typ_id = 0;

      if (row != null)
      {
        // The id cell must hold a boxed long; any other content, such as DBNull, throws
        // InvalidCastException.
        umowa_typ_id = (long)row.Cells[dtg_umowa_typ_umowa_typ_id.Index].Value;
      }

      frm_prc_umowa_typ_edit oknoEdit = App.OknoGlowne.ShowMdiChildForm<frm_prc_umowa_typ_edit>(new frm_prc_umowa_typ_edit(umowa_typ_id), this);

      // The handler runs on close, so the reload reflects whatever the editor saved. A result
      // other than OK leaves the grid untouched.
      oknoEdit.FormClosed += (sender, e) =>
      {
        if (oknoEdit.DialogResult == DialogResult.OK)
        {
          dtg_umowa_typ_load();
          foreach (DataGridViewRow r in dtg_umowa_typ.Rows)
          {
            if ((long)r.Cells[dtg_umowa_typ_umowa_typ_id.Index].Value == oknoEdit.Umowa_typ_id)
            {
              r.Selected = true;
              dtg_umowa_typ.FirstDisplayedScrollingRowIndex = r.Index;
              break;
            }
            // Rows before the match are deselected; the loop stops at the match, so later rows
            // keep the selection the reload gave them.
            r.Selected = false;

          }
        }
      };
    }

    #endregion

    #region dtg_umowa_typ_load
    /// <summary>
    /// Metoda służy do załadowania danych tabeli dtg_umowa_typ
    /// </summary>
    private void dtg_umowa_typ_load()
    {
      // A null transaction makes the list call run outside any transaction.
      SqlTransaction tran = null;

      try
      {
        this.Cursor = Cursors.WaitCursor;
        DataTable dt = PrcUmowaTyp.pPrcUmowaTyp_lst(App.SQLConnection, tran, 0);
        // A new BindingSource replaces the previous binding on each load, so the grid's selection
        // and scroll position are reset.
        dtg_umowa_typ.DataSource = new BindingSource(dt, null);

      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania typów umów", x);
      }
      // This reset covers the success path; the catch has already reset the cursor on failure.
      this.Cursor = Cursors.Default;
    }

    #endregion

    #region dtg_umowa_typ_SelectionChanged

    /// <summary>
    /// Each selection change calls OnTopMenuItemsChanged so the menu can follow the current
    /// selection.
    /// </summary>
    private void dtg_umowa_typ_SelectionChanged(object sender, EventArgs e)
    {
      OnTopMenuItemsChanged();
    }

    #endregion

    #region dtg_umowa_typ_MouseClick

    /// <summary>
    /// A single right click selects the row under the pointer, then shows the context menu from
    /// PrepareContextMenu at the click point. If that row was already selected, the existing
    /// multi-selection is kept; otherwise the selection is replaced by that row. A click outside
    /// any row clears the selection. The grid takes focus on every click.
    /// </summary>
    private void dtg_umowa_typ_MouseClick(object sender, MouseEventArgs e)
    {
      dtg_umowa_typ.Focus();
      if (e.Button == MouseButtons.Right && e.Clicks == 1)
      {
        DataGridView.HitTestInfo hti = dtg_umowa_typ.HitTest(e.X, e.Y);
        if (hti.RowIndex >= 0)
        {
          if (!dtg_umowa_typ.Rows[hti.RowIndex].Selected)
          {
            dtg_umowa_typ.ClearSelection();
          }
          dtg_umowa_typ.Rows[hti.RowIndex].Selected = true;
        }
        else
        {
          dtg_umowa_typ.ClearSelection();
        }
        PrepareContextMenu().Show(dtg_umowa_typ, e.Location);
      }
    }

    #endregion

    #region dtg_umowa_typ_CellDoubleClick

    /// <summary>
    /// A double click raises EditItemClick with the grid as sender, only when a handler is
    /// subscribed.
    /// </summary>
    private void dtg_umowa_typ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (EditItemClick != null)
      {
        EditItemClick(sender, e);
      }
    }

    #endregion
  
    #endregion

    #region dtg_ogolne

    #region dtg_ogolne_load
    /// <summary>
    /// Załadowanie danych do tabeli dtg_ogolne
    /// </summary>
    private void dtg_ogolne_load()
    {
      // Loads the master list with both filter arguments set to 0. The detail loader passes the
      // selected row's number as the first argument instead.
      SqlTransaction tran = null;

      try
      {
        this.Cursor = Cursors.WaitCursor;
        DataTable dt = PlcPrmZmi.pPlcPrmZmi_lst(App.SQLConnection, tran, 0, 0);
        dtg_ogolne.DataSource = new BindingSource(dt, null);
      }
      catch (Exception x)
      {
        this.Cursor = Cursors.Default;
        App.OnError(this, "pobierania parametrów ogólnych", x);
      }
      this.Cursor = Cursors.Default;
    }

    #endregion

    #region dtg_ogole_SelectionChanged
    /// <summary>
    /// Each selection change reloads the detail grid for the newly selected general row.
    /// </summary>
    private void dtg_ogole_SelectionChanged(object sender, EventArgs e)
    {
      dtg_ogolne_poz_load();
    }

    #endregion

    #region dtg_ogolne_CellFormatting

    /// <summary>
    /// Shows decimal values with the format string stored in the same row. A stored decimal passes
    /// through unchanged, so for percent formats it is divided by 100 first, because the "P"
    /// specifier multiplies by 100. Example: 23 with "P0" becomes 0.23 and shows as 23 % (the
    /// spacing depends on the culture). Non-decimal values keep the grid's default formatting.
    /// </summary>
    private void dtg_ogolne_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.RowIndex >= 0)
      {
        if (e.ColumnIndex == dtg_ogolne_wartosc.Index && dtg_ogolne[dtg_ogolne_wartosc.Index, e.RowIndex].Value is decimal)
        {
          decimal val = (decimal)dtg_ogolne[dtg_ogolne_wartosc.Index, e.RowIndex].Value;
          if (dtg_ogolne[dtg_ogolne_format.Index, e.RowIndex].Value.ToString().StartsWith("P"))
          {
            val = val / 100;
          }
          e.Value = val.ToString(dtg_ogolne[dtg_ogolne_format.Index, e.RowIndex].Value.ToString());
          e.FormattingApplied = true;
        }
      }
    }

    #endregion

    #region dtg_ogolne_poz_load
    /// <summary>
    /// Załadowanie danych do tabeli dtg_ogolne_poz
    /// </summary>
    public void dtg_ogolne_poz_load()
    {
      // Acts only when exactly one row is selected. With none or several, the detail grid keeps
      // its previous contents.
      if (dtg_ogolne.SelectedRows.Count == 1)
      {
        SqlTransaction tran = null;

        try
        {
          this.Cursor = Cursors.WaitCursor;
          // The number cell must hold a boxed int, or the cast throws and the error is reported as
          // a variable load failure.
          DataTable dt = PlcPrmZmi.pPlcPrmZmi_lst(App.SQLConnection, tran, (int)dtg_ogolne.SelectedRows[0].Cells[dtg_ogolne_numer.Index].Value, 0);
          dtg_ogolne_poz.DataSource = new BindingSource(dt, null);
        }
        catch (Exception x)
        {
          this.Cursor = Cursors.Default;
          App.OnError(this, "pobierania zmiennych", x);
        }
        this.Cursor = Cursors.Default;
      }
      // Also reached when no single row is selected, so the cursor is always left at the default.
      this.Cursor = Cursors.Default;
    }

    #endregion

    #region dtg_ogolne_poz_SelectionChanged

    /// <summary>
    /// Each selection change in the detail grid calls OnTopMenuItemsChanged so the menu can follow
    /// it.
    /// </summary>
    private void dtg_ogolne_poz_SelectionChanged(object sender, EventArgs e)
    {
      OnTopMenuItemsChanged();
    }

    #endregion

    #region dtg_ogolne_poz_CellFormatting

    /// <summary>
    /// Same percent and row-format rule as the general grid, applied to the detail value column.
    /// </summary>
    private void dtg_ogolne_poz_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.RowIndex >= 0)
      {
        if (e.ColumnIndex == dtg_ogolne_poz_wartosc.Index && dtg_ogolne_poz[dtg_ogolne_poz_wartosc.Index, e.RowIndex].Value is decimal)
        {
          decimal val = (decimal)dtg_ogolne_poz[dtg_ogolne_poz_wartosc.Index, e.RowIndex].Value;
          if (dtg_ogolne_poz[dtg_ogolne_poz_format.Index, e.RowIndex].Value.ToString().StartsWith("P"))
          {
            val = val / 100;
          }
          e.Value = val.ToString(dtg_ogolne_poz[dtg_ogolne_poz_format.Index, e.RowIndex].Value.ToString());
          e.FormattingApplied = true;
        }
      }
    }

    #endregion
  
    #endregion
  }
}
