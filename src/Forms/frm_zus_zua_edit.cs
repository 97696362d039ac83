/*
 * Edits one employee's ZUA insurance entry in a modal dialog. The constructor stores the ids and
 * sets default ticks and dates. OnShown fills every combo from the database, loads the employee
 * and, when the zua id is above zero, copies the stored row into the controls through zua_load.
 * CheckedChanged and ValueChanged handlers keep date pickers in step with checkboxes and combos,
 * and they also fire during programmatic loading, so the order of assignments matters.
 * btn_ok_Click checks the required dates, then calls pPracownikZUA inside a transaction, repeating
 * the call while the procedure asks for a Yes/No confirmation, and on commit exposes the resulting
 * id through Zua_id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using RapidsBiznes;

namespace RapidsBiznesPersonelModule.Forms {
	/// <summary>
	/// Formularz do edycji ubezpieczeń pracownika ZUS.
	/// </summary>
	public class frm_zus_zua_edit :
		RapidsBiznes.Controls.BaseForm {

		/// <summary>
		/// Filled in OnShown from _pracownik_id; stays null if that lookup throws, in which case
		/// the identifier label stays empty and no default occupation is applied.
		/// </summary>
		private RapidsBiznes.Classes.Pracownik _pracownik;
		private long _pracownik_id;
		/// <summary>
		/// Passed as-is to the save procedure; zua_load overwrites it from the stored row, setting
		/// 0 when the row has no long value there.
		/// </summary>
		private long _umowa_id_ucp;
		/// <summary>
		/// A value above zero means an existing entry is being edited, anything else means a new
		/// one; it is replaced by the id returned from the procedure only after a committed save.
		/// </summary>
		private long _zua_id;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox gb_obowiazkowe;
		private RalberiaControls.RalberiaPanel glassPanel1;
		private RalberiaControls.RalberiaPanelButton btn_anuluj;
		private RalberiaControls.RalberiaPanelButton btn_ok;
		private RapidsBiznes.Controls.DataPickerHiden dtp_ubzd_od;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chb_czy_ubzdr;
		private RapidsBiznes.Controls.DataPickerHiden dtp_ubsp_od;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chb_czy_ubwyp;
		private System.Windows.Forms.CheckBox chb_czy_ubcho;
		private System.Windows.Forms.CheckBox chb_czy_ubren;
		private System.Windows.Forms.CheckBox chb_czy_ubeme;
		private System.Windows.Forms.GroupBox gb_dobrowolne;
		private RapidsBiznes.Controls.DataPickerHiden dtp_ubzdd_od;
		private System.Windows.Forms.CheckBox chb_czy_ubzdrd;
		private RapidsBiznes.Controls.DataPickerHiden dtp_ubspd_od;
		private System.Windows.Forms.CheckBox chb_czy_ubwypd;
		private System.Windows.Forms.CheckBox chb_czy_ubchod;
		private System.Windows.Forms.CheckBox chb_czy_ubrend;
		private System.Windows.Forms.CheckBox chb_czy_ubemed;
		private System.Windows.Forms.GroupBox gb_nfz;
		private System.Windows.Forms.Label label6;
		private RalberiaControls.RalberiaCombo cmb_nfz;
		private RalberiaControls.RalberiaCombo cmb_tytub;
		private System.Windows.Forms.Label label8;
		private RapidsBiznes.Controls.DataPickerHiden dtp_nfz_od;
		private System.Windows.Forms.Label label7;
		private RalberiaControls.RalberiaCombo cmb_tytubp;
		private System.Windows.Forms.Label label9;
		private RalberiaControls.RalberiaCombo cmb_tytubn;
		private System.Windows.Forms.Label label10;
		private RapidsBiznes.Controls.DataPickerHiden dtp_tytubn_do;
		private System.Windows.Forms.Label label12;
		private RapidsBiznes.Controls.DataPickerHiden dtp_tytubn_od;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox gb_szczegolne_warunki;
		private RalberiaControls.RalberiaCombo cmb_warunki;
		private System.Windows.Forms.Label label13;
		private RapidsBiznes.Controls.DataPickerHiden dtp_warunki_do;
		private RapidsBiznes.Controls.DataPickerHiden dtp_warunki_od;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox gb_tytul;
		private System.Windows.Forms.GroupBox gb_zwa;
		private System.Windows.Forms.CheckBox chb_czy_zwua;
		private RalberiaControls.RalberiaCombo cmb_zwua_kod;
		private System.Windows.Forms.Label label5;
		private RapidsBiznes.Controls.DataPickerHiden dtp_zwua_data;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lbl_pracownik;
		private System.Windows.Forms.Label lbl_identyfikator_dane;
		private RalberiaControls.RalberiaCombo cmb_identyfikator;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label15;
		private RapidsBiznes.Controls.DataPickerHiden dtp_zwua_data_rozw;
		private System.Windows.Forms.Label label22;
		private RalberiaControls.RalberiaCombo cmb_zwua_tryb_pp;
		private System.Windows.Forms.Label label21;
		private RalberiaControls.RalberiaCombo cmb_zwua_tryb;
		private System.Windows.Forms.Label label20;
		private RalberiaControls.RalberiaCombo cmb_zwua_strona;
		private System.Windows.Forms.Label label23;
		private RapidsBiznes.Controls.GlassTextBox txt_zwua_podpraw;
		private System.Windows.Forms.GroupBox gb_zawod;
		private RapidsBiznes.Controls.ComboAppCombo cmb_zawod;

		/// <summary>
		/// Identyfikator ubezpieczenia.
		/// </summary>
		public long Zua_id {
			// After the dialog closes with DialogResult.OK this holds the id returned by reference
			// from pPracownikZUA, so a caller creating a new entry reads the new id here.
			get { return this._zua_id; }
		}

		/// <summary>
		/// Identyfikator pracownika.
		/// </summary>
		public long Pracownik_id {
			get { return this._pracownik_id; }
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="pracownik_id">Identyfikator pracownika.</param>
		/// <param name="pracownik">Imię i nazwisko pracownika.</param>
		/// <param name="umowa_id_ucp">Identyfikator umowy-zlecenia UCP.</param>
		/// <param name="umowa_ucp">Numer umowy-zlecenia UCP</param>
		/// <param name="zua_id">Identyfikator wpisu ZUA.</param>
		/// <param name="czy_pracownik">Czy pracownik musi być zgłoszony do ubezpieczeń</param>
		/// <param name="data_start">Data powstania tytułu do ubezpieczeń.</param>
		public frm_zus_zua_edit(long pracownik_id, string pracownik, long umowa_id_ucp, string umowa_ucp
			, long zua_id, bool czy_pracownik, DateTime data_start) {
			// Controls must exist before anything below assigns to them, and each assignment can
			// fire a handler wired inside InitializeComponent.
			this.InitializeComponent();

			this.lbl_pracownik.Text = "";
			this.lbl_identyfikator_dane.Text = "";

			this._pracownik_id = pracownik_id;
			this._umowa_id_ucp = umowa_id_ucp;
			this._zua_id = zua_id;

			// Ticking the five obligatory boxes fires their CheckedChanged handlers, which set the
			// start dates to today; the three assignments after this block then replace those
			// dates with data_start.
			if (czy_pracownik) {
				this.chb_czy_ubeme.Checked = true;
				this.chb_czy_ubcho.Checked = true;
				this.chb_czy_ubren.Checked = true;
				this.chb_czy_ubwyp.Checked = true;
				this.chb_czy_ubzdr.Checked = true;
			}
			// Setting dtp_ubzd_od also copies the value into dtp_nfz_od through
			// dtp_ubzd_od_ValueChanged, and setting dtp_ubsp_od copies into dtp_ubzd_od when the
			// health box is ticked; all three end up equal to data_start either way. These dates
			// are set even when czy_pracownik is false.
			this.dtp_ubzd_od.Value = data_start;
			this.dtp_ubsp_od.Value = data_start;
			this.dtp_nfz_od.Value = data_start;

			if (this._zua_id > 0) {
				this.Text = "ZUA - edycja";
			} else {
				this.Text = "ZUA - nowy";
				// The checkbox starts unchecked, so setting false alone would raise no event;
				// toggling true then false forces chb_czy_zwua_CheckedChanged to run its unchecked
				// branch, which enables the insurance groups, disables gb_zwa and clears the
				// deregistration date and code.
				this.chb_czy_zwua.Checked = true;
				this.chb_czy_zwua.Checked = false;

				if (!String.IsNullOrEmpty(umowa_ucp)) {
					this.Text += "      do umowy " + umowa_ucp;
				}
			}
		}

		/// <summary>
		/// Enter moves focus to the next tab stop (forward, nested, wrapping) unless the focused
		/// control is a Button, in which case the key falls through to the base handling; Escape
		/// always closes the form without saving.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.Return) {
				if (!(this.ActiveControl is Button)) {
					this.SelectNextControl(this.ActiveControl, true, true, true, true);
					return true;
				}
			}
			if (keyData == Keys.Escape) {
				this.Close();
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Inicjalizacja formularza po załadowaniu.
		/// </summary>
		/// <param name="e">Parametry zdarzenia.</param>
		protected override void OnShown(EventArgs e) {
			base.OnShown(e);

			// Lets pending window messages, such as painting, be processed before the database
			// loads below run.
			Application.DoEvents();

			// All combos are filled before any value is loaded, because zua_load and cmb_zawod_set
			// select items by searching the loaded lists; a failing load is reported and leaves
			// that combo empty while the others still load.
			this.cmb_identyfikator_load();
			this.cmb_nfz_load();
			this.cmb_tytub_load();
			this.cmb_tytubp_load();
			this.cmb_tytubn_load();
			this.cmb_zawod_load();
			this.cmb_warunki_load();

			this.cmb_zwua_kod_load();
			this.cmb_zwua_tryb_load();
			this.cmb_zwua_tryb_pp_load();
			this.cmb_zwua_strona_load();

			try {
				this.Cursor = Cursors.WaitCursor;

				// Loading the employee is separate from the combo loads, so a failure here leaves
				// _pracownik null but still lets the stored entry load below.
				this._pracownik = RapidsBiznes.Classes.Pracownik.GetPracownik(this._pracownik_id);
				this.lbl_pracownik.Text = this._pracownik.Nazwa;

				// Called directly because the identifier combo may already hold a selection from
				// loading, made before _pracownik existed, when the handler skipped filling the
				// label.
				this.cmb_identyfikator_SelectedValueChanged(this, EventArgs.Empty);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania danych pracownika", ex);
			}

			// For an existing entry all fields come from the database; for a new one only the
			// occupation is defaulted from the employee record.
			if (this._zua_id > 0) {
				this.zua_load();
			} else {
				if (this._pracownik != null) {
					this.cmb_zawod_set(this._pracownik.Zawod);
				}
			}
			// Cleared last, after every programmatic assignment above, so values put in by loading
			// do not count as user changes.
			this.DataChenged = false;
		}


		/// <summary>
		/// Wczytanie danych do identyfikatora .
		/// </summary>
		private void cmb_identyfikator_load() {
			// Each combo loader follows the same pattern: App.ComboLoad with no transaction, a
			// wait cursor that is reset on both paths, and errors passed to App.OnError with a
			// description instead of being thrown.
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_identyfikator);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania rodzajów identyfikatora", ex);
			}
		}

		/// <summary>
		/// Wczytanie danych do kodu NFZ.
		/// </summary>
		private void cmb_nfz_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_nfz);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania kodów NFZ", ex);
			}
		}

		/// <summary>
		/// Wczytanie danych do tytułu.
		/// </summary>
		private void cmb_tytub_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_tytub);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania tytułów ubezpieczeń", ex);
			}
		}

		/// <summary>
		/// Wczytanie danych do tytułu.
		/// </summary>
		private void cmb_tytubp_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_tytubp);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania tytułów ubezpieczeń", ex);
			}
			// Repaints the combo after loading, whether or not the load succeeded.
			this.cmb_tytubp.Refresh();
		}

		/// <summary>
		/// Wczytanie danych do tytułu niezdolności.
		/// </summary>
		private void cmb_tytubn_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_tytubn);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania tytułów ubezpieczeń", ex);
			}
		}

		/// <summary>
		/// Wczytanie danych do zawodu.
		/// </summary>
		private void cmb_zawod_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_zawod);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania zawodów", ex);
			}
		}

		/// <summary>
		/// Ustala wybrany zawód.
		/// </summary>
		/// <param name="zawod">Symbol zawodu.</param>
		private void cmb_zawod_set(string zawod) {
			// Scans every row without stopping at the first hit, so when several rows share the
			// symbol the last match is selected. If the data source is not a DataTable or no row
			// matches, the raw symbol is written into the combo's text, so a code missing from the
			// list is still shown and saved.
			bool znalezione = false;

			DataTable wzorzec = this.cmb_zawod.DataSource as System.Data.DataTable;
			if (wzorzec != null) {
				foreach (DataRow row in wzorzec.Rows) {
					if (row["symbol"].ToString() == zawod) {
						znalezione = true;
						this.cmb_zawod.SelectedItemID = Convert.ToInt64(row[this.cmb_zawod.ValueMember]);
					}
				}
			}

			if (!znalezione) {
				this.cmb_zawod.Text = zawod;
			}
		}

		/// <summary>
		/// Wczytanie danych do warunków pracy.
		/// </summary>
		private void cmb_warunki_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_warunki);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania warunków", ex);
			}
		}


		/// <summary>
		/// Wczytanie danych do zwua_kod.
		/// </summary>
		private void cmb_zwua_kod_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_zwua_kod);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania kodów ZWUA", ex);
			}
		}


		/// <summary>
		/// Wczytanie danych do zwua_tryb.
		/// </summary>
		private void cmb_zwua_tryb_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_zwua_tryb);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania trybów ZWUA", ex);
			}
		}


		/// <summary>
		/// Wczytanie danych do zwua_tryb_pp.
		/// </summary>
		private void cmb_zwua_tryb_pp_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_zwua_tryb_pp);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania trybów ZWUA", ex);
			}
		}


		/// <summary>
		/// Wczytanie danych do zwua_strona.
		/// </summary>
		private void cmb_zwua_strona_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				App.ComboLoad(App.SQLConnection, null, this.cmb_zwua_strona);

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania stron ZWUA", ex);
			}
		}


		/// <summary>
		/// Inicjalizuje formularz danymi dla wskazanego ZUA.
		/// </summary>
		private void zua_load() {
			try {
				this.Cursor = Cursors.WaitCursor;

				// The procedure must return exactly one row; any other count throws, and the catch
				// below reports it through App.OnError, leaving the controls with their defaults.
				DataTable pZUA_lst = SQL.PracownikZUA.pPracownikZUA_lst(App.SQLConnection, null, this._pracownik_id, this._zua_id);

				if (pZUA_lst.Rows.Count != 1) {
					throw new ArgumentOutOfRangeException("Procedura pPracownikZUA_lst zwróciła nieprawidłową " +
						"liczbę wierszy (" + pZUA_lst.Rows.Count + ")");
				} else {
					DataRow row = pZUA_lst.Rows[0];
					this.lbl_pracownik.Text = row["pracownik"].ToString();

					// Identyfikator
					this.cmb_identyfikator.SelectedValue = row["identyfikator"];
					this.lbl_identyfikator_dane.Text = row["identyfikator_dane"].ToString();

					// Ubezpieczony
					this.chb_czy_ubeme.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubeme"].Ordinal];
					this.chb_czy_ubren.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubren"].Ordinal];
					this.chb_czy_ubcho.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubcho"].Ordinal];
					this.chb_czy_ubwyp.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubwyp"].Ordinal];
					// A DBNull date fails the DateTime type test and clears the picker instead of
					// failing the cast.
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["ubsp_od"].Ordinal] is DateTime) {
						this.dtp_ubsp_od.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["ubsp_od"].Ordinal];
					} else {
						this.dtp_ubsp_od.Value = null;
					}
					this.chb_czy_ubzdr.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubzdr"].Ordinal];
					// Loaded after dtp_ubsp_od, whose change handler may already have copied its
					// date here; setting this picker in turn copies it into dtp_nfz_od, which is
					// loaded again further down.
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["ubzd_od"].Ordinal] is DateTime) {
						this.dtp_ubzd_od.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["ubzd_od"].Ordinal];
					} else {
						this.dtp_ubzd_od.Value = null;
					}

					// Ubezpieczony dobrowolnie
					this.chb_czy_ubemed.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubemed"].Ordinal];
					this.chb_czy_ubrend.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubrend"].Ordinal];
					this.chb_czy_ubchod.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubchod"].Ordinal];
					this.chb_czy_ubwypd.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubwypd"].Ordinal];
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["ubspd_od"].Ordinal] is DateTime) {
						this.dtp_ubspd_od.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["ubspd_od"].Ordinal];
					} else {
						this.dtp_ubspd_od.Value = null;
					}
					this.chb_czy_ubzdrd.Checked = (bool)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["czy_ubzdrd"].Ordinal];
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["ubzdd_od"].Ordinal] is DateTime) {
						this.dtp_ubzdd_od.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["ubzdd_od"].Ordinal];
					} else {
						this.dtp_ubzdd_od.Value = null;
					}

					// NFZ
					foreach (System.Data.DataRowView row2 in this.cmb_nfz.Items) {
						if (row2.Row[1].ToString().Contains(pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["nfz"].Ordinal].ToString())) {
							this.cmb_nfz.SelectedItem = row2;
							break;
						}
					}
					// Must come after the dtp_ubzd_od assignment, whose ValueChanged handler
					// overwrites this picker with the health insurance date.
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["nfz_od"].Ordinal] is DateTime) {
						this.dtp_nfz_od.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["nfz_od"].Ordinal];
					} else {
						this.dtp_nfz_od.Value = null;
					}

					// Tytuł ubezpieczeń
					foreach (System.Data.DataRowView row2 in this.cmb_tytub.Items) {
						if (row2.Row[1].ToString().Contains(pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["tytub"].Ordinal].ToString())) {
							this.cmb_tytub.SelectedItem = row2;
							break;
						}
					}

					// Tytuł ubezpieczeń przyczyna ubezpieczenia
					foreach (System.Data.DataRowView row2 in this.cmb_tytubp.Items) {
						if (row2.Row[1].ToString().Contains(pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["tytubp"].Ordinal].ToString())) {
							this.cmb_tytubp.SelectedItem = row2;
							break;
						}
					}

					// Tytuł ubezpieczeń niezdolność
					foreach (System.Data.DataRowView row2 in this.cmb_tytubn.Items) {
						// Selecting an item fires cmb_tytubn_SelectedIndexChanged, which sets both
						// period dates to today or clears them, so the stored dates are assigned
						// only after this loop.
						if (row2.Row[1].ToString().Contains(pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["tytubn"].Ordinal].ToString())) {
							this.cmb_tytubn.SelectedItem = row2;
							break;
						}
					}
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["tytubn_od"].Ordinal] is DateTime) {
						this.dtp_tytubn_od.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["tytubn_od"].Ordinal];
					} else {
						this.dtp_tytubn_od.Value = null;
					}
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["tytubn_do"].Ordinal] is DateTime) {
						this.dtp_tytubn_do.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["tytubn_do"].Ordinal];
					} else {
						this.dtp_tytubn_do.Value = null;
					}

					// Zawód
					this.cmb_zawod_set(row["zawod"].ToString());

					// Szczególne warunki pracy
					foreach (System.Data.DataRowView row2 in this.cmb_warunki.Items) {
						// Selecting an item here can fire cmb_warunki_SelectedValueChanged and
						// reset both dates, so the stored dates follow the loop.
						if (row2.Row[1].ToString().Contains(pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["warunki"].Ordinal].ToString())) {
							this.cmb_warunki.SelectedItem = row2;
							break;
						}
					}
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["warunki_od"].Ordinal] is DateTime) {
						this.dtp_warunki_od.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["warunki_od"].Ordinal];
					} else {
						this.dtp_warunki_od.Value = null;
					}
					if (pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["warunki_do"].Ordinal] is DateTime) {
						this.dtp_warunki_do.Value =
							(DateTime)pZUA_lst.Rows[0].ItemArray[pZUA_lst.Columns["warunki_do"].Ordinal];
					} else {
						this.dtp_warunki_do.Value = null;
					}


					// Dane wyrejestrowania z ZUS
					this.chb_czy_zwua.Checked = true;
					this.chb_czy_zwua.Checked = (bool)row["czy_zwua"];
					if (this.chb_czy_zwua.Checked) {
						this.cmb_zwua_kod.SelectedValue = long.Parse(row["zwua_kod"].ToString());
						this.dtp_zwua_data.Value = (DateTime)row["zwua_data"];
						if (row["zwua_data_rozw"] is DateTime) {
							this.dtp_zwua_data_rozw.Value = (DateTime)row["zwua_data_rozw"];
						} else {
							this.dtp_zwua_data_rozw.Value = null;
						}
						this.cmb_zwua_tryb.SelectedValue = row["zwua_tryb"].ToString();
						this.cmb_zwua_tryb_pp.SelectedValue = row["zwua_tryb_pp"].ToString();
						this.txt_zwua_podpraw.Text = row["zwua_podpraw"].ToString();
						this.cmb_zwua_strona.SelectedValue = row["zwua_strona"].ToString();
					}

					// A contract id that is not a long, such as DBNull, resets the id to 0 and
					// leaves the title unchanged; a long id also appends the contract number to
					// the title.
					if (row["umowa_id_ucp"] is long) {
						this._umowa_id_ucp = (long)row["umowa_id_ucp"];
						this.Text += "      do umowy " + row["umowa_ucp"];
					} else {
						this._umowa_id_ucp = 0;
					}
				}

				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania danych", ex);
			}
		}

		// Zmiana rodzaju identyfikatora.
		private void cmb_identyfikator_SelectedValueChanged(object sender, EventArgs e) {
			// Does nothing until both the employee and a selection exist. The value P shows Pesel,
			// 1 shows Dowod and 2 shows Paszport; any other value leaves the label as it was.
			if ((this._pracownik != null) && (this.cmb_identyfikator.SelectedValue != null)) {
				string identyfikator = this.cmb_identyfikator.SelectedValue.ToString();

				if (identyfikator == "P") {
					this.lbl_identyfikator_dane.Text = this._pracownik.Pesel;
				} else if (identyfikator == "1") {
					this.lbl_identyfikator_dane.Text = this._pracownik.Dowod;
				} else if (identyfikator == "2") {
					this.lbl_identyfikator_dane.Text = this._pracownik.Paszport;
				}
			}
		}

		/// <summary>
		/// Zapis (o ile to możliwe) danych pracownika.
		/// </summary>
		private void btn_ok_Click(object sender, EventArgs e) {
			// Sprawdź, czy zaznaczone zostały wszystkie niezbędne składki
			if (this.chb_czy_ubcho.Checked || this.chb_czy_ubeme.Checked ||
				this.chb_czy_ubren.Checked || this.chb_czy_ubwyp.Checked) {
				// Any of the four obligatory checkboxes requires dtp_ubsp_od, and any of the four
				// voluntary ones requires dtp_ubspd_od. The two health boxes each require their
				// own date. The first missing date stops the save with a message, before any
				// transaction starts.
				if (!this.dtp_ubsp_od.Value.HasValue) {
					this.Cursor = Cursors.Default;
					MessageBox.Show(this,
						"Proszę uzupełnić pole : Data powstania obowiązku ubezpieczenia społecznego (obowiązkowego) ",
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			if (this.chb_czy_ubchod.Checked || this.chb_czy_ubemed.Checked || this.chb_czy_ubrend.Checked || this.chb_czy_ubwypd.Checked) {
				if (!this.dtp_ubspd_od.Value.HasValue) {
					this.Cursor = Cursors.Default;
					MessageBox.Show(this,
						"Proszę uzupełnić pole : Data powstania obowiązku ubezpieczenia społecznego (dobrowolnego) ",
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			if (this.chb_czy_ubzdr.Checked) {
				if (!this.dtp_ubzd_od.Value.HasValue) {
					this.Cursor = Cursors.Default;
					MessageBox.Show(this,
						"Proszę uzupełnić pole : Data powstania obowiązku ubezpieczenia zdrowotnego (obowiązkowego) ",
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}

			if (this.chb_czy_ubzdrd.Checked) {
				if (!this.dtp_ubzdd_od.Value.HasValue) {
					this.Cursor = Cursors.Default;
					MessageBox.Show(this,
						"Proszę uzupełnić pole : Data powstania obowiązku ubezpieczenia zdrowotnego (dobrowolnego) ",
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}



			long zua_id = this._zua_id;
			string msg = "";
			short wynik = -255;
			short potwierdz = 0;
			SqlTransaction tran = null;
			try {
				string zawod = "";

				// With a list item selected, its symbol is sent. Otherwise only typed text that
				// parses as an int is kept, in normalized form: typed text 0123 is sent as 123,
				// and text with letters is sent as an empty string.
				if (this.cmb_zawod.SelectedItem != null) {
					zawod = this.cmb_zawod.SelectedItem.Row["symbol"].ToString();
				} else {
					if (!String.IsNullOrEmpty(this.cmb_zawod.Text)) {
						int zawod2 = 0;
						if (int.TryParse(this.cmb_zawod.Text, out zawod2)) {
							zawod = zawod2.ToString();
						}
					}
				}

				// Each pass opens a new transaction and calls the procedure with the current
				// potwierdz; the loop repeats only when a warning answer has set potwierdz to a
				// non-zero value.
				do {
					this.Cursor = Cursors.WaitCursor;
					tran = App.SQLConnection.BeginTransaction();

					// zua_id and wynik are passed by reference, so the procedure returns the entry
					// id and a result code; msg is passed by reference for the text shown to the
					// user.
					SQL.PracownikZUA.pPracownikZUA(App.SQLConnection, tran, potwierdz, ref zua_id, this.Pracownik_id, 0, this._umowa_id_ucp
						, 0, (this.cmb_identyfikator.SelectedValue != null ? this.cmb_identyfikator.SelectedValue.ToString() : "")
						, this.chb_czy_ubeme.Checked, this.chb_czy_ubren.Checked, this.chb_czy_ubcho.Checked, this.chb_czy_ubwyp.Checked, this.dtp_ubsp_od.Value, this.chb_czy_ubzdr.Checked, this.dtp_ubzd_od.Value
                        , this.chb_czy_ubemed.Checked, this.chb_czy_ubrend.Checked, this.chb_czy_ubchod.Checked, this.chb_czy_ubwypd.Checked, this.dtp_ubspd_od.Value, this.chb_czy_ubzdrd.Checked, this.dtp_ubzdd_od.Value
						, this.cmb_nfz.Text, this.dtp_nfz_od.Value
						, this.cmb_tytub.Text, this.cmb_tytubp.Text, this.cmb_tytubn.Text, this.dtp_tytubn_od.Value, this.dtp_tytubn_do.Value
						, zawod, this.cmb_warunki.Text, this.dtp_warunki_od.Value, this.dtp_warunki_do.Value
						, this.chb_czy_zwua.Checked, (this.cmb_zwua_kod.SelectedValue == null ? "" : this.cmb_zwua_kod.SelectedValue.ToString())
						, this.dtp_zwua_data.Value, this.dtp_zwua_data_rozw.Value, ((this.cmb_zwua_tryb.SelectedValue is String) ? (String)this.cmb_zwua_tryb.SelectedValue : "")
						, ((this.cmb_zwua_tryb_pp.SelectedValue is String) ? (String)this.cmb_zwua_tryb_pp.SelectedValue : "")
						, this.txt_zwua_podpraw.Text, (this.cmb_zwua_strona.SelectedValue is String ? (String)this.cmb_zwua_strona.SelectedValue : "")
						, PS_Usr.Nazwa, ref wynik, ref msg);

					this.Cursor = Cursors.Default;
					// Result codes are checked in ranges. At -255 or below, a generic error is
					// shown and the loop stops. From -254 to -200, the message is asked as a
					// Yes/No question and the call is repeated: a result of -201 answered Yes
					// repeats with potwierdz -201, and answered No repeats with 201. From -199 to
					// -100, an error is shown and the loop stops. Above -100 the transaction
					// commits.
					if (wynik <= -255) {
						tran.Rollback();
						MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
						potwierdz = 0;
					} else if (wynik <= -200) {
						tran.Rollback();
						DialogResult d = MessageBox.Show(this, msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
						if (d == DialogResult.Yes) {
							potwierdz = wynik;
						} else if (d == DialogResult.No) {
							potwierdz = (short)-wynik;
						} else {
							potwierdz = 0;
						}
					} else if (wynik <= -100) {
						tran.Rollback();
						if (String.IsNullOrEmpty(msg)) {
							MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
						} else {
							MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						potwierdz = 0;
					} else {
						tran.Commit();
						if (!String.IsNullOrEmpty(msg)) {
							MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						potwierdz = 0;

						// The stored id changes only after the commit, so Zua_id never reports an
						// id from a rolled-back attempt.
						this._zua_id = zua_id;
						this.DialogResult = DialogResult.OK;
						this.Close();


					}
				} while (potwierdz != 0);
			} catch (Exception ex) {
				this.Cursor = Cursors.Default;
				// The transaction may still be null when the exception came before
				// BeginTransaction, or may already be finished; a rollback failure is ignored so
				// the original error message is still shown.
				try {
					tran.Rollback();
				} catch { }
				MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !\n[" + ex.Message + "]", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btn_anuluj_Click(object sender, EventArgs e) {
			Close();
		}

		private void label3_Click(object sender, EventArgs e) {

		}

		/// <summary>
		/// Shared by all four obligatory social checkboxes: any ticked box resets the start date to
		/// today, even if one was typed in earlier, and clearing the last ticked box clears the
		/// date. The new date then spreads through dtp_ubsp_od_ValueChanged.
		/// </summary>
		private void chb_czy_ubeme_CheckedChanged(object sender, EventArgs e) {
			if (this.chb_czy_ubcho.Checked || this.chb_czy_ubeme.Checked || this.chb_czy_ubren.Checked || this.chb_czy_ubwyp.Checked) {
				this.dtp_ubsp_od.Value = DateTime.Today;
			} else {
				this.dtp_ubsp_od.Value = null;
			}
		}

		/// <summary>
		/// Same rule for the four voluntary checkboxes and dtp_ubspd_od; this picker has no
		/// follow-on handler.
		/// </summary>
		private void chb_czy_ubemed_CheckedChanged(object sender, EventArgs e) {
			if (this.chb_czy_ubchod.Checked || this.chb_czy_ubemed.Checked || this.chb_czy_ubrend.Checked || this.chb_czy_ubwypd.Checked) {
				this.dtp_ubspd_od.Value = DateTime.Today;
			} else {
				this.dtp_ubspd_od.Value = null;
			}
		}

		/// <summary>
		/// Changing dtp_ubzd_od here also updates dtp_nfz_od through its ValueChanged handler.
		/// </summary>
		private void chb_czy_ubzdr_CheckedChanged(object sender, EventArgs e) {
			if (this.chb_czy_ubzdr.Checked) {
				this.dtp_ubzd_od.Value = DateTime.Today;
			} else {
				this.dtp_ubzd_od.Value = null;
			}
		}

		private void chb_czy_ubzdrd_CheckedChanged(object sender, EventArgs e) {
			if (this.chb_czy_ubzdrd.Checked) {
				this.dtp_ubzdd_od.Value = DateTime.Today;
			} else {
				this.dtp_ubzdd_od.Value = null;
			}
		}


		// Zmiana tytułu niezdolności.
		private void cmb_tytubn_SelectedIndexChanged(object sender, EventArgs e) {
			// Index 0 clears the period dates; any other index, including -1 when nothing is
			// selected, sets both ends to today.
			if (this.cmb_tytubn.SelectedIndex == 0) {
				this.dtp_tytubn_od.Value = null;
				this.dtp_tytubn_do.Value = null;
			} else {
				this.dtp_tytubn_od.Value = DateTime.Today;
				this.dtp_tytubn_do.Value = DateTime.Today;
			}
		}


		private void cmb_warunki_SelectedValueChanged(object sender, EventArgs e) {
			// Acts only when the selected value is a long; a positive id sets both dates to today,
			// zero or a negative id clears them, and any other value type, such as null while the
			// list is binding, leaves the dates untouched.
			if (this.cmb_warunki.SelectedValue is long) {
				if ((long)this.cmb_warunki.SelectedValue > 0) {
					this.dtp_warunki_od.Value = DateTime.Today;
					this.dtp_warunki_do.Value = DateTime.Today;
				} else {
					this.dtp_warunki_od.Value = null;
					this.dtp_warunki_do.Value = null;
				}
			}
		}

		private void chb_czy_zwua_CheckedChanged(object sender, EventArgs e) {
			// Deregistration mode disables every insurance group except gb_zwa and defaults the
			// deregistration date to today. Unchecking reverses this and clears the date and code,
			// but the disabled groups keep their values, and those values are still validated and
			// sent on save.
			if (this.chb_czy_zwua.Checked) {
				this.gb_dobrowolne.Enabled = false;
				this.gb_nfz.Enabled = false;
				this.gb_obowiazkowe.Enabled = false;
				this.gb_tytul.Enabled = false;
				this.gb_zawod.Enabled = false;
				this.gb_szczegolne_warunki.Enabled = false;
				this.gb_zwa.Enabled = true;
				this.dtp_zwua_data.Value = DateTime.Today;
			} else {
				this.gb_dobrowolne.Enabled = true;
				this.gb_nfz.Enabled = true;
				this.gb_obowiazkowe.Enabled = true;
				this.gb_tytul.Enabled = true;
				this.gb_zawod.Enabled = true;
				this.gb_szczegolne_warunki.Enabled = true;
				this.gb_zwa.Enabled = false;
				this.dtp_zwua_data.Value = null;
				this.cmb_zwua_kod.SelectedValue = "";
			}
		}


		private void dtp_ubzd_od_ValueChanged(object sender, EventArgs e) {
			// The NFZ start date always mirrors the health insurance date, including a cleared
			// null value, so any change to the health date overwrites a manually chosen NFZ date.
			this.dtp_nfz_od.Value = this.dtp_ubzd_od.Value;
		}

		private void dtp_ubsp_od_ValueChanged(object sender, EventArgs e) {
			// Copies only a non-null date and only while the health box is ticked, so a chain like
			// ubsp to ubzd to nfz updates all three pickers from one change.
			if (this.chb_czy_ubzdr.Checked) {
				if (this.dtp_ubsp_od.Value != null) {
					this.dtp_ubzd_od.Value = this.dtp_ubsp_od.Value;
				}
			}
		}


		private void cmb_zwua_tryb_pp_SelectedValueChanged(object sender, EventArgs e) {
			// The text box is enabled only when the selected value is the string 550; a different
			// value or value type disables it and wipes its text, so no stale legal basis is sent
			// on save.
			this.txt_zwua_podpraw.Enabled = "550".Equals(this.cmb_zwua_tryb_pp.SelectedValue);
			if (!this.txt_zwua_podpraw.Enabled) {
				this.txt_zwua_podpraw.Text = "";
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places all controls and wires the handlers used above; notably the four
		/// obligatory checkboxes share chb_czy_ubeme_CheckedChanged and the four voluntary ones
		/// share chb_czy_ubemed_CheckedChanged.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_zus_zua_edit));
			RapidsBiznes.Controls.AppComboColumn appComboColumn1 = new RapidsBiznes.Controls.AppComboColumn();
			RapidsBiznes.Controls.AppComboColumn appComboColumn2 = new RapidsBiznes.Controls.AppComboColumn();
			RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
			this.glassPanel1 = new RalberiaControls.RalberiaPanel();
			this.btn_anuluj = new RalberiaControls.RalberiaPanelButton();
			this.btn_ok = new RalberiaControls.RalberiaPanelButton();
			this.gb_obowiazkowe = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dtp_ubsp_od = new RapidsBiznes.Controls.DataPickerHiden();
			this.dtp_ubzd_od = new RapidsBiznes.Controls.DataPickerHiden();
			this.label3 = new System.Windows.Forms.Label();
			this.chb_czy_ubzdr = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.chb_czy_ubeme = new System.Windows.Forms.CheckBox();
			this.chb_czy_ubwyp = new System.Windows.Forms.CheckBox();
			this.chb_czy_ubcho = new System.Windows.Forms.CheckBox();
			this.chb_czy_ubren = new System.Windows.Forms.CheckBox();
			this.gb_dobrowolne = new System.Windows.Forms.GroupBox();
			this.dtp_ubspd_od = new RapidsBiznes.Controls.DataPickerHiden();
			this.dtp_ubzdd_od = new RapidsBiznes.Controls.DataPickerHiden();
			this.chb_czy_ubzdrd = new System.Windows.Forms.CheckBox();
			this.chb_czy_ubwypd = new System.Windows.Forms.CheckBox();
			this.chb_czy_ubchod = new System.Windows.Forms.CheckBox();
			this.chb_czy_ubrend = new System.Windows.Forms.CheckBox();
			this.chb_czy_ubemed = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.gb_nfz = new System.Windows.Forms.GroupBox();
			this.dtp_nfz_od = new RapidsBiznes.Controls.DataPickerHiden();
			this.label7 = new System.Windows.Forms.Label();
			this.cmb_nfz = new RalberiaControls.RalberiaCombo();
			this.label6 = new System.Windows.Forms.Label();
			this.dtp_tytubn_do = new RapidsBiznes.Controls.DataPickerHiden();
			this.label12 = new System.Windows.Forms.Label();
			this.dtp_tytubn_od = new RapidsBiznes.Controls.DataPickerHiden();
			this.label11 = new System.Windows.Forms.Label();
			this.cmb_tytubn = new RalberiaControls.RalberiaCombo();
			this.label10 = new System.Windows.Forms.Label();
			this.cmb_tytubp = new RalberiaControls.RalberiaCombo();
			this.label9 = new System.Windows.Forms.Label();
			this.cmb_tytub = new RalberiaControls.RalberiaCombo();
			this.label8 = new System.Windows.Forms.Label();
			this.gb_szczegolne_warunki = new System.Windows.Forms.GroupBox();
			this.label17 = new System.Windows.Forms.Label();
			this.dtp_warunki_do = new RapidsBiznes.Controls.DataPickerHiden();
			this.dtp_warunki_od = new RapidsBiznes.Controls.DataPickerHiden();
			this.label14 = new System.Windows.Forms.Label();
			this.cmb_warunki = new RalberiaControls.RalberiaCombo();
			this.label13 = new System.Windows.Forms.Label();
			this.gb_tytul = new System.Windows.Forms.GroupBox();
			this.gb_zwa = new System.Windows.Forms.GroupBox();
			this.cmb_zwua_strona = new RalberiaControls.RalberiaCombo();
			this.label23 = new System.Windows.Forms.Label();
			this.txt_zwua_podpraw = new RapidsBiznes.Controls.GlassTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.cmb_zwua_tryb_pp = new RalberiaControls.RalberiaCombo();
			this.label21 = new System.Windows.Forms.Label();
			this.cmb_zwua_tryb = new RalberiaControls.RalberiaCombo();
			this.label20 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.dtp_zwua_data_rozw = new RapidsBiznes.Controls.DataPickerHiden();
			this.label16 = new System.Windows.Forms.Label();
			this.dtp_zwua_data = new RapidsBiznes.Controls.DataPickerHiden();
			this.cmb_zwua_kod = new RalberiaControls.RalberiaCombo();
			this.label5 = new System.Windows.Forms.Label();
			this.chb_czy_zwua = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lbl_pracownik = new System.Windows.Forms.Label();
			this.lbl_identyfikator_dane = new System.Windows.Forms.Label();
			this.cmb_identyfikator = new RalberiaControls.RalberiaCombo();
			this.label18 = new System.Windows.Forms.Label();
			this.gb_zawod = new System.Windows.Forms.GroupBox();
			this.cmb_zawod = new RapidsBiznes.Controls.ComboAppCombo();
			this.glassPanel1.SuspendLayout();
			this.gb_obowiazkowe.SuspendLayout();
			this.gb_dobrowolne.SuspendLayout();
			this.gb_nfz.SuspendLayout();
			this.gb_szczegolne_warunki.SuspendLayout();
			this.gb_tytul.SuspendLayout();
			this.gb_zwa.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gb_zawod.SuspendLayout();
			this.SuspendLayout();
			// 
			// glassPanel1
			// 
			this.glassPanel1.Controls.Add(this.btn_anuluj);
			this.glassPanel1.Controls.Add(this.btn_ok);
			this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.glassPanel1.Location = new System.Drawing.Point(0, 584);
			this.glassPanel1.Margin = new System.Windows.Forms.Padding(1);
			this.glassPanel1.Name = "glassPanel1";
			this.glassPanel1.Size = new System.Drawing.Size(623, 38);
			this.glassPanel1.TabIndex = 6;
			// 
			// btn_anuluj
			// 
			this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
			this.btn_anuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.btn_anuluj.Image = ((System.Drawing.Image)(resources.GetObject("btn_anuluj.Image")));
			this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
			this.btn_anuluj.Margin = new System.Windows.Forms.Padding(1);
			this.btn_anuluj.Name = "btn_anuluj";
			this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
			this.btn_anuluj.TabIndex = 1;
			this.btn_anuluj.Text = "Anuluj";
			this.btn_anuluj.TextDescription = null;
			this.btn_anuluj.Typ = RalberiaControls.RalberiaPanelButton.PanelButtonType.Anuluj;
			this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
			// 
			// btn_ok
			// 
			this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
			this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.btn_ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_ok.Image")));
			this.btn_ok.Location = new System.Drawing.Point(499, 4);
			this.btn_ok.Margin = new System.Windows.Forms.Padding(1);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(120, 30);
			this.btn_ok.TabIndex = 0;
			this.btn_ok.Text = "OK";
			this.btn_ok.TextDescription = null;
			this.btn_ok.Typ = RalberiaControls.RalberiaPanelButton.PanelButtonType.OK;
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// gb_obowiazkowe
			// 
			this.gb_obowiazkowe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gb_obowiazkowe.Controls.Add(this.label1);
			this.gb_obowiazkowe.Controls.Add(this.dtp_ubsp_od);
			this.gb_obowiazkowe.Controls.Add(this.dtp_ubzd_od);
			this.gb_obowiazkowe.Controls.Add(this.label3);
			this.gb_obowiazkowe.Controls.Add(this.chb_czy_ubzdr);
			this.gb_obowiazkowe.Controls.Add(this.label2);
			this.gb_obowiazkowe.Controls.Add(this.chb_czy_ubeme);
			this.gb_obowiazkowe.Controls.Add(this.chb_czy_ubwyp);
			this.gb_obowiazkowe.Controls.Add(this.chb_czy_ubcho);
			this.gb_obowiazkowe.Controls.Add(this.chb_czy_ubren);
			this.gb_obowiazkowe.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gb_obowiazkowe.Location = new System.Drawing.Point(4, 40);
			this.gb_obowiazkowe.Margin = new System.Windows.Forms.Padding(1);
			this.gb_obowiazkowe.Name = "gb_obowiazkowe";
			this.gb_obowiazkowe.Size = new System.Drawing.Size(615, 78);
			this.gb_obowiazkowe.TabIndex = 0;
			this.gb_obowiazkowe.TabStop = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(9, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 18);
			this.label1.TabIndex = 11;
			this.label1.Text = "Ub. obowiązkowe";
			// 
			// dtp_ubsp_od
			// 
			this.dtp_ubsp_od.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_ubsp_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_ubsp_od.Location = new System.Drawing.Point(410, 51);
			this.dtp_ubsp_od.Name = "dtp_ubsp_od";
			this.dtp_ubsp_od.ShowCheckBox = true;
			this.dtp_ubsp_od.Size = new System.Drawing.Size(94, 21);
			this.dtp_ubsp_od.TabIndex = 7;
			this.dtp_ubsp_od.Value = new System.DateTime(2014, 9, 5, 12, 59, 27, 81);
			this.dtp_ubsp_od.ValueChanged += new System.EventHandler(this.dtp_ubsp_od_ValueChanged);
			// 
			// dtp_ubzd_od
			// 
			this.dtp_ubzd_od.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_ubzd_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_ubzd_od.Location = new System.Drawing.Point(510, 51);
			this.dtp_ubzd_od.Name = "dtp_ubzd_od";
			this.dtp_ubzd_od.ShowCheckBox = true;
			this.dtp_ubzd_od.Size = new System.Drawing.Size(94, 21);
			this.dtp_ubzd_od.TabIndex = 10;
			this.dtp_ubzd_od.Value = new System.DateTime(2014, 9, 5, 12, 59, 27, 96);
			this.dtp_ubzd_od.ValueChanged += new System.EventHandler(this.dtp_ubzd_od_ValueChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(511, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 47);
			this.label3.TabIndex = 9;
			this.label3.Text = "Data początku ub. zdrowotnego";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// chb_czy_ubzdr
			// 
			this.chb_czy_ubzdr.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.chb_czy_ubzdr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubzdr.Location = new System.Drawing.Point(348, 12);
			this.chb_czy_ubzdr.Name = "chb_czy_ubzdr";
			this.chb_czy_ubzdr.Size = new System.Drawing.Size(49, 57);
			this.chb_czy_ubzdr.TabIndex = 8;
			this.chb_czy_ubzdr.Text = "Ub. zdrow.";
			this.chb_czy_ubzdr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubzdr.UseVisualStyleBackColor = true;
			this.chb_czy_ubzdr.CheckedChanged += new System.EventHandler(this.chb_czy_ubzdr_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(412, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 47);
			this.label2.TabIndex = 6;
			this.label2.Text = "Data początku \r\nub. społecznego";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// chb_czy_ubeme
			// 
			this.chb_czy_ubeme.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.chb_czy_ubeme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubeme.Location = new System.Drawing.Point(128, 12);
			this.chb_czy_ubeme.Name = "chb_czy_ubeme";
			this.chb_czy_ubeme.Size = new System.Drawing.Size(49, 57);
			this.chb_czy_ubeme.TabIndex = 2;
			this.chb_czy_ubeme.Text = "Ub. emeryt.";
			this.chb_czy_ubeme.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubeme.UseVisualStyleBackColor = true;
			this.chb_czy_ubeme.CheckedChanged += new System.EventHandler(this.chb_czy_ubeme_CheckedChanged);
			// 
			// chb_czy_ubwyp
			// 
			this.chb_czy_ubwyp.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.chb_czy_ubwyp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubwyp.Location = new System.Drawing.Point(293, 12);
			this.chb_czy_ubwyp.Name = "chb_czy_ubwyp";
			this.chb_czy_ubwyp.Size = new System.Drawing.Size(49, 57);
			this.chb_czy_ubwyp.TabIndex = 5;
			this.chb_czy_ubwyp.Text = "Ub. wypad.";
			this.chb_czy_ubwyp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubwyp.UseVisualStyleBackColor = true;
			this.chb_czy_ubwyp.CheckedChanged += new System.EventHandler(this.chb_czy_ubeme_CheckedChanged);
			// 
			// chb_czy_ubcho
			// 
			this.chb_czy_ubcho.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.chb_czy_ubcho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubcho.Location = new System.Drawing.Point(183, 12);
			this.chb_czy_ubcho.Name = "chb_czy_ubcho";
			this.chb_czy_ubcho.Size = new System.Drawing.Size(49, 57);
			this.chb_czy_ubcho.TabIndex = 4;
			this.chb_czy_ubcho.Text = "Ub. chorob.";
			this.chb_czy_ubcho.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubcho.UseVisualStyleBackColor = true;
			this.chb_czy_ubcho.CheckedChanged += new System.EventHandler(this.chb_czy_ubeme_CheckedChanged);
			// 
			// chb_czy_ubren
			// 
			this.chb_czy_ubren.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.chb_czy_ubren.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubren.Location = new System.Drawing.Point(238, 12);
			this.chb_czy_ubren.Name = "chb_czy_ubren";
			this.chb_czy_ubren.Size = new System.Drawing.Size(49, 57);
			this.chb_czy_ubren.TabIndex = 3;
			this.chb_czy_ubren.Text = "Ub. rent.";
			this.chb_czy_ubren.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubren.UseVisualStyleBackColor = true;
			this.chb_czy_ubren.CheckedChanged += new System.EventHandler(this.chb_czy_ubeme_CheckedChanged);
			// 
			// gb_dobrowolne
			// 
			this.gb_dobrowolne.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gb_dobrowolne.Controls.Add(this.dtp_ubspd_od);
			this.gb_dobrowolne.Controls.Add(this.dtp_ubzdd_od);
			this.gb_dobrowolne.Controls.Add(this.chb_czy_ubzdrd);
			this.gb_dobrowolne.Controls.Add(this.chb_czy_ubwypd);
			this.gb_dobrowolne.Controls.Add(this.chb_czy_ubchod);
			this.gb_dobrowolne.Controls.Add(this.chb_czy_ubrend);
			this.gb_dobrowolne.Controls.Add(this.chb_czy_ubemed);
			this.gb_dobrowolne.Controls.Add(this.label4);
			this.gb_dobrowolne.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gb_dobrowolne.Location = new System.Drawing.Point(4, 117);
			this.gb_dobrowolne.Margin = new System.Windows.Forms.Padding(1);
			this.gb_dobrowolne.Name = "gb_dobrowolne";
			this.gb_dobrowolne.Size = new System.Drawing.Size(615, 43);
			this.gb_dobrowolne.TabIndex = 11;
			this.gb_dobrowolne.TabStop = false;
			// 
			// dtp_ubspd_od
			// 
			this.dtp_ubspd_od.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_ubspd_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_ubspd_od.Location = new System.Drawing.Point(410, 15);
			this.dtp_ubspd_od.Name = "dtp_ubspd_od";
			this.dtp_ubspd_od.ShowCheckBox = true;
			this.dtp_ubspd_od.Size = new System.Drawing.Size(94, 21);
			this.dtp_ubspd_od.TabIndex = 7;
			this.dtp_ubspd_od.Value = null;
			// 
			// dtp_ubzdd_od
			// 
			this.dtp_ubzdd_od.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_ubzdd_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_ubzdd_od.Location = new System.Drawing.Point(510, 15);
			this.dtp_ubzdd_od.Name = "dtp_ubzdd_od";
			this.dtp_ubzdd_od.ShowCheckBox = true;
			this.dtp_ubzdd_od.Size = new System.Drawing.Size(94, 21);
			this.dtp_ubzdd_od.TabIndex = 10;
			this.dtp_ubzdd_od.Value = null;
			// 
			// chb_czy_ubzdrd
			// 
			this.chb_czy_ubzdrd.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubzdrd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubzdrd.Location = new System.Drawing.Point(348, 15);
			this.chb_czy_ubzdrd.Name = "chb_czy_ubzdrd";
			this.chb_czy_ubzdrd.Size = new System.Drawing.Size(49, 23);
			this.chb_czy_ubzdrd.TabIndex = 8;
			this.chb_czy_ubzdrd.UseVisualStyleBackColor = true;
			this.chb_czy_ubzdrd.CheckedChanged += new System.EventHandler(this.chb_czy_ubzdrd_CheckedChanged);
			// 
			// chb_czy_ubwypd
			// 
			this.chb_czy_ubwypd.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubwypd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubwypd.Location = new System.Drawing.Point(293, 15);
			this.chb_czy_ubwypd.Name = "chb_czy_ubwypd";
			this.chb_czy_ubwypd.Size = new System.Drawing.Size(49, 23);
			this.chb_czy_ubwypd.TabIndex = 5;
			this.chb_czy_ubwypd.UseVisualStyleBackColor = true;
			this.chb_czy_ubwypd.CheckedChanged += new System.EventHandler(this.chb_czy_ubemed_CheckedChanged);
			// 
			// chb_czy_ubchod
			// 
			this.chb_czy_ubchod.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubchod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubchod.Location = new System.Drawing.Point(183, 15);
			this.chb_czy_ubchod.Name = "chb_czy_ubchod";
			this.chb_czy_ubchod.Size = new System.Drawing.Size(49, 23);
			this.chb_czy_ubchod.TabIndex = 4;
			this.chb_czy_ubchod.UseVisualStyleBackColor = true;
			this.chb_czy_ubchod.CheckedChanged += new System.EventHandler(this.chb_czy_ubemed_CheckedChanged);
			// 
			// chb_czy_ubrend
			// 
			this.chb_czy_ubrend.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubrend.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubrend.Location = new System.Drawing.Point(238, 15);
			this.chb_czy_ubrend.Name = "chb_czy_ubrend";
			this.chb_czy_ubrend.Size = new System.Drawing.Size(49, 23);
			this.chb_czy_ubrend.TabIndex = 3;
			this.chb_czy_ubrend.UseVisualStyleBackColor = true;
			this.chb_czy_ubrend.CheckedChanged += new System.EventHandler(this.chb_czy_ubemed_CheckedChanged);
			// 
			// chb_czy_ubemed
			// 
			this.chb_czy_ubemed.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chb_czy_ubemed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_ubemed.Location = new System.Drawing.Point(128, 15);
			this.chb_czy_ubemed.Name = "chb_czy_ubemed";
			this.chb_czy_ubemed.Size = new System.Drawing.Size(49, 23);
			this.chb_czy_ubemed.TabIndex = 2;
			this.chb_czy_ubemed.UseVisualStyleBackColor = true;
			this.chb_czy_ubemed.CheckedChanged += new System.EventHandler(this.chb_czy_ubemed_CheckedChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 18);
			this.label4.TabIndex = 12;
			this.label4.Text = "Ub. dobrowolne\r\n";
			// 
			// gb_nfz
			// 
			this.gb_nfz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gb_nfz.Controls.Add(this.dtp_nfz_od);
			this.gb_nfz.Controls.Add(this.label7);
			this.gb_nfz.Controls.Add(this.cmb_nfz);
			this.gb_nfz.Controls.Add(this.label6);
			this.gb_nfz.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gb_nfz.Location = new System.Drawing.Point(4, 162);
			this.gb_nfz.Name = "gb_nfz";
			this.gb_nfz.Size = new System.Drawing.Size(615, 57);
			this.gb_nfz.TabIndex = 12;
			this.gb_nfz.TabStop = false;
			this.gb_nfz.Text = "Narodowy Fundusz Zdrowia";
			// 
			// dtp_nfz_od
			// 
			this.dtp_nfz_od.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_nfz_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_nfz_od.Location = new System.Drawing.Point(510, 24);
			this.dtp_nfz_od.Name = "dtp_nfz_od";
			this.dtp_nfz_od.ShowCheckBox = true;
			this.dtp_nfz_od.Size = new System.Drawing.Size(94, 21);
			this.dtp_nfz_od.TabIndex = 9;
			this.dtp_nfz_od.Value = new System.DateTime(2014, 9, 5, 12, 59, 27, 65);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label7.Location = new System.Drawing.Point(413, 26);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(97, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Data przystąpienia";
			// 
			// cmb_nfz
			// 
			this.cmb_nfz.AktywnyMember = "";
			this.cmb_nfz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmb_nfz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmb_nfz.CanWrite = true;
			this.cmb_nfz.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_nfz.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_nfz.DropDownHeight = 108;
			this.cmb_nfz.DropDownWidth = 191;
			this.cmb_nfz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmb_nfz.FormattingEnabled = true;
			this.cmb_nfz.IntegralHeight = false;
			this.cmb_nfz.Location = new System.Drawing.Point(55, 24);
			this.cmb_nfz.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_nfz.Name = "cmb_nfz";
			this.cmb_nfz.Size = new System.Drawing.Size(342, 22);
			this.cmb_nfz.TabIndex = 7;
			this.cmb_nfz.WymaganyValue = null;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label6.Location = new System.Drawing.Point(8, 27);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(47, 13);
			this.label6.TabIndex = 1;
			this.label6.Text = "Kod NFZ";
			// 
			// dtp_tytubn_do
			// 
			this.dtp_tytubn_do.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_tytubn_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_tytubn_do.Location = new System.Drawing.Point(298, 93);
			this.dtp_tytubn_do.Name = "dtp_tytubn_do";
			this.dtp_tytubn_do.ShowCheckBox = true;
			this.dtp_tytubn_do.Size = new System.Drawing.Size(102, 21);
			this.dtp_tytubn_do.TabIndex = 19;
			this.dtp_tytubn_do.Value = null;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label12.Location = new System.Drawing.Point(274, 97);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(22, 13);
			this.label12.TabIndex = 18;
			this.label12.Text = " do";
			// 
			// dtp_tytubn_od
			// 
			this.dtp_tytubn_od.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_tytubn_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_tytubn_od.Location = new System.Drawing.Point(170, 93);
			this.dtp_tytubn_od.Name = "dtp_tytubn_od";
			this.dtp_tytubn_od.ShowCheckBox = true;
			this.dtp_tytubn_od.Size = new System.Drawing.Size(103, 21);
			this.dtp_tytubn_od.TabIndex = 17;
			this.dtp_tytubn_od.Value = null;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label11.Location = new System.Drawing.Point(26, 99);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(110, 13);
			this.label11.TabIndex = 16;
			this.label11.Text = "Okres niezdolności od";
			// 
			// cmb_tytubn
			// 
			this.cmb_tytubn.AktywnyMember = "";
			this.cmb_tytubn.CanWrite = false;
			this.cmb_tytubn.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_tytubn.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_tytubn.DropDownHeight = 108;
			this.cmb_tytubn.DropDownWidth = 191;
			this.cmb_tytubn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmb_tytubn.FormattingEnabled = true;
			this.cmb_tytubn.IntegralHeight = false;
			this.cmb_tytubn.Location = new System.Drawing.Point(170, 68);
			this.cmb_tytubn.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_tytubn.Name = "cmb_tytubn";
			this.cmb_tytubn.Size = new System.Drawing.Size(433, 22);
			this.cmb_tytubn.TabIndex = 15;
			this.cmb_tytubn.WymaganyValue = null;
			this.cmb_tytubn.SelectedIndexChanged += new System.EventHandler(this.cmb_tytubn_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label10.Location = new System.Drawing.Point(26, 71);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(140, 13);
			this.label10.TabIndex = 14;
			this.label10.Text = "Stopień niepełnosprawności";
			// 
			// cmb_tytubp
			// 
			this.cmb_tytubp.AktywnyMember = "";
			this.cmb_tytubp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmb_tytubp.CanWrite = false;
			this.cmb_tytubp.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_tytubp.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_tytubp.DropDownHeight = 108;
			this.cmb_tytubp.DropDownWidth = 191;
			this.cmb_tytubp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmb_tytubp.FormattingEnabled = true;
			this.cmb_tytubp.IntegralHeight = false;
			this.cmb_tytubp.Location = new System.Drawing.Point(170, 43);
			this.cmb_tytubp.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_tytubp.Name = "cmb_tytubp";
			this.cmb_tytubp.Size = new System.Drawing.Size(433, 22);
			this.cmb_tytubp.TabIndex = 13;
			this.cmb_tytubp.WymaganyValue = null;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label9.Location = new System.Drawing.Point(26, 46);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(141, 13);
			this.label9.TabIndex = 12;
			this.label9.Text = "Prawo do emerytury / renty";
			// 
			// cmb_tytub
			// 
			this.cmb_tytub.AktywnyMember = "";
			this.cmb_tytub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmb_tytub.CanWrite = false;
			this.cmb_tytub.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_tytub.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_tytub.DropDownHeight = 108;
			this.cmb_tytub.DropDownWidth = 191;
			this.cmb_tytub.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmb_tytub.FormattingEnabled = true;
			this.cmb_tytub.IntegralHeight = false;
			this.cmb_tytub.Location = new System.Drawing.Point(170, 18);
			this.cmb_tytub.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_tytub.Name = "cmb_tytub";
			this.cmb_tytub.Size = new System.Drawing.Size(433, 22);
			this.cmb_tytub.TabIndex = 11;
			this.cmb_tytub.WymaganyValue = null;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label8.Location = new System.Drawing.Point(26, 21);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(130, 13);
			this.label8.TabIndex = 10;
			this.label8.Text = "Kod Tytułu Ubezpieczenia";
			// 
			// gb_szczegolne_warunki
			// 
			this.gb_szczegolne_warunki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gb_szczegolne_warunki.Controls.Add(this.label17);
			this.gb_szczegolne_warunki.Controls.Add(this.dtp_warunki_do);
			this.gb_szczegolne_warunki.Controls.Add(this.dtp_warunki_od);
			this.gb_szczegolne_warunki.Controls.Add(this.label14);
			this.gb_szczegolne_warunki.Controls.Add(this.cmb_warunki);
			this.gb_szczegolne_warunki.Controls.Add(this.label13);
			this.gb_szczegolne_warunki.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gb_szczegolne_warunki.Location = new System.Drawing.Point(4, 394);
			this.gb_szczegolne_warunki.Name = "gb_szczegolne_warunki";
			this.gb_szczegolne_warunki.Size = new System.Drawing.Size(615, 73);
			this.gb_szczegolne_warunki.TabIndex = 20;
			this.gb_szczegolne_warunki.TabStop = false;
			this.gb_szczegolne_warunki.Text = "Praca w szczególnych warunkach";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label17.Location = new System.Drawing.Point(403, 47);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(22, 13);
			this.label17.TabIndex = 20;
			this.label17.Text = " do";
			// 
			// dtp_warunki_do
			// 
			this.dtp_warunki_do.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_warunki_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_warunki_do.Location = new System.Drawing.Point(437, 43);
			this.dtp_warunki_do.Name = "dtp_warunki_do";
			this.dtp_warunki_do.ShowCheckBox = true;
			this.dtp_warunki_do.Size = new System.Drawing.Size(102, 21);
			this.dtp_warunki_do.TabIndex = 21;
			this.dtp_warunki_do.Value = null;
			// 
			// dtp_warunki_od
			// 
			this.dtp_warunki_od.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtp_warunki_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_warunki_od.Location = new System.Drawing.Point(298, 43);
			this.dtp_warunki_od.Name = "dtp_warunki_od";
			this.dtp_warunki_od.ShowCheckBox = true;
			this.dtp_warunki_od.Size = new System.Drawing.Size(102, 21);
			this.dtp_warunki_od.TabIndex = 19;
			this.dtp_warunki_od.Value = null;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label14.Location = new System.Drawing.Point(26, 47);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(237, 13);
			this.label14.TabIndex = 18;
			this.label14.Text = "Okres pracy w szcz. warunkach, charakterze od";
			// 
			// cmb_warunki
			// 
			this.cmb_warunki.AktywnyMember = "";
			this.cmb_warunki.CanWrite = false;
			this.cmb_warunki.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_warunki.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_warunki.DropDownHeight = 108;
			this.cmb_warunki.DropDownWidth = 191;
			this.cmb_warunki.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmb_warunki.FormattingEnabled = true;
			this.cmb_warunki.IntegralHeight = false;
			this.cmb_warunki.Location = new System.Drawing.Point(298, 18);
			this.cmb_warunki.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_warunki.Name = "cmb_warunki";
			this.cmb_warunki.Size = new System.Drawing.Size(306, 22);
			this.cmb_warunki.TabIndex = 9;
			this.cmb_warunki.WymaganyValue = null;
			this.cmb_warunki.SelectedValueChanged += new System.EventHandler(this.cmb_warunki_SelectedValueChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(26, 21);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(258, 13);
			this.label13.TabIndex = 8;
			this.label13.Text = "Praca w szczególnych warunkach i szcz. charakterze";
			// 
			// gb_tytul
			// 
			this.gb_tytul.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gb_tytul.Controls.Add(this.label10);
			this.gb_tytul.Controls.Add(this.dtp_tytubn_do);
			this.gb_tytul.Controls.Add(this.label9);
			this.gb_tytul.Controls.Add(this.cmb_tytub);
			this.gb_tytul.Controls.Add(this.label12);
			this.gb_tytul.Controls.Add(this.cmb_tytubp);
			this.gb_tytul.Controls.Add(this.label8);
			this.gb_tytul.Controls.Add(this.dtp_tytubn_od);
			this.gb_tytul.Controls.Add(this.cmb_tytubn);
			this.gb_tytul.Controls.Add(this.label11);
			this.gb_tytul.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gb_tytul.Location = new System.Drawing.Point(4, 221);
			this.gb_tytul.Name = "gb_tytul";
			this.gb_tytul.Size = new System.Drawing.Size(615, 122);
			this.gb_tytul.TabIndex = 21;
			this.gb_tytul.TabStop = false;
			this.gb_tytul.Text = "Tytuł ubezpieczenia";
			// 
			// gb_zwa
			// 
			this.gb_zwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gb_zwa.Controls.Add(this.cmb_zwua_strona);
			this.gb_zwa.Controls.Add(this.label23);
			this.gb_zwa.Controls.Add(this.txt_zwua_podpraw);
			this.gb_zwa.Controls.Add(this.label22);
			this.gb_zwa.Controls.Add(this.cmb_zwua_tryb_pp);
			this.gb_zwa.Controls.Add(this.label21);
			this.gb_zwa.Controls.Add(this.cmb_zwua_tryb);
			this.gb_zwa.Controls.Add(this.label20);
			this.gb_zwa.Controls.Add(this.label15);
			this.gb_zwa.Controls.Add(this.dtp_zwua_data_rozw);
			this.gb_zwa.Controls.Add(this.label16);
			this.gb_zwa.Controls.Add(this.dtp_zwua_data);
			this.gb_zwa.Controls.Add(this.cmb_zwua_kod);
			this.gb_zwa.Controls.Add(this.label5);
			this.gb_zwa.Location = new System.Drawing.Point(3, 469);
			this.gb_zwa.Name = "gb_zwa";
			this.gb_zwa.Size = new System.Drawing.Size(616, 115);
			this.gb_zwa.TabIndex = 22;
			this.gb_zwa.TabStop = false;
			// 
			// cmb_zwua_strona
			// 
			this.cmb_zwua_strona.AktywnyMember = "";
			this.cmb_zwua_strona.CanWrite = false;
			this.cmb_zwua_strona.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_zwua_strona.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_zwua_strona.DropDownHeight = 108;
			this.cmb_zwua_strona.FormattingEnabled = true;
			this.cmb_zwua_strona.IntegralHeight = false;
			this.cmb_zwua_strona.Location = new System.Drawing.Point(119, 63);
			this.cmb_zwua_strona.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_zwua_strona.Name = "cmb_zwua_strona";
			this.cmb_zwua_strona.Size = new System.Drawing.Size(102, 22);
			this.cmb_zwua_strona.TabIndex = 71;
			this.cmb_zwua_strona.WymaganyValue = null;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(27, 68);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(47, 13);
			this.label23.TabIndex = 70;
			this.label23.Text = "Inicjator";
			// 
			// txt_zwua_podpraw
			// 
			this.txt_zwua_podpraw.Location = new System.Drawing.Point(299, 87);
			this.txt_zwua_podpraw.MaxLength = 20;
			this.txt_zwua_podpraw.Name = "txt_zwua_podpraw";
			this.txt_zwua_podpraw.Size = new System.Drawing.Size(306, 21);
			this.txt_zwua_podpraw.TabIndex = 69;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(107, 90);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(191, 13);
			this.label22.TabIndex = 30;
			this.label22.Text = "Podst. prawna dla kodu podstawy 550";
			// 
			// cmb_zwua_tryb_pp
			// 
			this.cmb_zwua_tryb_pp.AktywnyMember = "";
			this.cmb_zwua_tryb_pp.CanWrite = false;
			this.cmb_zwua_tryb_pp.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_zwua_tryb_pp.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_zwua_tryb_pp.DropDownHeight = 108;
			this.cmb_zwua_tryb_pp.DropDownWidth = 500;
			this.cmb_zwua_tryb_pp.FormattingEnabled = true;
			this.cmb_zwua_tryb_pp.IntegralHeight = false;
			this.cmb_zwua_tryb_pp.Location = new System.Drawing.Point(299, 63);
			this.cmb_zwua_tryb_pp.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_zwua_tryb_pp.Name = "cmb_zwua_tryb_pp";
			this.cmb_zwua_tryb_pp.Size = new System.Drawing.Size(306, 22);
			this.cmb_zwua_tryb_pp.TabIndex = 29;
			this.cmb_zwua_tryb_pp.WymaganyValue = null;
			this.cmb_zwua_tryb_pp.SelectedValueChanged += new System.EventHandler(this.cmb_zwua_tryb_pp_SelectedValueChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(239, 68);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(60, 13);
			this.label21.TabIndex = 28;
			this.label21.Text = "Pod. praw.";
			// 
			// cmb_zwua_tryb
			// 
			this.cmb_zwua_tryb.AktywnyMember = "";
			this.cmb_zwua_tryb.CanWrite = false;
			this.cmb_zwua_tryb.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_zwua_tryb.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_zwua_tryb.DropDownHeight = 108;
			this.cmb_zwua_tryb.DropDownWidth = 500;
			this.cmb_zwua_tryb.FormattingEnabled = true;
			this.cmb_zwua_tryb.IntegralHeight = false;
			this.cmb_zwua_tryb.Location = new System.Drawing.Point(299, 39);
			this.cmb_zwua_tryb.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_zwua_tryb.Name = "cmb_zwua_tryb";
			this.cmb_zwua_tryb.Size = new System.Drawing.Size(306, 22);
			this.cmb_zwua_tryb.TabIndex = 27;
			this.cmb_zwua_tryb.WymaganyValue = null;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(239, 44);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(59, 13);
			this.label20.TabIndex = 26;
			this.label20.Text = "Tryb rozw.";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(27, 43);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(89, 13);
			this.label15.TabIndex = 25;
			this.label15.Text = "Data rozwiązania";
			// 
			// dtp_zwua_data_rozw
			// 
			this.dtp_zwua_data_rozw.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_zwua_data_rozw.Location = new System.Drawing.Point(119, 40);
			this.dtp_zwua_data_rozw.Name = "dtp_zwua_data_rozw";
			this.dtp_zwua_data_rozw.ShowCheckBox = true;
			this.dtp_zwua_data_rozw.Size = new System.Drawing.Size(102, 21);
			this.dtp_zwua_data_rozw.TabIndex = 24;
			this.dtp_zwua_data_rozw.Value = null;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(27, 18);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(83, 13);
			this.label16.TabIndex = 23;
			this.label16.Text = "Data wyrejestr.";
			// 
			// dtp_zwua_data
			// 
			this.dtp_zwua_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtp_zwua_data.Location = new System.Drawing.Point(119, 15);
			this.dtp_zwua_data.Name = "dtp_zwua_data";
			this.dtp_zwua_data.ShowCheckBox = true;
			this.dtp_zwua_data.Size = new System.Drawing.Size(102, 21);
			this.dtp_zwua_data.TabIndex = 22;
			this.dtp_zwua_data.Value = null;
			// 
			// cmb_zwua_kod
			// 
			this.cmb_zwua_kod.AktywnyMember = "";
			this.cmb_zwua_kod.CanWrite = false;
			this.cmb_zwua_kod.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_zwua_kod.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_zwua_kod.DropDownHeight = 108;
			this.cmb_zwua_kod.DropDownWidth = 500;
			this.cmb_zwua_kod.FormattingEnabled = true;
			this.cmb_zwua_kod.IntegralHeight = false;
			this.cmb_zwua_kod.Location = new System.Drawing.Point(299, 15);
			this.cmb_zwua_kod.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_zwua_kod.Name = "cmb_zwua_kod";
			this.cmb_zwua_kod.Size = new System.Drawing.Size(306, 22);
			this.cmb_zwua_kod.TabIndex = 9;
			this.cmb_zwua_kod.WymaganyValue = null;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(239, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Kod wyrej.";
			// 
			// chb_czy_zwua
			// 
			this.chb_czy_zwua.AutoSize = true;
			this.chb_czy_zwua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chb_czy_zwua.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chb_czy_zwua.Location = new System.Drawing.Point(12, 466);
			this.chb_czy_zwua.Name = "chb_czy_zwua";
			this.chb_czy_zwua.Size = new System.Drawing.Size(187, 17);
			this.chb_czy_zwua.TabIndex = 22;
			this.chb_czy_zwua.Text = "Wyrejestrowanie ZUS-ZWUA";
			this.chb_czy_zwua.UseVisualStyleBackColor = true;
			this.chb_czy_zwua.CheckedChanged += new System.EventHandler(this.chb_czy_zwua_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.lbl_pracownik);
			this.groupBox1.Controls.Add(this.lbl_identyfikator_dane);
			this.groupBox1.Controls.Add(this.cmb_identyfikator);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.Location = new System.Drawing.Point(4, -3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(615, 44);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			// 
			// lbl_pracownik
			// 
			this.lbl_pracownik.AutoSize = true;
			this.lbl_pracownik.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbl_pracownik.Location = new System.Drawing.Point(25, 15);
			this.lbl_pracownik.Name = "lbl_pracownik";
			this.lbl_pracownik.Size = new System.Drawing.Size(115, 19);
			this.lbl_pracownik.TabIndex = 9;
			this.lbl_pracownik.Text = "Imię Nazwisko";
			// 
			// lbl_identyfikator_dane
			// 
			this.lbl_identyfikator_dane.AutoSize = true;
			this.lbl_identyfikator_dane.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbl_identyfikator_dane.Location = new System.Drawing.Point(496, 17);
			this.lbl_identyfikator_dane.Name = "lbl_identyfikator_dane";
			this.lbl_identyfikator_dane.Size = new System.Drawing.Size(96, 16);
			this.lbl_identyfikator_dane.TabIndex = 8;
			this.lbl_identyfikator_dane.Text = "12345678901";
			// 
			// cmb_identyfikator
			// 
			this.cmb_identyfikator.AktywnyMember = "";
			this.cmb_identyfikator.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmb_identyfikator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmb_identyfikator.CanWrite = true;
			this.cmb_identyfikator.DisabledColor = System.Drawing.Color.Gray;
			this.cmb_identyfikator.DisabledFont = System.Drawing.FontStyle.Regular;
			this.cmb_identyfikator.DropDownHeight = 108;
			this.cmb_identyfikator.DropDownWidth = 91;
			this.cmb_identyfikator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cmb_identyfikator.FormattingEnabled = true;
			this.cmb_identyfikator.IntegralHeight = false;
			this.cmb_identyfikator.Location = new System.Drawing.Point(404, 14);
			this.cmb_identyfikator.Margin = new System.Windows.Forms.Padding(1);
			this.cmb_identyfikator.Name = "cmb_identyfikator";
			this.cmb_identyfikator.Size = new System.Drawing.Size(91, 22);
			this.cmb_identyfikator.TabIndex = 7;
			this.cmb_identyfikator.WymaganyValue = null;
			this.cmb_identyfikator.SelectedValueChanged += new System.EventHandler(this.cmb_identyfikator_SelectedValueChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label18.Location = new System.Drawing.Point(333, 17);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(70, 13);
			this.label18.TabIndex = 1;
			this.label18.Text = "Identyfikator";
			// 
			// gb_zawod
			// 
			this.gb_zawod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gb_zawod.Controls.Add(this.cmb_zawod);
			this.gb_zawod.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gb_zawod.Location = new System.Drawing.Point(4, 345);
			this.gb_zawod.Name = "gb_zawod";
			this.gb_zawod.Size = new System.Drawing.Size(615, 47);
			this.gb_zawod.TabIndex = 13;
			this.gb_zawod.TabStop = false;
			this.gb_zawod.Text = "Kod zawodu GUS";
			// 
			// cmb_zawod
			// 
			this.cmb_zawod.CanWrite = true;
			appComboColumn1.AutoSizeColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			appComboColumn1.DataPropertyName = "symbol";
			appComboColumn1.Width = 50;
			appComboColumn2.AutoSizeColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			appComboColumn2.DataPropertyName = "nazwa";
			this.cmb_zawod.Columns = new RapidsBiznes.Controls.AppComboColumn[] {
        appComboColumn1,
        appComboColumn2};
			this.cmb_zawod.DropDownWidth = 500;
			this.cmb_zawod.FormatString = null;
			this.cmb_zawod.FormattingEnabled = true;
			this.cmb_zawod.IntegralHeight = false;
			this.cmb_zawod.Location = new System.Drawing.Point(170, 18);
			this.cmb_zawod.Name = "cmb_zawod";
			this.cmb_zawod.Size = new System.Drawing.Size(433, 22);
			this.cmb_zawod.TabIndex = 17;
			// 
			// frm_zus_zua_edit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			visualColors1.AppColor = System.Drawing.SystemColors.Control;
			visualColors1.GridFirstRow = System.Drawing.Color.Empty;
			visualColors1.GridSecondRow = System.Drawing.Color.Beige;
			visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
			this.BackColor = visualColors1.AppColor;
			this.ClientSize = new System.Drawing.Size(623, 622);
			this.Controls.Add(this.gb_zawod);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chb_czy_zwua);
			this.Controls.Add(this.gb_zwa);
			this.Controls.Add(this.gb_tytul);
			this.Controls.Add(this.gb_szczegolne_warunki);
			this.Controls.Add(this.gb_nfz);
			this.Controls.Add(this.glassPanel1);
			this.Controls.Add(this.gb_obowiazkowe);
			this.Controls.Add(this.gb_dobrowolne);
			this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.DokTyp = RapidsBiznes.SQL.Obiekt.PracownikZUA;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_zus_zua_edit";
			this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "0";
			this.Text = "ZUA";
			this.TopMost = true;
			this.glassPanel1.ResumeLayout(false);
			this.gb_obowiazkowe.ResumeLayout(false);
			this.gb_dobrowolne.ResumeLayout(false);
			this.gb_nfz.ResumeLayout(false);
			this.gb_nfz.PerformLayout();
			this.gb_szczegolne_warunki.ResumeLayout(false);
			this.gb_szczegolne_warunki.PerformLayout();
			this.gb_tytul.ResumeLayout(false);
			this.gb_tytul.PerformLayout();
			this.gb_zwa.ResumeLayout(false);
			this.gb_zwa.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gb_zawod.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
