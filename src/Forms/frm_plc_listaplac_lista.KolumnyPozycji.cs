/*
 * Finishes the form's setup: it configures hidden, read-only grid columns, sets the window's size,
 * font and colours, adds its controls, and then ends initialisation and resumes layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;


namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_plc_listaplac_lista : BaseForm, IReports.IRaportForm, SysRunInterface
    {
        #region Designer generated code

        /// <summary>
        /// The EndInit and ResumeLayout calls at the end apply layout only after every property
        /// above is set, so any new setting must go before them.
        /// </summary>
        private void InitializeComponentPart5()
        {
            RapidsBiznes.VisualSettings.VisualColors     pl = new RapidsBiznes.VisualSettings.VisualColors();
            System.ComponentModel.ComponentResourceManager rm = new System.ComponentModel.ComponentResourceManager(typeof(frm_plc_listaplac_lista));

            // 
            // dtg_poz_skleme
            // 
            this.dtg_poz_skleme.Name = "dtg_poz_skleme";
            this.dtg_poz_skleme.ReadOnly = true;
            this.dtg_poz_skleme.Visible = false;
            // 
            // dtg_poz_sklren
            // 
            this.dtg_poz_sklren.DataPropertyName = "sklren";
            this.dtg_poz_sklren.HeaderText = "sklren";
            this.dtg_poz_sklren.Name = "dtg_poz_sklren";
            this.dtg_poz_sklren.ReadOnly = true;
            this.dtg_poz_sklren.Visible = false;
            // 
            // dtg_poz_sklcho
            // 
            this.dtg_poz_sklcho.DataPropertyName = "sklcho";
            this.dtg_poz_sklcho.HeaderText = "sklcho";
            this.dtg_poz_sklcho.Name = "dtg_poz_sklcho";
            this.dtg_poz_sklcho.ReadOnly = true;
            this.dtg_poz_sklcho.Visible = false;
            // 
            // dtg_poz_podzdr
            // 
            this.dtg_poz_podzdr.DataPropertyName = "podzdr";
            this.dtg_poz_podzdr.HeaderText = "podzdr";
            this.dtg_poz_podzdr.Name = "dtg_poz_podzdr";
            this.dtg_poz_podzdr.ReadOnly = true;
            this.dtg_poz_podzdr.Visible = false;
            // 
            // dtg_poz_sklzzn
            // 
            this.dtg_poz_sklzzn.DataPropertyName = "sklzzn";
            this.dtg_poz_sklzzn.HeaderText = "sklzzn";
            this.dtg_poz_sklzzn.Name = "dtg_poz_sklzzn";
            this.dtg_poz_sklzzn.ReadOnly = true;
            this.dtg_poz_sklzzn.Visible = false;
            // 
            // dtg_poz_sklzun
            // 
            this.dtg_poz_sklzun.DataPropertyName = "sklzun";
            this.dtg_poz_sklzun.HeaderText = "sklzun";
            this.dtg_poz_sklzun.Name = "dtg_poz_sklzun";
            this.dtg_poz_sklzun.ReadOnly = true;
            this.dtg_poz_sklzun.Visible = false;
            // 
            // dtg_poz_kosztyp
            // 
            this.dtg_poz_kosztyp.DataPropertyName = "kosztyp";
            this.dtg_poz_kosztyp.HeaderText = "kosztyp";
            this.dtg_poz_kosztyp.Name = "dtg_poz_kosztyp";
            this.dtg_poz_kosztyp.ReadOnly = true;
            this.dtg_poz_kosztyp.Visible = false;
            // 
            // dtg_poz_koszty
            // 
            this.dtg_poz_koszty.DataPropertyName = "koszty";
            this.dtg_poz_koszty.HeaderText = "koszty";
            this.dtg_poz_koszty.Name = "dtg_poz_koszty";
            this.dtg_poz_koszty.ReadOnly = true;
            this.dtg_poz_koszty.Visible = false;
            // 
            // dtg_poz_koszty_lbl
            // 
            this.dtg_poz_koszty_lbl.DataPropertyName = "koszty_lbl";
            this.dtg_poz_koszty_lbl.HeaderText = "koszty_lbl";
            this.dtg_poz_koszty_lbl.Name = "dtg_poz_koszty_lbl";
            this.dtg_poz_koszty_lbl.ReadOnly = true;
            this.dtg_poz_koszty_lbl.Visible = false;
            // 
            // dtg_poz_podpod
            // 
            this.dtg_poz_podpod.DataPropertyName = "podpod";
            this.dtg_poz_podpod.HeaderText = "podpod";
            this.dtg_poz_podpod.Name = "dtg_poz_podpod";
            this.dtg_poz_podpod.ReadOnly = true;
            this.dtg_poz_podpod.Visible = false;
            // 
            // dtg_poz_podnal
            // 
            this.dtg_poz_podnal.DataPropertyName = "podnal";
            this.dtg_poz_podnal.HeaderText = "podnal";
            this.dtg_poz_podnal.Name = "dtg_poz_podnal";
            this.dtg_poz_podnal.ReadOnly = true;
            this.dtg_poz_podnal.Visible = false;
            // 
            // dtg_poz_sklzdrz
            // 
            this.dtg_poz_sklzdrz.HeaderText = "sklzdrz";
            this.dtg_poz_sklzdrz.Name = "dtg_poz_sklzdrz";
            this.dtg_poz_sklzdrz.ReadOnly = true;
            this.dtg_poz_sklzdrz.Visible = false;
            // 
            // dtg_poz_sklzdru
            // 
            this.dtg_poz_sklzdru.HeaderText = "sklzdru";
            this.dtg_poz_sklzdru.Name = "dtg_poz_sklzdru";
            this.dtg_poz_sklzdru.ReadOnly = true;
            this.dtg_poz_sklzdru.Visible = false;
            // 
            // dtg_poz_podatek
            // 
            this.dtg_poz_podatek.HeaderText = "podatek";
            this.dtg_poz_podatek.Name = "dtg_poz_podatek";
            this.dtg_poz_podatek.ReadOnly = true;
            this.dtg_poz_podatek.Visible = false;
            // 
            // dtg_poz_netto
            // 
            this.dtg_poz_netto.HeaderText = "netto";
            this.dtg_poz_netto.Name = "dtg_poz_netto";
            this.dtg_poz_netto.ReadOnly = true;
            this.dtg_poz_netto.Visible = false;
            // 
            // dtg_poz_potrin
            // 
            this.dtg_poz_potrin.HeaderText = "potrin";
            this.dtg_poz_potrin.Name = "dtg_poz_potrin";
            this.dtg_poz_potrin.ReadOnly = true;
            this.dtg_poz_potrin.Visible = false;
            // 
            // dtg_poz_wyplata
            // 
            this.dtg_poz_wyplata.DataPropertyName = "wyplata";
            this.dtg_poz_wyplata.HeaderText = "wyplata";
            this.dtg_poz_wyplata.Name = "dtg_poz_wyplata";
            this.dtg_poz_wyplata.ReadOnly = true;
            this.dtg_poz_wyplata.Visible = false;
            // 
            // dtg_poz_wyplatag
            // 
            this.dtg_poz_wyplatag.DataPropertyName = "wyplatag";
            this.dtg_poz_wyplatag.HeaderText = "wyplatag";
            this.dtg_poz_wyplatag.Name = "dtg_poz_wyplatag";
            this.dtg_poz_wyplatag.ReadOnly = true;
            this.dtg_poz_wyplatag.Visible = false;
            // 
            // dtg_poz_wyplatap
            // 
            this.dtg_poz_wyplatap.DataPropertyName = "wyplatap";
            this.dtg_poz_wyplatap.HeaderText = "wyplatap";
            this.dtg_poz_wyplatap.Name = "dtg_poz_wyplatap";
            this.dtg_poz_wyplatap.ReadOnly = true;
            this.dtg_poz_wyplatap.Visible = false;
            // 
            // dtg_poz_bank
            // 
            this.dtg_poz_bank.HeaderText = "bank";
            this.dtg_poz_bank.Name = "dtg_poz_bank";
            this.dtg_poz_bank.ReadOnly = true;
            this.dtg_poz_bank.Visible = false;
            // 
            // dtg_poz_nr_konta
            // 
            this.dtg_poz_nr_konta.HeaderText = "nr_konta";
            this.dtg_poz_nr_konta.Name = "dtg_poz_nr_konta";
            this.dtg_poz_nr_konta.ReadOnly = true;
            this.dtg_poz_nr_konta.Visible = false;
            // 
            // dtg_poz_skleme_zak
            // 
            this.dtg_poz_skleme_zak.HeaderText = "skleme_zak";
            this.dtg_poz_skleme_zak.Name = "dtg_poz_skleme_zak";
            this.dtg_poz_skleme_zak.ReadOnly = true;
            this.dtg_poz_skleme_zak.Visible = false;
            // 
            // dtg_poz_sklren_zak
            // 
            this.dtg_poz_sklren_zak.HeaderText = "sklren_zak";
            this.dtg_poz_sklren_zak.Name = "dtg_poz_sklren_zak";
            this.dtg_poz_sklren_zak.ReadOnly = true;
            this.dtg_poz_sklren_zak.Visible = false;
            // 
            // dtg_poz_sklwyp_zak
            // 
            this.dtg_poz_sklwyp_zak.HeaderText = "sklwyp_zak";
            this.dtg_poz_sklwyp_zak.Name = "dtg_poz_sklwyp_zak";
            this.dtg_poz_sklwyp_zak.ReadOnly = true;
            this.dtg_poz_sklwyp_zak.Visible = false;
            // 
            // dtg_poz_sklfp_zak
            // 
            this.dtg_poz_sklfp_zak.HeaderText = "sklfp_zak";
            this.dtg_poz_sklfp_zak.Name = "dtg_poz_sklfp_zak";
            this.dtg_poz_sklfp_zak.ReadOnly = true;
            this.dtg_poz_sklfp_zak.Visible = false;
            // 
            // dtg_poz_sklfgsp_zak
            // 
            this.dtg_poz_sklfgsp_zak.HeaderText = "sklfpsp_zak";
            this.dtg_poz_sklfgsp_zak.Name = "dtg_poz_sklfgsp_zak";
            this.dtg_poz_sklfgsp_zak.ReadOnly = true;
            this.dtg_poz_sklfgsp_zak.Visible = false;
            // 
            // dtg_poz_dni_nom
            // 
            this.dtg_poz_dni_nom.DataPropertyName = "dni_nom";
            this.dtg_poz_dni_nom.HeaderText = "dni_nom";
            this.dtg_poz_dni_nom.Name = "dtg_poz_dni_nom";
            this.dtg_poz_dni_nom.ReadOnly = true;
            this.dtg_poz_dni_nom.Visible = false;
            // 
            // dtg_poz_godz_nom
            // 
            this.dtg_poz_godz_nom.DataPropertyName = "godz_nom";
            this.dtg_poz_godz_nom.HeaderText = "godz_nom";
            this.dtg_poz_godz_nom.Name = "dtg_poz_godz_nom";
            this.dtg_poz_godz_nom.ReadOnly = true;
            this.dtg_poz_godz_nom.Visible = false;
            // 
            // dtg_poz_dni_prc
            // 
            this.dtg_poz_dni_prc.DataPropertyName = "dni_prc";
            this.dtg_poz_dni_prc.HeaderText = "dni_prc";
            this.dtg_poz_dni_prc.Name = "dtg_poz_dni_prc";
            this.dtg_poz_dni_prc.ReadOnly = true;
            this.dtg_poz_dni_prc.Visible = false;
            // 
            // dtg_poz_godz_prc
            // 
            this.dtg_poz_godz_prc.DataPropertyName = "godz_prc";
            this.dtg_poz_godz_prc.HeaderText = "godz_prc";
            this.dtg_poz_godz_prc.Name = "dtg_poz_godz_prc";
            this.dtg_poz_godz_prc.ReadOnly = true;
            this.dtg_poz_godz_prc.Visible = false;
            // 
            // dtg_poz_dni_url
            // 
            this.dtg_poz_dni_url.DataPropertyName = "dni_url";
            this.dtg_poz_dni_url.HeaderText = "dni_url";
            this.dtg_poz_dni_url.Name = "dtg_poz_dni_url";
            this.dtg_poz_dni_url.ReadOnly = true;
            this.dtg_poz_dni_url.Visible = false;
            // 
            // dtg_poz_godz_url
            // 
            this.dtg_poz_godz_url.DataPropertyName = "godz_url";
            this.dtg_poz_godz_url.HeaderText = "godz_url";
            this.dtg_poz_godz_url.Name = "dtg_poz_godz_url";
            this.dtg_poz_godz_url.ReadOnly = true;
            this.dtg_poz_godz_url.Visible = false;
            // 
            // dtg_poz_dni_nbp
            // 
            this.dtg_poz_dni_nbp.DataPropertyName = "dni_nbp";
            this.dtg_poz_dni_nbp.HeaderText = "dni_nbp";
            this.dtg_poz_dni_nbp.Name = "dtg_poz_dni_nbp";
            this.dtg_poz_dni_nbp.ReadOnly = true;
            this.dtg_poz_dni_nbp.Visible = false;
            // 
            // dtg_poz_godz_nbp
            // 
            this.dtg_poz_godz_nbp.DataPropertyName = "godz_nbp";
            this.dtg_poz_godz_nbp.HeaderText = "godz_nbp";
            this.dtg_poz_godz_nbp.Name = "dtg_poz_godz_nbp";
            this.dtg_poz_godz_nbp.ReadOnly = true;
            this.dtg_poz_godz_nbp.Visible = false;
            // 
            // dtg_poz_dni_nbn
            // 
            this.dtg_poz_dni_nbn.DataPropertyName = "dni_nbn";
            this.dtg_poz_dni_nbn.HeaderText = "dni_nbn";
            this.dtg_poz_dni_nbn.Name = "dtg_poz_dni_nbn";
            this.dtg_poz_dni_nbn.ReadOnly = true;
            this.dtg_poz_dni_nbn.Visible = false;
            // 
            // dtg_poz_godz_nbn
            // 
            this.dtg_poz_godz_nbn.DataPropertyName = "godz_nbn";
            this.dtg_poz_godz_nbn.HeaderText = "godz_nbn";
            this.dtg_poz_godz_nbn.Name = "dtg_poz_godz_nbn";
            this.dtg_poz_godz_nbn.ReadOnly = true;
            this.dtg_poz_godz_nbn.Visible = false;
            // 
            // dtg_poz_dni_zas
            // 
            this.dtg_poz_dni_zas.DataPropertyName = "dni_zas";
            this.dtg_poz_dni_zas.HeaderText = "dni_zas";
            this.dtg_poz_dni_zas.Name = "dtg_poz_dni_zas";
            this.dtg_poz_dni_zas.ReadOnly = true;
            this.dtg_poz_dni_zas.Visible = false;
            // 
            // dtg_poz_godz_zas
            // 
            this.dtg_poz_godz_zas.DataPropertyName = "godz_zas";
            this.dtg_poz_godz_zas.HeaderText = "godz_zas";
            this.dtg_poz_godz_zas.Name = "dtg_poz_godz_zas";
            this.dtg_poz_godz_zas.ReadOnly = true;
            this.dtg_poz_godz_zas.Visible = false;
            // 
            // dtg_poz_ulgap
            // 
            this.dtg_poz_ulgap.DataPropertyName = "ulgap";
            this.dtg_poz_ulgap.HeaderText = "ulgap";
            this.dtg_poz_ulgap.Name = "dtg_poz_ulgap";
            this.dtg_poz_ulgap.ReadOnly = true;
            this.dtg_poz_ulgap.Visible = false;
            // 
            // dtg_poz_podprc
            // 
            this.dtg_poz_podprc.DataPropertyName = "podprc";
            this.dtg_poz_podprc.HeaderText = "podprc";
            this.dtg_poz_podprc.Name = "dtg_poz_podprc";
            this.dtg_poz_podprc.ReadOnly = true;
            this.dtg_poz_podprc.Visible = false;
            // 
            // dtg_poz_tytub_blad
            // 
            this.dtg_poz_tytub_blad.DataPropertyName = "tytub_blad";
            this.dtg_poz_tytub_blad.HeaderText = "tytub_blad";
            this.dtg_poz_tytub_blad.Name = "dtg_poz_tytub_blad";
            this.dtg_poz_tytub_blad.ReadOnly = true;
            this.dtg_poz_tytub_blad.Visible = false;
            // 
            // frm_plc_listaplac_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            pl.AppColor = System.Drawing.SystemColors.Control;
            pl.GridFirstRow = System.Drawing.Color.Empty;
            pl.GridSecondRow = System.Drawing.Color.Beige;
            pl.Nie_aktywny_kolor = System.Drawing.Color.Black;

            this.BackColor = pl.AppColor;
            this.ClientSize = new System.Drawing.Size(994, 607);

            this.Controls.Add(this.dtg_poz_filtr);

            this.Controls.Add(this.lbl_usr_edit);

            this.Controls.Add(this.txt_nr_konta);
            this.Controls.Add(this.txt_bank);

            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtg_poz);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.pan_szczegoly);
            
            this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", pl, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.DokTyp = ((RapidsBiznes.SQL.Obiekt)(2200));
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HightFactor = 22;
            this.Icon = ((System.Drawing.Icon)(rm.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1010, 2000);
            this.MinimumSize = new System.Drawing.Size(1010, 646);
            this.Name = "frm_plc_listaplac_lista";
            this.Rodzaj = ((global::RapidsBiznes.Controls.BaseForm.FormListRodzaj)(1));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista wypłat";
            this.Shown += new System.EventHandler(this.frm_plc_listaplac_lista_Shown);

            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pan_lista_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_podnal_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ulgazwl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ppkppod)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_szczegoly)).EndInit();
            this.pan_szczegoly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_szczegoly_poz)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz_filtr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
