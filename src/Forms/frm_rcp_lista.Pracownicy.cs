/*
 * Drives the employee list grid and the per-day time-record grid of the record list form: it
 * styles employee rows, reacts to selection and clicks, and builds the right-click menu. Selecting
 * exactly one employee loads that employee's records for the open period into the monthly grid, or
 * into the yearly grid when the year toggle is set, and then notifies report and menu listeners.
 * The menu's initialisation items call stored procedures inside a retry loop. The returned code
 * decides whether to roll back, ask the user and call again, or commit and reload the record grid.
 * Filter boxes and group labels above the record grid are kept aligned with its columns by
 * measuring displayed column rectangles. Shared state includes the open period in _okres, the year
 * flag boxed in btn_czy_rok.Tag and App.SQLConnection, on which every transaction here is opened.
 */
namespace RapidsBiznesPersonelModule.Forms
{
    using RapidsBiznes;
    using RapidsBiznes.Controls;
    using RapidsBiznes.Forms;
    using RapidsBiznes.SQL.Typy;
    using RapidsBiznesPersonelModule.SQL;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frm_rcp_lista : BaseForm, IReports.IRaportForm
    {
        /// <summary>
        /// Runs after each binding of the employee grid and styles every row from two hidden
        /// columns. The colour column's text holds a bold flag in its first character and a colour
        /// name after it, and the error flag column turns the error cell into a red "!". Example:
        /// "1Red" gives bold red text, "0Blue" regular blue text, and "1" alone gives bold text
        /// with Color.Empty, which leaves the colour inherited from the grid.
        /// </summary>
        private void dtg_pracownicy_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Both values are reassigned before use on every styled row, so nothing from a
            // previous row is carried over.
            String sKolor = "Black";
            bool sPogrube = false;
            foreach (DataGridViewRow dr in this.dtg_pracownicy.Rows)
            {
                // Rows whose colour code is empty keep whatever style they already have.
                if (!string.IsNullOrEmpty(dr.Cells[this.dtg_pracownicy_kolor.Index].Value.ToString()))
                {
                    DataGridViewCellStyle style = null;
                    // An existing row style is reused so other properties already set on it
                    // survive. A fresh style gets the grid font, because the Font constructor
                    // below builds the bold or regular variant from style.Font and needs a base
                    // font.
                    if (dr.HasDefaultCellStyle)
                    {
                        style = dr.DefaultCellStyle;
                    }
                    else
                    {
                        style = new DataGridViewCellStyle();
                        style.Font = this.dtg_pracownicy.Font;
                    }
                    // Substring(1) drops the leading flag character. The IsNullOrEmpty check above
                    // guarantees at least one character is present.
                    sKolor = dr.Cells[this.dtg_pracownicy_kolor.Index].Value.ToString().Substring(1);
                    // Only a leading "1" means bold; any other first character gives regular text.
                    sPogrube = dr.Cells[this.dtg_pracownicy_kolor.Index].Value.ToString().StartsWith("1");
                    style.ForeColor = String.IsNullOrEmpty(sKolor) ? Color.Empty : Color.FromName(sKolor);
                    // The selection colour is set as well, so a highlighted row keeps its text
                    // colour instead of taking the grid's selection fore colour.
                    style.SelectionForeColor = String.IsNullOrEmpty(sKolor) ? Color.Empty : Color.FromName(sKolor);
                    style.Font = new Font(style.Font, sPogrube ? FontStyle.Bold : FontStyle.Regular);
                    dr.DefaultCellStyle = style;
                }
                // Only a boxed true counts. DBNull or false leave the error cell showing its bound
                // value with its default style.
                if (dr.Cells[this.dtg_pracownicy_rcp_blad.Index].Value is bool && ((bool)dr.Cells[this.dtg_pracownicy_rcp_blad.Index].Value) == true)
                {
                    dr.Cells[this.dtg_pracownicy_blad.Index].Style.ForeColor = Color.Red;
                    dr.Cells[this.dtg_pracownicy_blad.Index].Style.SelectionForeColor = Color.Red;
                    // A fixed 10-point bold font of the grid's family is used, independent of the
                    // grid's own font size, so the marker stands out.
                    dr.Cells[this.dtg_pracownicy_blad.Index].Style.Font = new Font(this.dtg_pracownicy.Font.FontFamily, 10f, FontStyle.Bold);
                    dr.Cells[this.dtg_pracownicy_blad.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dr.Cells[this.dtg_pracownicy_blad.Index].Value = "!";
                }
                // The tooltip is set on every row, flagged or not, from the info column rendered
                // as text.
                dr.Cells[this.dtg_pracownicy_blad.Index].ToolTipText = dr.Cells[this.dtg_pracownicy_rcp_blad_info.Index].Value.ToString();
            }
        }

        /// <summary>
        /// Switches between the monthly and yearly record panels according to the year flag, then
        /// reloads the visible panel for the selected employee.
        /// </summary>
        private void dtg_pracownicy_SelectionChanged(object sender, EventArgs e)
        {
            // btn_czy_rok.Tag must hold a bool before any selection change, because it is unboxed
            // directly here and on the next line.
            this.pan_rcp_miesiac.Visible = !(bool)this.btn_czy_rok.Tag;
            this.pan_rcp_rok.Visible = (bool)this.btn_czy_rok.Tag;

            // 0 stands for no employee. It stays 0 when no rows or several rows are selected, and
            // dtg_rcp_load clears its grid when both ids are 0.
            long pracownik_id = 0;
            if (this.dtg_pracownicy.SelectedRows.Count == 1)
            {
                // The id column is expected to hold a boxed long; the direct cast requires exactly
                // that type.
                pracownik_id = (long)this.dtg_pracownicy.SelectedRows[0].Cells[this.dtg_pracownicy_pracownik_id.Index].Value;
            }

            if (this.pan_rcp_miesiac.Visible)
            {
                // rcp_id 0 with a null date asks dtg_rcp_load for the full list of the employee,
                // which replaces the grid's data source.
                this.dtg_rcp_load(pracownik_id, 0, null);
            }
            if (this.pan_rcp_rok.Visible)
            {
                this.dtg_rcpr_load(pracownik_id);
            }
            // Reports are notified after the grid reload, so listeners see the new selection's
            // data.
            this.OnReportsChanged();
        }

        /// <summary>
        /// Entering the grid refreshes the top menu so its items match the grid that now has focus.
        /// </summary>
        private void dtg_pracownicy_Enter(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Moving focus to the grid first raises Enter when focus was elsewhere, which refreshes
        /// the top menu before the item action runs. The edit handler is preferred over preview;
        /// with neither subscribed, a double click does nothing.
        /// </summary>
        private void dtg_pracownicy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dtg_pracownicy.Focus();
            if (this.EditItemClick != null)
            {
                this.EditItemClick(sender, e);
            }
            else if (this.PreViewItemClick != null)
            {
                this.PreViewItemClick(sender, e);
            }
        }

        private void dtg_pracownicy_MouseClick(object sender, MouseEventArgs e)
        {
            // Selecting the grid on any click keeps focus here so the top menu and shortcuts
            // follow this grid.
            this.dtg_pracownicy.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hit = this.dtg_pracownicy.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    // Right-clicking an unselected row makes it the only selection. Right-clicking
                    // inside an existing multi-row selection keeps it, so menu actions apply to
                    // all selected rows. A click outside any row clears the selection, which
                    // disables most items below.
                    if (!this.dtg_pracownicy.Rows[hit.RowIndex].Selected)
                    {
                        this.dtg_pracownicy.ClearSelection();
                    }
                    this.dtg_pracownicy.Rows[hit.RowIndex].Selected = true;
                }
                else
                    this.dtg_pracownicy.ClearSelection();

                // PrepareContextMenu supplies the base items; a separator is added only when it
                // returned any.
                ContextMenuStrip popupMenu = this.PrepareContextMenu();
                if (popupMenu.Items.Count > 0)
                    popupMenu.Items.Add(new ToolStripSeparator());

                // The period initialisation item is enabled only with at least one selected row
                // and an open period in _okres. Its handler confirms, then loops calling
                // pPrcRCPInit until the returned code needs no further answer.
                popupMenu.Items.Add("Inicjuj okres", null, (ss, ee) =>
                {
                    DialogResult res = MessageBox.Show(this, "Czy na pewno chcesz wykonać inicjację danych RCP pracownika ?", "Inicjacja danych", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        SqlTransaction tran = null;
                        try
                        {
                            string message = "";
                            // ret is filled by the procedure through ref on each call. ret2 is the
                            // mode sent to it: 0 on the first call, later the user's answer to a
                            // warning.
                            short ret = -255;
                            short ret2 = 0;
                            // kod_id and czy_pomin_istniejace start neutral and are changed only
                            // by the calendar dialog, which feeds them into the next call.
                            long kod_id = 0;
                            bool czy_pomin_istniejace = false;
                            DDane pracownik = new DDane();
                            // The selected employees are captured once at click time; later
                            // selection changes do not alter the batch.
                            foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                            {
                                pracownik.Add((long)dr.Cells[this.dtg_pracownicy_pracownik_id.Index].Value, dr.Cells[this.dtg_pracownicy_pracownik.Index].Value.ToString());
                            }
                            // Each pass opens its own transaction, so a rolled-back warning pass
                            // leaves nothing behind before the repeated call. The loop repeats
                            // only while ret2 carries a non-zero answer.
                            do
                            {
                                this.Cursor = Cursors.WaitCursor;
                                tran = App.SQLConnection.BeginTransaction();
                                // The cursor is restored right after the call so the dialogs that
                                // follow show a normal pointer.
                                DataTable dt = PrcRCP.pPrcRCPInit(App.SQLConnection, tran, ret2, this._okres.Okres_id, PS_Usr.Nazwa, pracownik, kod_id, czy_pomin_istniejace, ref ret, ref message);
                                this.Cursor = Cursors.Default;

                                // Codes are split into bands: -255 or lower is an unexpected
                                // error, -254 to -200 is a warning needing an answer, -199 to -100
                                // is an error with an optional message, and anything above -100 is
                                // success.
                                if (ret <= -255)
                                {
                                    tran.Rollback();
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas inicjacji danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    ret2 = 0;
                                }
                                else if (ret <= -200)
                                {
                                    tran.Rollback();
                                    // Code -202 with a single employee opens the calendar dialog
                                    // to choose a code. With several employees the same code falls
                                    // through to the general yes/no question.
                                    if (ret == -202 && pracownik.Count == 1)
                                    {
                                        // The dialog is shown as a non-modal MDI child, so its
                                        // outcome is gathered through event handlers and the
                                        // waiting loop below rather than a return value.
                                        frm_kalendarz_init okno = App.OknoGlowne.ShowMdiChildForm<frm_kalendarz_init>(new frm_kalendarz_init(pracownik[0].Opis), this);
                                        DialogResult okno_dr = DialogResult.None;
                                        okno.Shown += (sss, eee) =>
                                        {
                                            // This form is disabled while the dialog is open and
                                            // re-enabled in the closing handler, so the list
                                            // cannot be used during the choice.
                                            this.Enabled = false;
                                        };
                                        okno.FormClosing += (sss, eee) =>
                                        {
                                            // The closing handler skips all work if this form was
                                            // already disposed.
                                            if (!this.IsDisposed)
                                            {
                                                this.Enabled = true;
                                                if (okno.DialogResult == DialogResult.OK)
                                                {
                                                    // Confirming with OK while CzyRobocze is false and
                                                    // no code is chosen cancels the close and returns
                                                    // before okno_dr is set, so the dialog stays open
                                                    // and the wait loop keeps running.
                                                    if (!okno.CzyRobocze && okno.Kod_id == 0)
                                                    {
                                                        MessageBox.Show(this, "Proszę wybrać kod !", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        eee.Cancel = true;
                                                        return;
                                                    }
                                                    // These values are sent on the repeated procedure
                                                    // call that follows.
                                                    kod_id = okno.Kod_id;
                                                    czy_pomin_istniejace = okno.CzyPominIstniejace;
                                                }
                                                // A close with no result, for example through the
                                                // window's close box, counts as Cancel so the wait
                                                // loop ends.
                                                okno_dr = okno.DialogResult == DialogResult.None ? DialogResult.Cancel : okno.DialogResult;
                                            }
                                        };
                                        // Pumps window messages every 100 ms until the closing
                                        // handler sets okno_dr. The UI stays responsive, but this
                                        // handler does not continue until the dialog closes.
                                        while (okno_dr == DialogResult.None)
                                        {
                                            Application.DoEvents();
                                            System.Threading.Thread.Sleep(100);
                                        }
                                        if (okno_dr == DialogResult.OK)
                                        {
                                            // Negating the code turns it into a positive
                                            // confirmation: ret -202 gives ret2 202, and the next
                                            // call also receives kod_id and czy_pomin_istniejace
                                            // from the dialog.
                                            ret2 = (short)(ret * -1);
                                        }
                                        else
                                        {
                                            ret2 = 0;
                                        }
                                    }
                                    else
                                    {
                                        // Other warnings show the procedure's message. Yes sends
                                        // the positive code and No sends the negative code itself;
                                        // both repeat the call. Example: -210 gives 210 on Yes and
                                        // -210 on No.
                                        DialogResult dres = MessageBox.Show(this, message, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                        if (dres == DialogResult.Yes)
                                        {
                                            ret2 = (short)(ret * -1);
                                        }
                                        else if (dres == DialogResult.No)
                                        {
                                            ret2 = (short)(ret);
                                        }
                                        else
                                        {
                                            // Any other dialog result sets 0 and ends the loop
                                            // without another call.
                                            ret2 = 0;
                                        }
                                    }
                                }
                                else if (ret <= -100)
                                {
                                    // Errors in this band end the loop; the procedure's message is
                                    // shown when it sent one, otherwise a generic error text.
                                    tran.Rollback();
                                    ret2 = 0;
                                    if (string.IsNullOrEmpty(message))
                                    {
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas inicjacji danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                else
                                {
                                    // Success commits the pass and shows any informational message
                                    // from the procedure.
                                    tran.Commit();
                                    if (!string.IsNullOrEmpty(message))
                                    {
                                        MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    ret2 = 0;

                                    // With more than three employees the record grid is cleared
                                    // through the 0/0 call. Otherwise each employee's list is
                                    // reloaded in turn. Because each full reload replaces the data
                                    // source, the grid ends up showing the last employee of the
                                    // selection.
                                    if (pracownik.Count > 3)
                                    {
                                        dtg_rcp_load(0, 0, null);
                                    }
                                    else
                                    {
                                        foreach (DDane.Poz p in pracownik)
                                        {
                                            dtg_rcp_load(p.Dane_id, 0, null);
                                        }
                                    }

                                    // A non-empty table returned by the procedure is shown as a
                                    // list of notes about the run.
                                    if (dt != null && dt.Rows.Count > 0)
                                    {
                                        frm_dok_close_info.Show(this, "Inicjowanie ewidencji czasu pracy", dt);
                                    }

                                }
                            } while (ret2 != 0);
                        }
                        catch (Exception E)
                        {
                            // The cursor is reset first. The rollback sits in its own try because
                            // tran may still be null when BeginTransaction failed, or may already
                            // be finished. A second failure is swallowed so the original exception
                            // is what App.OnError reports.
                            this.Cursor = Cursors.Default;
                            try
                            {
                                tran.Rollback();
                            }
                            catch { }
                            App.OnError(this, "inicjacji danych", E);
                        }
                    }
                }).Enabled = this.dtg_pracownicy.SelectedRows.Count > 0 && this._okres != null;
                // The second initialisation item exists only when the module parameter
                // Czy_ecp_init_dnityg is set. It follows the same code bands and retry loop,
                // calling pPrcRCPInitDniTyg, whose argument list has no code or skip-existing
                // values.
                if (RapidsBiznesPersonelModul.Parametry.Czy_ecp_init_dnityg)
                {
                    popupMenu.Items.Add("Inicjuj wg dni z poprzedniego okresu", null, (ss, ee) =>
                    {
                        DialogResult res = MessageBox.Show(this, "Czy na pewno chcesz wykonać inicjację danych na podstawie dni tygodnia z poprzedniego okresu ?", "Inicjacja danych", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            SqlTransaction tran = null;
                            try
                            {
                                string message = "";
                                short ret = -255;
                                short ret2 = 0;
                                long kod_id = 0;
                                bool czy_pomin_istniejace = false;
                                DDane pracownik = new DDane();
                                foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                                {
                                    pracownik.Add((long)dr.Cells[this.dtg_pracownicy_pracownik_id.Index].Value, dr.Cells[this.dtg_pracownicy_pracownik.Index].Value.ToString());
                                }
                                do
                                {
                                    this.Cursor = Cursors.WaitCursor;
                                    tran = App.SQLConnection.BeginTransaction();
                                    // ret and message come back through ref exactly as in the
                                    // first item, and ret2 carries the answer on repeated calls.
                                    DataTable dt = PrcRCP.pPrcRCPInitDniTyg(App.SQLConnection, tran, ret2, this._okres.Okres_id, PS_Usr.Nazwa, pracownik, ref ret, ref message);
                                    this.Cursor = Cursors.Default;

                                    if (ret <= -255)
                                    {
                                        tran.Rollback();
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas inicjacji danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        ret2 = 0;
                                    }
                                    else if (ret <= -200)
                                    {
                                        tran.Rollback();
                                        if (ret == -202 && pracownik.Count == 1)
                                        {
                                            frm_kalendarz_init okno = App.OknoGlowne.ShowMdiChildForm<frm_kalendarz_init>(new frm_kalendarz_init(pracownik[0].Opis), this);
                                            DialogResult okno_dr = DialogResult.None;
                                            // This closing handler reads the dialog from sender
                                            // and does nothing unless sender is that dialog type
                                            // and this form is still alive.
                                            okno.FormClosing += (sss, eee) =>
                                            {
                                                frm_kalendarz_init okno_typed = sss as frm_kalendarz_init;
                                                if (okno_typed != null && !this.IsDisposed)
                                                {
                                                    if (okno_typed.DialogResult == DialogResult.OK)
                                                    {
                                                        // OK while CzyRobocze is false and no code is chosen
                                                        // cancels the close, leaving okno_dr at None so the
                                                        // wait continues.
                                                        if (!okno_typed.CzyRobocze && okno_typed.Kod_id == 0)
                                                        {
                                                            MessageBox.Show(this, "Proszę wybrać kod !", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                            eee.Cancel = true;
                                                            return;
                                                        }
                                                        kod_id = okno_typed.Kod_id;
                                                        czy_pomin_istniejace = okno_typed.CzyPominIstniejace;
                                                    }
                                                    // A close with no result counts as Cancel, which
                                                    // ends the wait below.
                                                    okno_dr = okno_typed.DialogResult == DialogResult.None ? DialogResult.Cancel : okno_typed.DialogResult;
                                                }
                                            };
                                            // Here the form is disabled just before the wait loop
                                            // and re-enabled right after it, rather than through
                                            // Shown and FormClosing handlers as in the first item.
                                            this.Enabled = false;
                                            while (okno_dr == DialogResult.None)
                                            {
                                                Application.DoEvents();
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            this.Enabled = true;
                                            if (okno_dr == DialogResult.OK)
                                            {
                                                // Same confirmation rule as above: the negated code,
                                                // for example 202 for -202, asks the procedure to
                                                // proceed.
                                                ret2 = (short)(ret * -1);
                                            }
                                            else
                                            {
                                                ret2 = 0;
                                            }
                                        }
                                        else
                                        {
                                            // Yes sends the positive code, No sends the negative
                                            // code, and any other result stops the loop.
                                            DialogResult dres = MessageBox.Show(this, message, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                            if (dres == DialogResult.Yes)
                                            {
                                                ret2 = (short)(ret * -1);
                                            }
                                            else if (dres == DialogResult.No)
                                            {
                                                ret2 = (short)(ret);
                                            }
                                            else
                                            {
                                                ret2 = 0;
                                            }
                                        }
                                    }
                                    else if (ret <= -100)
                                    {
                                        // Error band: the transaction is rolled back and the loop
                                        // stops after the message.
                                        tran.Rollback();
                                        ret2 = 0;
                                        if (string.IsNullOrEmpty(message))
                                        {
                                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas inicjacji danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    else
                                    {
                                        // Success commits, shows any information message and
                                        // refreshes the record grid by the same more-than-three
                                        // rule as the first item.
                                        tran.Commit();
                                        if (!string.IsNullOrEmpty(message))
                                        {
                                            MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        ret2 = 0;

                                        if (pracownik.Count > 3)
                                        {
                                            dtg_rcp_load(0, 0, null);
                                        }
                                        else
                                        {
                                            foreach (DDane.Poz p in pracownik)
                                            {
                                                dtg_rcp_load(p.Dane_id, 0, null);
                                            }
                                        }

                                        if (dt != null && dt.Rows.Count > 0)
                                        {
                                            frm_dok_close_info.Show(this, "Inicjowanie ewidencji czasu pracy", dt);
                                        }

                                    }
                                } while (ret2 != 0);
                            }
                            catch (Exception E)
                            {
                                // Same cleanup as the first item: the cursor is reset, a guarded
                                // rollback runs, and the original exception is reported.
                                this.Cursor = Cursors.Default;
                                try
                                {
                                    tran.Rollback();
                                }
                                catch { }
                                App.OnError(this, "inicjacji danych", E);
                            }
                        }
                    }).Enabled = this.dtg_pracownicy.SelectedRows.Count > 0 && this._okres != null;
                }
                // The e-mail item is added only with a selection, an open period and the
                // FunkcPrcMail licence flag. It is enabled only when the click hit a row and the
                // user holds the PrcArchiwum right.
                if (this.dtg_pracownicy.SelectedRows.Count > 0 && this._okres != null && App.License.FunkcPrcMail)
                {
                    // A separator is added only when the menu already has items, so the menu never
                    // starts with a divider.
                    if (popupMenu.Items.Count > 0)
                        popupMenu.Items.Add(new ToolStripSeparator());

                    popupMenu.Items.Add("Twórz widomości e-mail", null, (ss, ee) =>
                    {
                        DDane pracownicy = new DDane();
                        foreach (DataGridViewRow dr in this.dtg_pracownicy.SelectedRows)
                        {
                            pracownicy.Add((long)dr.Cells[this.dtg_pracownicy_pracownik_id.Index].Value, dr.Cells[this.dtg_pracownicy_pracownik.Index].Value.ToString());
                        }
                        // Opens the mail creation form for the open period and the selected
                        // employees; the two leading zeros are passed as they stand.
                        App.OknoGlowne.ShowMdiChildForm<frm_prc_mail_create>(new frm_prc_mail_create(0, 0, this._okres.Okres_id, pracownicy), this);
                    }).Enabled = hit.RowIndex >= 0 && PS_Usr.Prawo(RapidsBiznes.SQL.User.UsrPrawa.Uprawnienie.PrcArchiwum);
                }

                // The summary item needs a selection and an open period, and it is enabled only
                // when the right-click landed on a row.
                if (this.dtg_pracownicy.SelectedRows.Count > 0 && this._okres != null)
                {
                    if (popupMenu.Items.Count > 0)
                        popupMenu.Items.Add(new ToolStripSeparator());

                    popupMenu.Items.Add("Ewidencja sumaryczna", null, (ss, ee) =>
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            DDane pracownicy = new DDane();
                            foreach (DataGridViewRow dr in this.dtg_pracownicy.SelectedRows)
                            {
                                pracownicy.Add((long)dr.Cells[this.dtg_pracownicy_pracownik_id.Index].Value, dr.Cells[this.dtg_pracownicy_pracownik.Index].Value.ToString());
                            }
                            // The report procedure gets the period, the current user id and the
                            // selected employees. The pracownik_id column is removed, when
                            // present, before the table is displayed.
                            DataTable dane = PrcRCP.rPrcKartaPracyMscXLS(App.SQLConnection, this._okres.Okres_id, PS_Usr.UsrId, pracownicy);
                            if (dane.Columns.Contains("pracownik_id"))
                            {
                                dane.Columns.Remove("pracownik_id");
                            }
                            // The cursor is reset only after the output form has been opened. The
                            // catch resets it as well when the query or display throws.
                            App.OknoGlowne.ShowMdiChildForm<frm_sysrun_out>(new frm_sysrun_out(dane, "Ewidencja sumaryczna"), this);
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception E)
                        {
                            this.Cursor = Cursors.Default;
                            App.OnError(this, "inicjacji danych", E);
                        }
                    }).Enabled = hit.RowIndex >= 0;
                }
                // The menu is rebuilt on every right-click and shown at the click position inside
                // the grid.
                popupMenu.Show(this.dtg_pracownicy, e.Location);
            }
        }

        /// <summary>
        /// Places filter text boxes and group header labels over the matching record grid columns.
        /// Column rectangles are relative to the grid, so the grid's Left is added to get parent
        /// coordinates; boxes are shifted 4 px left and labels 1 px. Example: grid Left 10 and a
        /// column starting at 200 put its box at 206 with the column's width. Columns scrolled out
        /// of view yield an empty rectangle.
        /// </summary>
        private void dtg_rcp_SetFilterWidth()
        {
            // The guard lets this run safely before the record grid exists.
            if (this.dtg_rcp == null)
                return;
            for (int i = 0; i < this.dtg_rcp.Columns.Count; i++)
            {
                // Passing true limits the rectangle to the visible part of the column, so partly
                // scrolled columns give a clipped width.
                Rectangle rec = this.dtg_rcp.GetColumnDisplayRectangle(i, true);
                if (i == this.dtg_rcp_nomzm.Index)
                {
                    // A group label's left edge is set at its first column. Its width is set when
                    // the loop reaches the group's last column, which must have a higher index for
                    // the width to use the new Left.
                    this.lbl_nominal.Left = this.dtg_rcp.Left + rec.Left - 1;
                }
                else if (i == this.dtg_rcp_nomilgr.Index)
                {
                    // The user and insert-date box is stretched to end 2 px before the column that
                    // carries its filter box.
                    this.txt_user_data_ins.Width = rec.Left - this.txt_user_data_ins.Left - 2;
                    this.txt_nomilgr.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_nomilgr.Width = rec.Width;
                }
                else if (i == this.dtg_rcp_nomilgn.Index)
                {
                    this.txt_nomilgn.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_nomilgn.Width = rec.Width;
                }
                else if (i == this.dtg_rcp_nomabs.Index)
                {
                    // Closes the nominal group: the label reaches the right edge of this column.
                    this.lbl_nominal.Width = rec.Right - this.lbl_nominal.Left + 1;
                }
                else if (i == this.dtg_rcp_prczdalna_kod.Index)
                {
                    this.lbl_praca.Left = this.dtg_rcp.Left + rec.Left - 1;
                }
                else if (i == this.dtg_rcp_godziny.Index)
                {
                    this.txt_prcilgr.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prcilgr.Width = rec.Width;
                }
                else if (i == this.dtg_rcp_prcilgp.Index)
                {
                    this.txt_prcilgp.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prcilgp.Width = rec.Width;
                }
                else if (i == this.dtg_rcp_prcilgn.Index)
                {
                    this.txt_prcilgn.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prcilgn.Width = rec.Width;
                }
                else if (i == this.dtg_rcp_prcilgn50.Index)
                {
                    this.txt_prciln50.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prciln50.Width = rec.Width;
                }
                else if (i == this.dtg_rcp_prcilgn100.Index)
                {
                    this.txt_prciln100.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prciln100.Width = rec.Width;
                }
                else if (i == this.dtg_rcp_grafik.Index)
                {
                    this.lbl_praca.Width = rec.Right - this.lbl_praca.Left + 1;
                }
                else if (i == this.dtg_rcp_prcrozlp.Index)
                {
                    this.txt_prcrozlp.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prcrozlp.Width = rec.Width;
                    // The settlement columns carry both their own filter boxes and the group label
                    // that spans them.
                    this.lbl_rozliczenie.Left = this.dtg_rcp.Left + rec.Left - 1;
                }
                else if (i == this.dtg_rcp_prcrozlm.Index)
                {
                    this.txt_prcrozlm.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prcrozlm.Width = rec.Width;
                    this.lbl_rozliczenie.Width = rec.Right - this.lbl_rozliczenie.Left + 1;
                }
                else if (i == this.dtg_rcp_prcdyzp.Index)
                {
                    this.txt_prcdyzp.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prcdyzp.Width = rec.Width;
                    this.lbl_dyzur.Left = this.dtg_rcp.Left + rec.Left - 1;
                }
                else if (i == this.dtg_rcp_prcdyzm.Index)
                {
                    this.txt_prcdyzm.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_prcdyzm.Width = rec.Width;
                    this.lbl_dyzur.Width = rec.Right - this.lbl_dyzur.Left + 1;
                }
                else if (i == this.dtg_rcp_absilg.Index)
                {
                    this.txt_absilg.Left = this.dtg_rcp.Left + rec.Left - 4;
                    this.txt_absilg.Width = rec.Width;
                    this.lbl_abs.Left = this.dtg_rcp.Left + rec.Left - 1;
                    // The absence label runs from this column to the grid's right edge rather than
                    // to a closing column.
                    this.lbl_abs.Width = this.dtg_rcp.Width - rec.Left + 1;
                }
                else if (i == this.dtg_rcp_absnazwa.Index)
                {
                    this.abs_liczba_dni.Left = this.dtg_rcpr.Left + rec.Left - 1;
                    this.abs_liczba_dni.Width = this.dtg_rcpr.Width - rec.Left + 1;
                }
            }
        }

        /// <summary>
        /// Fills or patches the record grid. With rcp_id 0 and no date it replaces the data source
        /// with the full list for the employee. Otherwise it merges one returned row into the table
        /// already bound. No open period, or both ids 0, clears the grid.
        /// </summary>
        private void dtg_rcp_load(long pracownik_id, long rcp_id, DateTime? data)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // With no open period, or both ids at 0, nothing is queried and the grid is simply
                // unbound.
                if (this._okres == null || (pracownik_id == 0 && rcp_id == 0))
                {
                    this.dtg_rcp.DataSource = null;
                }
                else
                {
                    DataTable dt = PrcRCP.pPrcRCP_lst(App.SQLConnection, null, pracownik_id, this._okres.Okres_id, data, rcp_id, PS_Usr.UsrId);
                    // A single-record query must return exactly one row. Otherwise the exception
                    // is caught below and reported like any load error, and the grid is left as it
                    // was.
                    if (rcp_id != 0 && dt.Rows.Count != 1)
                    {
                        throw new ArgumentOutOfRangeException("Procedura pPrcRCP_lst zwróciła nieprawidłową liczbę wierszy");
                    }
                    if (rcp_id == 0 && !data.HasValue)
                    {
                        // Full reload: the new table becomes the data source, discarding any
                        // earlier rows.
                        this.dtg_rcp.DataSource = dt;
                    }
                    else
                    {
                        DataRow row = null;
                        // Patch mode expects a DataTable already bound, with data and rcp_id
                        // columns, so only one row changes and the other rows stay as bound.
                        DataTable table = this.dtg_rcp.DataSource as DataTable;
                        // Passing SqlDateTime.MinValue.Value as data selects matching by rcp_id.
                        // Any other date matches on the data column, and the first match wins.
                        if (data != System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                        {
                            foreach (DataRow dr in table.Rows)
                            {
                                DateTime dataRCP = (DateTime)dr[table.Columns["data"].Ordinal];
                                if (dataRCP == data)
                                {
                                    row = dr;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            foreach (DataRow dr in table.Rows)
                            {
                                if ((long)dr[table.Columns["rcp_id"].Ordinal] == rcp_id)
                                {
                                    row = dr;
                                    break;
                                }
                            }
                        }
                        // A found row is overwritten with the first returned row through
                        // ItemArray, or removed when the procedure returned nothing for it.
                        if (row != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                row.ItemArray = dt.Rows[0].ItemArray;
                            }
                            else
                            {
                                table.Rows.Remove(row);
                            }
                        }
                        else if (row == null && dt.Rows.Count > 0)
                        {
                            // A returned row with no existing match is appended as a new row.
                            table.Rows.Add(dt.Rows[0].ItemArray);
                        }
                    }
                    // Called directly so the insert label and the top menu reflect the reloaded
                    // data.
                    this.dtg_rcp_SelectionChanged(this.dtg_rcp, EventArgs.Empty);
                }
            }
            catch (Exception E)
            {
                // The cursor is reset in the catch and again after it, so both the failing and the
                // normal path end with the default cursor.
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania danych RCP", E);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows who inserted the selected record and when, and refreshes the top menu for the new
        /// selection.
        /// </summary>
        private void dtg_rcp_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dtg_rcp.SelectedRows.Count == 1)
            {
                // Format "g" gives the short date and short time of the current culture, followed
                // by the inserting user's name. The insert date cell must hold a DateTime for the
                // cast.
                this.txt_user_data_ins.Text = ((DateTime)this.dtg_rcp.SelectedRows[0].Cells[this.dtg_rcp_data_ins.Index].Value).ToString("g") + " " + this.dtg_rcp.SelectedRows[0].Cells[this.dtg_rcp_usr_ins.Index].Value.ToString();
            }
            else
            {
                // With no selection or several rows selected, the label is blanked.
                this.txt_user_data_ins.Text = "";
            }
            this.OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Focus entering the record grid refreshes the top menu so its items apply to this grid.
        /// </summary>
        private void dtg_rcp_Enter(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();

        }

    }

}
