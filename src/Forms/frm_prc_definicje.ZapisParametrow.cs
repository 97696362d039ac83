/*
 * Handles the events of the definitions and parameters form and saves its settings when the user
 * closes it. The RSA code grid is filtered by building an expression for its BindingSource. On a
 * user close, the basic payroll parameters and the e-mail parameters are written in one SQL
 * transaction, and _parametry_prc_load_ok and _parametry_mail_load_ok decide which of the two
 * sections is written. Controls hold the state the save reads, such as colours in button
 * ForeColor, the PDF payslip template bytes in btn_paski_szablon.Tag and a shortcut key in a text
 * box Tag. Small loaders fill the e-mail template combos, and a few handlers keep related
 * checkboxes consistent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ServiceModel;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Printing;
using System.Net.Mail;


using RapidsBiznes;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_definicje : BaseForm
    {
        /// <summary>
        /// Rebuilds the whole filter from the current state of the three filter controls each time
        /// one changes. Each active criterion is appended with a leading " AND ", and one leading "
        /// AND " is then stripped. For example, active checked and code "A1" gives " AND
        /// &lt;column&gt; =1 AND kod like '%A1%'", which becomes "&lt;column&gt; =1 AND kod like
        /// '%A1%'". When no criterion is active the filter is an empty string, which clears
        /// filtering.
        /// </summary>
        private void FilterChanged_rsa(object sender, EventArgs e)
        {
            // Any exception, such as a DataSource that is not a BindingSource or a filter
            // expression the view rejects, is swallowed so that typing in a filter box never
            // raises an error dialog.
            try
            {
                String filter = "";

                if (!String.IsNullOrEmpty(filter))
                    filter = " AND " + filter;

                // An Indeterminate checkbox means "any state", so only Checked (1) and Unchecked
                // (0) add a condition on the column bound to dtg_kody_rsa_aktywny.
                if (filtr_kody_aktywne.CheckState != CheckState.Indeterminate)
                    filter += " AND " + dtg_kody_rsa_aktywny.DataPropertyName + " =" + (filtr_kody_aktywne.CheckState == CheckState.Checked ? "1": "0");

                // Single quotes are doubled so that a typed apostrophe stays inside the string
                // literal, for example O'Brien becomes 'O''Brien'.
                if (!String.IsNullOrEmpty(filtr_kody_opis.Text))
                    filter += " AND opis like '%" + filtr_kody_opis.Text.Replace("'", "''") + "%'";

                if (!String.IsNullOrEmpty(filtr_kody_kod.Text))
                    filter += " AND kod like '%" + filtr_kody_kod.Text.Replace("'", "''") + "%'";

                if (filter.StartsWith(" AND "))
                    filter = filter.Remove(0, 5);

                (dtg_kody_rsa.DataSource as BindingSource).Filter = filter;
            }
            catch
            { }
        }

        /// <summary>
        /// Typing in the code box reruns the full filter build. The null EventArgs is harmless
        /// because FilterChanged_rsa does not read its arguments.
        /// </summary>
        private void filtr_kody_kod_TextChanged(object sender, EventArgs e)
        {
            FilterChanged_rsa(sender, null);
        }

        /// <summary>
        /// Saves the parameters only when CloseReason is UserClosing. Any other close reason closes
        /// the form without writing anything.
        /// </summary>
        private void frm_prc_definicje_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // A section whose load flag is false is not written, so its controls' values never
                // reach the database.
                if (_parametry_prc_load_ok || _parametry_mail_load_ok)
                {
                    SqlTransaction transaction = null;

                    try
                    {
                        String komunikaty = "";

                        Cursor = Cursors.WaitCursor;

                        // Both Update calls and pParametryPrcAfter run on the shared
                        // App.SQLConnection inside this one transaction, so the payroll and mail
                        // parameters are committed or rolled back together.
                        transaction = App.SQLConnection.BeginTransaction();

                        if (_parametry_prc_load_ok)
                        {
                            // Arguments are positional and must stay in the order of
                            // ParametryPrc.Update's parameters. A combo whose SelectedValue is not
                            // of the expected type, including nothing selected, sends 0. When
                            // chb_czy_stawkag_godz is checked, the hourly rate value is sent as 0
                            // instead of the numeric box value. Colours are sent as HTML strings
                            // from ColorTranslator.ToHtml. The shortcut is taken from the text box
                            // Tag as an int, or 0 when no Keys value is stored there.
                            RapidsBiznes.SQL.ParametryPrc.Update(
                                App.SQLConnection,
                                transaction,
                                txt_umowa_prc_symbol.Text,
                                txt_aneks_prc_symbol.Text,
                                txt_umowa_ucp_symbol.Text,
                                txt_umowa_ucp_rachunek.Text,
                                chb_czy_umowa_ucp_data.Checked,
                                txt_urlop_karta_symbol.Text,
                                cmb_kod_pracy_id.SelectedValue is long ? (Int64)cmb_kod_pracy_id.SelectedValue : 0,
                                prc_txt_umowa_osoba.Text,
                                chb_czy_update_staz_hist.Checked,
                                txt_pit_imie.Text,
                                txt_pit_nazwisko.Text,
                                txt_pit_stanowisko.Text,
                                chb_czy_fss_pit_inne.Checked,
                                chb_czy_kwwyn_bud.Checked,
                                chb_czy_kwwyn_zus.Checked,
                                chb_czy_wyplata_zus.Checked,
                                (Int32)num_prc_wyn_chor.Value,
                                (Int32)num_prc_wyn_chor_staz.Value,
                                chb_czy_wyn_urlop.Checked,
                                chb_czy_wyn_urlop_zmn_za.Checked,
                                chb_czy_etat_zmiana_3mc.Checked,
                                chb_czy_wyn_zero_bez_dni.Checked,
                                chb_czy_koszty_zero_bez_dni.Checked,
                                chb_czy_wyn_minus_brak_godz.Checked,
                                chb_czy_stawkag_godz.Checked ? (Int16)0 : (Int16)num_stawkag_godz.Value,
                                prc_txt_badlek_nazwa.Text,
                                prc_txt_badlek_adres1.Text,
                                prc_txt_badlek_adres2.Text,
                                prc_txt_badlek_info.Text,
                                prc_txt_plc_wdr_info.Text,
                                chb_plc_wdr_user.Checked,
                                ColorTranslator.ToHtml(prc_kolor_lpz.ForeColor),
                                ColorTranslator.ToHtml(prc_kolor_lpw.ForeColor),
                                ColorTranslator.ToHtml(prc_kolor_lpk.ForeColor),
                                chb_plc_wdr_skoryg.Checked,
                                chb_plc_wdr_skoryg_sum.Checked,
                                chb_plc_wdr_uwagi.Checked,
                                chb_plc_wdr_zb_lpkor_rozn.Checked,
                                txt_plc_symbol_korekty.Text,
                                dtp_zm1_od.Value.TimeOfDay,
                                dtp_zm1_do.Value.TimeOfDay,
                                dtp_zm2_od.Value.TimeOfDay,
                                dtp_zm2_do.Value.TimeOfDay,
                                dtp_zm3_od.Value.TimeOfDay,
                                dtp_zm3_do.Value.TimeOfDay,
                                dtp_noc_od.Value.TimeOfDay,
                                dtp_noc_do.Value.TimeOfDay,
                                chb_czy_wolne_n100.Checked,
                                chb_dod_noc_stawka.Checked,
                                chb_dod_noc_stawka20.Checked,
                                chb_czy_dyzury.Checked,
                                chb_czy_koszty_podziel_procent.Checked,
                                chb_plc_czy_data_zus_przesun.Checked,
                                num_wyn_postoj_pocent.Value,
                                chb_czy_postoj_staz_obniz.Checked,
                                chb_czy_staz_pomn_wg_kal.Checked,
                                txt_skrklaw_podp_skl.Tag is Keys ? (int)(Keys)txt_skrklaw_podp_skl.Tag : 0,
                                chb_czy_gnadl_okr_end.Checked,
                                chb_czy_gnadl100_okr_end.Checked,
                                chb_czy_gnald_sred_tyg_all.Checked,
                                chb_czy_gnald_wyn_msc.Checked,
                                cmb_gnadl_sred_tyg.SelectedValue is long ? (long)cmb_gnadl_sred_tyg.SelectedValue : 0,
                                chb_czy_urlop_przelicz_zm_etat.Checked,
                                chb_czy_urlop_opieka_sprawdz.Checked,
                                chb_czy_urlop_zdrowotny_sprawdz.Checked,
                                chb_czy_urlop_przyslugujacy_naliczaj.Checked,
                                chb_czy_blokuj_okres_wyp.Checked,
                                txt_wdr_lp_podpis_1.Text,
                                txt_wdr_lp_podpis_2.Text,
                                txt_wdr_lp_podpis_3.Text,
                                txt_wdr_lp_podpis_4.Text,
                                chb_wdr_lp_dane_dod.Checked,
                                txt_wdr_karta_pracy_pole_dod.Text,
                                chb_wdr_karta_pracy_czy_podpis_pracownik.Checked,
                                chb_wdr_karta_pracy_czy_podpis_kierownik.Checked,
                                chb_wdr_karta_pracy_czy_info_nadgodziny.Checked,
                                chb_wdr_karta_pracy_czy_rok.Checked,
                                chb_wdr_sw_czy_nip.Checked,
                                prc_txt_sad_pracy.Text,
                                prc_txt_wdr_inf_war_zatr.Text,
                                chb_czy_delegacja_godz_pracy.Checked,
                                chb_czy_nieobuspr_godz_pracy.Checked,
                                cmb_tfi.SelectedValue is long ? (long)cmb_tfi.SelectedValue : 0,
                                txt_ppk_tfi_kontakt.Text,
                                txt_ppk_umowa.Text,
                                dtp_ppk_umowa_data.Value,
                                txt_ppk_pelnomocnik.Text,
                                txt_ppk_konto.Text,
                                chb_ppk_czy_id_kadry.Checked,
                                cmb_ppk_id_kadry_typ.SelectedValue is int ? (int)cmb_ppk_id_kadry_typ.SelectedValue : 0,
                                chb_ppk_czy_id_ppk.Checked,
                                chb_ppk_czy_dokument.Checked,
                                chb_ppk_czy_konto.Checked,
                                chb_ppk_wpl_msc_wyp.Checked,
                                chb_czy_ecp_init_dnityg.Checked,
                                (Int16)num_prc_grafik_prc_ile.Value,
                                txt_wdr_komisja_pojedn.Text,
                                txt_wdr_inf_war_zatr_abs.Text,
                                chb_wdr_zas_zatr_czy_adres.Checked,
                                chb_wdr_zas_zatr_czy_pesel.Checked,
                                chb_wdr_zas_zatr_czy_dowod.Checked,
                                chb_czy_ulga_kls_bilansuj.Checked,
                                chb_czy_nunp_nb_grown.Checked,
                                chb_czy_dodwyr_gnom.Checked,
                                chb_zus_rsa_reh_dni.Checked,
                                txt_ppk_csv_sep.Text,
                                txt_wdr_rp7_dodinfo.Text
                                );

                            // Runs inside the same transaction after the update. It can append
                            // text to komunikaty through ref, and that text is shown only after a
                            // successful commit.
                            RapidsBiznes.SQL.ParametryPrc.pParametryPrcAfter(App.SQLConnection, transaction, ref komunikaty);
                        }

                        if (_parametry_mail_load_ok)
                        {
                            // Empty password boxes are stored as empty strings. Non-empty
                            // passwords go through App.HashAlgoritm.Encrypt before being stored.
                            // int.Parse throws on an empty or non-numeric port or
                            // attachment-length box, for example "" or "abc", which sends control
                            // to the catch block, rolls back both sections and keeps the form
                            // open. With no template in the button Tag, an empty byte array is
                            // sent.
                            RapidsBiznesPersonelModule.SQL.PrcMailPrm.Update(App.SQLConnection,
                                transaction,
                                txt_serwer_adres.Text,
                                txt_serwer_email.Text,
                                txt_serwer_user.Text,
                                String.IsNullOrEmpty(txt_serwer_haslo.Text) ? "" : App.HashAlgoritm.Encrypt(txt_serwer_haslo.Text),
                                int.Parse(txt_serwer_pop3.Text),
                                chb_serwer_ssl.Checked,
                                (Int32)num_serwer_limit.Value,
                                txt_paski_tytul.Text,
                                txt_paski_tresc.Text,
                                chb_paski_czy_html.Checked,
                                cmb_paski_proc.SelectedItem != null ? cmb_paski_proc.SelectedItem.ToString() : "",
                                txt_paski_info.Text,
                                btn_paski_szablon.Tag is byte[] ? (byte[])btn_paski_szablon.Tag : new byte[0],
                                txt_pit_tytul.Text,
                                txt_pit_tresc.Text,
                                chb_pit_czy_html.Checked,
                                txt_rcp_tytul.Text,
                                txt_rcp_tresc.Text,
                                chb_rcp_czy_html.Checked,
                                String.IsNullOrEmpty(txt_haslo.Text) ? "" : App.HashAlgoritm.Encrypt(txt_haslo.Text),
                                int.Parse(txt_zalacznik_max_dlugosc.Text)
                            );
                        }

                        // The commit comes before ReloadParametry, so the reload sees the values
                        // that were just written.
                        transaction.Commit();

                        // Refreshes the module's parameters from the database once the new values
                        // are committed.
                        RapidsBiznesPersonelModul.ReloadParametry();

                        Cursor = Cursors.Default;

                        // Messages collected by pParametryPrcAfter are shown as information only
                        // when there is any text, and only after the commit succeeded.
                        if (!String.IsNullOrEmpty(komunikaty))
                            MessageBox.Show(this, komunikaty, "Parametry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // The rollback is guarded because it can itself fail. For example, the
                        // transaction is still null when BeginTransaction threw. The original
                        // exception is the one that gets reported.
                        try { transaction.Rollback(); }
                        catch { }

                        Cursor = Cursors.Default;

                        // nie pozwalamy na zamknięcie okna
                        e.Cancel = true;

                        // Reports the original exception. Because e.Cancel was set, the user stays
                        // in the form with the entered values still in place.
                        App.OnError(this, "zapisu parametrów", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Shared click handler for colour buttons. The dialog opens with the button's current
        /// ForeColor, and Cancel leaves it unchanged. The chosen colour is kept only in ForeColor,
        /// which the closing handler reads for prc_kolor_lpz, prc_kolor_lpw and prc_kolor_lpk.
        /// </summary>
        private void btn_kolor_Click(object sender, EventArgs e)
        {
            Button w = sender as Button;

            if (w != null)
            {
                color_wybor.Color = w.ForeColor;

                if (color_wybor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    w.ForeColor = color_wybor.Color;
            }
        }

        /// <summary>
        /// On each tab switch, focuses that tab's main grid or field and then calls
        /// OnTopMenuItemsChanged, so the call runs with the new control already focused. Tabs not
        /// listed here change nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == Komorki_i_grupy)
            {
                tgv_komorka.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == slowniki_podstawowe)
            {
                dtg_gmina.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == slowniki_zusowskie)
            {
                dtg_slowniki_poz.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == tab_rcp_abs)
            {
                dtg_rcp_kod.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == tab_kalendarz_swiat)
            {
                dtg_kalendarz.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == tabp_parametry_ogolne)
            {
                dtg_ogolne_poz.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == tabp_parametry_pods)
            {
                txt_umowa_prc_symbol.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == tsb_deklaracje)
            {
                tgv_skala.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == tabp_skladniki)
            {
                dtg_PlcListaSkl.Focus();
                OnTopMenuItemsChanged();
            }
            else if (tabControl1.SelectedTab == tabp_umowy)
            {
                // The contract-type grid is reloaded every time its tab is selected, before it
                // receives focus.
                dtg_umowa_typ_load();

                dtg_umowa_typ.Focus();
                OnTopMenuItemsChanged();
            }
        }

        /// <summary>
        /// Shows the "opis" column of the selected row. When the selection is not a DataRowView,
        /// such as when nothing is selected, the label is cleared.
        /// </summary>
        private void cmb_gnadl_sred_tyg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_gnadl_sred_tyg.SelectedItem is DataRowView)
                lbl_gnadl_sred_tyg.Text = (cmb_gnadl_sred_tyg.SelectedItem as DataRowView)["opis"].ToString();
            else
                lbl_gnadl_sred_tyg.Text = "";
        }

        /// <summary>
        /// Together with the next handler, makes the two end-of-period overtime options mutually
        /// exclusive while still allowing both to be off. Unchecking the other box raises its
        /// handler, which does nothing because that box is now unchecked, so the two handlers
        /// cannot loop.
        /// </summary>
        private void chb_czy_gnadl_okr_end_CheckedChanged(object sender, EventArgs e)
        {
            if(chb_czy_gnadl_okr_end.Checked)
                chb_czy_gnadl100_okr_end.Checked = false;
        }

        private void chb_czy_gnadl100_okr_end_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_czy_gnadl100_okr_end.Checked)
                chb_czy_gnadl_okr_end.Checked = false;
        }

        /// <summary>
        /// Fills the payslip subject control through App.ComboLoad with no transaction. The loaders
        /// below follow the same pattern. The wait cursor is reset on both the success path and the
        /// error path, and a failure is reported through App.OnError without being rethrown.
        /// </summary>
        private void txt_paski_tytul_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, txt_paski_tytul);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                App.OnError(this, "pobierania elementów tematu wiadomości e-mail pasków", ex);
            }
        }
        private void txt_paski_tresc_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, txt_paski_tresc);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                App.OnError(this, "pobierania elementów treści wiadomości e-mail pasków", ex);
            }
        }
        /// <summary>
        /// Clears the list first, so repeated calls do not duplicate entries. The first item is an
        /// empty string that means "no procedure", and the save stores "" for it. Each further item
        /// is the first column of a row from pAppCombo, queried by form name, control name and
        /// current user id.
        /// </summary>
        private void cmb_paski_proc_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                cmb_paski_proc.Items.Clear();
                cmb_paski_proc.Items.Add("");

                foreach (DataRow row in RapidsBiznes.App.pAppCombo(App.SQLConnection, null, Name, cmb_paski_proc.Name, PS_Usr.UsrId).Rows)
                    cmb_paski_proc.Items.Add(row[0].ToString());

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                App.OnError(this, "pobierania procedur generujących paski", ex);
            }
        }
        private void txt_paski_info_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, txt_paski_info);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                App.OnError(this, "pobierania elementów treści dodatkowej wiadomości e-mail pasków", ex);
            }
        }

        private void txt_pit_tytul_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, txt_pit_tytul);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                App.OnError(this, "pobierania elementów tematu wiadomości e-mail PIT-ów", ex);
            }
        }
        private void txt_pit_tresc_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, txt_pit_tresc);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                App.OnError(this, "pobierania elementów treści wiadomości e-mail PIT-ów", ex);
            }
        }

        private void txt_rcp_tytul_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, txt_rcp_tytul);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                App.OnError(this, "pobierania elementów tematu wiadomości e-mail RCP", ex);
            }
        }
        private void txt_rcp_tresc_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, txt_rcp_tresc);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                App.OnError(this, "pobierania elementów treści wiadomości e-mail RCP", ex);
            }
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the text in plain form while the mouse is over the label.
        /// </summary>
        private void lbl_haslo_MouseHover(object sender, EventArgs e)
        {
            txt_haslo.PasswordChar = '\0';
        }

        /// <summary>
        /// Masks the password again with '*' when the mouse leaves the label.
        /// </summary>
        private void lbl_haslo_MouseLeave(object sender, EventArgs e)
        {
            txt_haslo.PasswordChar = '*';
        }

        /// <summary>
        /// Builds a new context menu on each click. "Dodaj" is always offered. "Usuń" and "Podglad"
        /// appear only when the button Tag holds a non-empty byte array.
        /// </summary>
        private void btn_paski_szablon_Click(object sender, EventArgs e)
        {
            ContextMenuStrip m = new ContextMenuStrip();

            m.Items.Add("Dodaj", RapidsBiznes.Controls.Images.Create, delegate (object ss, EventArgs ee)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Pliki PDF(*.pdf)|*.pdf";

                    if (dlg.ShowDialog(App.OknoGlowne) == DialogResult.OK)
                    {
                        try
                        {
                            // The whole file is read into memory, and the template exists only in
                            // the Tag until the form-closing save writes it.
                            btn_paski_szablon_set(File.ReadAllBytes(dlg.FileName));
                        }
                        catch (Exception ex)
                        {
                            // A file that cannot be read leaves no template rather than the
                            // previous one.
                            btn_paski_szablon_set(new byte[0]);

                            App.OnError(this, "odczytu pliku", ex);
                        }
                    }
                }
            });

            if (btn_paski_szablon.Tag is byte[] && ((byte[])btn_paski_szablon.Tag).Length != 0)
            {
                m.Items.Add("Usuń", RapidsBiznes.Controls.Images.Del, delegate (object ss, EventArgs ee)
                {
                    btn_paski_szablon_set(new byte[0]);
                });

                m.Items.Add("Podglad", RapidsBiznes.Controls.Images.Preview, delegate (object ss, EventArgs ee)
                {
                    // The preview always uses the same temp.pdf in the ApplicationData folder, so
                    // each preview overwrites the last one.
                    String temp_file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "temp.pdf");

                    File.WriteAllBytes(temp_file, (byte[])btn_paski_szablon.Tag);

                    // The file is started as a process by its name. The Exited handler tries to
                    // delete the temporary file and ignores any failure.
                    Process p = new Process();

                    p.StartInfo.FileName = temp_file;

                    p.Exited += delegate (object sss, EventArgs eee)
                    {
                        try { File.Delete(temp_file); }
                        catch { }
                    };

                    p.Start();
                });
            }

            // Cursor.Position is in screen coordinates and is converted to the button's client
            // coordinates, so the menu opens at the mouse pointer.
            m.Show(btn_paski_szablon, btn_paski_szablon.PointToClient(Cursor.Position));
        }
        /// <summary>
        /// The button Tag is the only storage of the template bytes. The PDF icon is shown for a
        /// non-empty array, and no image for null or an empty array.
        /// </summary>
        private void btn_paski_szablon_set(byte[] file)
        {
            btn_paski_szablon.Tag = file;

            if (file != null && file.Length != 0)
                btn_paski_szablon.Image = RapidsBiznes.Pliki.IconExtension.IconFromExtension(".pdf").ToBitmap();
            else
                btn_paski_szablon.Image = null;
        }

        private void chb_czy_koszty_podziel_procent_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chb_czy_urlop_zdrowotny_sprawdz_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The type combo is usable only while its checkbox is checked. The save still sends the
        /// combo's value whether or not it is enabled.
        /// </summary>
        private void chb_ppk_czy_id_kadry_CheckedChanged(object sender, EventArgs e)
        {
            cmb_ppk_id_kadry_typ.Enabled = chb_ppk_czy_id_kadry.Checked;
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
