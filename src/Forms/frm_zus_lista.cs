/*
 * A WinForms list of ZUS settlement declarations, each with four grids of per-person reports and a
 * grid of its sendings beneath it. The toolbar properties build each action's handler on request
 * from the current selection and whether the declaration is closed. Every change to the database
 * runs as one call through wykonaj, inside its own SQL transaction on the shared
 * App.SQLConnection. After a successful change, only the affected declaration row is reloaded, and
 * reloading a row refreshes its report grids. The XML export builds a KEDU document from one query
 * per report type and writes it to a file.
 */
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// The ZUS settlement declarations (DRA) with their per-person reports RCA, RSA, RZA and RPA:
    /// create, edit, delete, close, send, correct, export for Płatnik and print.
    /// </summary>
    public partial class frm_zus_lista : RapidsBiznes.Controls.FormList
    {
        /// <summary>
        /// The blad and info parameters are passed by ref, so the lambdas that implement this
        /// delegate have to declare their parameter types explicitly.
        /// </summary>
        private delegate void Procedura(SqlTransaction transakcja, ref Int16 blad, ref String info);

        #region Properties

        /// <summary>
        /// Id 0 reloads the whole declaration list rather than a single row.
        /// </summary>
        public override System.EventHandler RefreshItemClick
        {
            get
            {
                return new EventHandler(delegate (Object sender, EventArgs e)
                {
                    this.dtg_dra_load(0);
                });
            }
        }

        /// <summary>
        /// Passing id 0 opens the edit window for a new declaration.
        /// </summary>
        public override System.EventHandler AddItemClick
        {
            get
            {
                return new EventHandler(delegate (Object sender, EventArgs e)
                {
                    this.dtg_dra_edit(0);
                });
            }
        }

        public override System.EventHandler EditItemClick
        {
            get
            {
                // The declaration's header is edited from the declaration grid, an RCA report
                // from its grid; a closed declaration is not edited.
                if (this.GetActiveControl() == this.dtg_rca && this.dtg_rca.SelectedRows.Count == 1 && !this.dra_zamknieta())
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_rca_edit((Int64)this.dtg_rca.SelectedRows[0].Cells[this.dtg_rca_rca_id.Index].Value);
                    });
                }
                // This branch is reached when the RCA grid is not active or has no single selected
                // row, so the declaration header is edited instead.
                if (this.dtg_dra.SelectedRows.Count == 1 && !this.dra_zamknieta())
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_dra_edit(this.dra_id());
                    });
                }
                // Anything else, such as no selection, several selected rows or a closed
                // declaration, falls back to the base class's handler.
                return base.EditItemClick;
            }
        }

        public override System.EventHandler DellItemClick
        {
            get
            {
                // A closed declaration cannot be deleted; the same rule applies to closing it
                // again.
                if (this.dtg_dra.SelectedRows.Count == 1 && !this.dra_zamknieta())
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_dra_dell(this.dtg_dra.SelectedRows[0]);
                    });
                }
                return base.DellItemClick;
            }
        }

        public override System.EventHandler PrintItemClick
        {
            get
            {
                // Printing needs exactly one selected declaration, but unlike editing it is
                // allowed on a closed one.
                if (this.dtg_dra.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.Drukuj(sender, e, new WdrZusDra(this, this.dra_id()));
                    });
                }
                return base.PrintItemClick;
            }
        }

        public override bool CanClose
        {
            get { return true; }
        }

        public override System.EventHandler CloseItemClick
        {
            get
            {
                if (this.dtg_dra.SelectedRows.Count == 1 && !this.dra_zamknieta())
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_dra_close(false);
                    });
                }
                return base.CloseItemClick;
            }
        }

        public override System.EventHandler CloseUndoItemClick
        {
            get
            {
                // Reopening is offered only for a declaration that is closed, which mirrors
                // CloseItemClick.
                if (this.dtg_dra.SelectedRows.Count == 1 && this.dra_zamknieta())
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_dra_close(true);
                    });
                }
                return base.CloseUndoItemClick;
            }
        }

        public override System.EventHandler TopMenuExportItemClick
        {
            get
            {
                // The export writes one declaration per file, so it is offered only when exactly
                // one row is selected.
                if (this.dtg_dra.SelectedRows.Count == 1)
                {
                    return new EventHandler(this.mi_xml_Click);
                }
                return base.TopMenuExportItemClick;
            }
        }

        #endregion Properties

        #region Constructors

        public frm_zus_lista()
        {
            InitializeComponent();

            // With automatic columns turned off, the grids show only their designed columns, and
            // any extra columns in the loaded tables stay hidden.
            this.dtg_dra.AutoGenerateColumns = false;
            this.dtg_rca.AutoGenerateColumns = false;
            this.dtg_rsa.AutoGenerateColumns = false;
            this.dtg_rza.AutoGenerateColumns = false;
            this.dtg_rpa.AutoGenerateColumns = false;
            this.dtg_wys.AutoGenerateColumns = false;

            // Keeps the count label in step with the number of rows in the declaration grid.
            this.LinkLabelToDatagridview(this.dtg_dra, this.lbl_liczba, "deklaracji");
        }

        #endregion Constructors

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form finish painting before the first load, which blocks the UI thread.
            Application.DoEvents();
            this.dtg_dra_load(0);
        }

        /// <summary>
        /// Returns 0 when nothing is selected. Callers have to test for 0, because dtg_dra_load
        /// treats 0 as a request to reload the whole list.
        /// </summary>
        private Int64 dra_id()
        {
            return this.dtg_dra.SelectedRows.Count > 0 ? (Int64)this.dtg_dra.SelectedRows[0].Cells[this.dtg_dra_dra_id.Index].Value : 0;
        }

        /// <summary>
        /// Returns false when no row is selected, so the toolbar rules above cannot mistake an
        /// empty selection for a closed declaration.
        /// </summary>
        private bool dra_zamknieta()
        {
            return this.dtg_dra.SelectedRows.Count > 0 && (Boolean)this.dtg_dra.SelectedRows[0].Cells[this.dtg_dra_czy_zamknieta.Index].Value;
        }

        /// <summary>
        /// Runs one procedure in a transaction: a negative blad rolls back and shows info, anything
        /// else commits and shows info when the procedure gave one.
        /// </summary>
        private bool wykonaj(String operacja, Procedura procedura)
        {
            SqlTransaction transakcja = null;
            try
            {
                // Starting at -255 means a procedure that never sets blad is treated as a failure
                // and rolled back.
                Int16 blad = -255;
                String info = "";
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                procedura(transakcja, ref blad, ref info);
                if (blad < 0)
                {
                    transakcja.Rollback();
                    // The cursor is restored before the message box, so the wait cursor does not
                    // stay up while the message is open.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas " + operacja + " !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                if (!String.IsNullOrEmpty(info))
                    MessageBox.Show(this, info, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                // After a commit or rollback the transaction's Connection is null, so this check
                // avoids a second rollback when the exception came after Commit.
                if (transakcja != null && transakcja.Connection != null)
                    transakcja.Rollback();
                this.Cursor = Cursors.Default;
                App.OnError(this, operacja, ex);
                return false;
            }
        }

        private void dtg_dra_load(Int64 dra_id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dane = ZusDokDRA.pZusDokDRA_lst(App.SQLConnection, null, dra_id);
                // Id 0 rebinds the whole list; any other id merges (or drops) only that row.
                if (dra_id == 0)
                    this.dtg_dra.DataSource = new BindingSource(dane, null);
                else
                    AppUtils.AddDellDataRowToDataGridView(this.dtg_dra, this.dtg_dra_dra_id, dra_id, dane, true);
                this.Cursor = Cursors.Default;
                // Called directly so the report grids refresh even when the grid's selection did
                // not change after the rebind or merge.
                this.dtg_dra_SelectionChanged(this.dtg_dra, null);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania deklaracji", ex);
            }
        }

        /// <summary>The reports, their totals and the sendings of the selected declaration.</summary>
        private void dtg_dra_SelectionChanged(object sender, EventArgs e)
        {
            // With no declaration selected, every report grid is emptied and none of the queries
            // run.
            Int64 id = this.dra_id();
            if (id == 0)
            {
                this.dtg_rca.DataSource = this.dtg_rsa.DataSource = this.dtg_rza.DataSource = this.dtg_rpa.DataSource = this.dtg_wys.DataSource = null;
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.dtg_rca.DataSource = ZusDokRCA.pZusDokRCA_lst(App.SQLConnection, null, 0, id);
                this.dtg_rsa.DataSource = ZusDokRSA.pZusDokRSA_lst(App.SQLConnection, null, 0, id);
                this.dtg_rza.DataSource = ZusDokRZA.pZusDokRZA_lst(App.SQLConnection, null, 0, id);
                this.dtg_rpa.DataSource = ZusDokRPA.pZusDokRPA_lst(App.SQLConnection, null, 0, id);
                // The sending query returns a DataSet, and only its first table is shown.
                this.dtg_wys.DataSource = ZusDokDRA.pZusDokDRA_send_lst(App.SQLConnection, null, id, 0, 0).Tables[0];

                // Each sum query is read as exactly one row. The label text is built from its
                // columns as they come, with no number formatting.
                DataRow rsa = ZusDokRSA.pZusDokRSA_lst_sum(App.SQLConnection, null, id).Rows[0];
                this.lbl_rsa_sum.Text = "Osób: " + rsa["liczba_osob"] + "   dni: " + rsa["liczba_dni"] + "   kwota: " + rsa["kwota"];
                DataRow rza = ZusDokRZA.pZusDokRZA_lst_sum(App.SQLConnection, null, id).Rows[0];
                this.lbl_rza_sum.Text = "Osób: " + rza["liczba_osob"] + "   podstawa: " + rza["podzdr"] + "   składka: " + rza["sklzdr"];
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania raportów deklaracji", ex);
            }
        }

        private void dtg_dra_edit(Int64 dra_id)
        {
            using (frm_zus_dra_edit okno = new frm_zus_dra_edit(dra_id))
            {
                // After a save, the window's Dra_id holds the declaration's id, which for a new
                // declaration means its new row is merged into the list.
                if (okno.ShowDialog(this) == DialogResult.OK)
                    this.dtg_dra_load(okno.Dra_id);
            }
        }

        private void dtg_rca_edit(Int64 rca_id)
        {
            using (frm_zus_rca_edit okno = new frm_zus_rca_edit(rca_id))
            {
                // An RCA edit can change the declaration, so the whole declaration row is
                // reloaded, and that also reloads its reports.
                if (okno.ShowDialog(this) == DialogResult.OK)
                    this.dtg_dra_load(this.dra_id());
            }
        }

        private void dtg_dra_dell(DataGridViewRow row)
        {
            // The id is read before the confirmation, so the row used for the delete is the one
            // named in the question.
            Int64 id = (Int64)row.Cells[this.dtg_dra_dra_id.Index].Value;
            if (MessageBox.Show(this, "Czy usunąć deklarację nr " + row.Cells[this.dtg_dra_numer.Index].Value + " za " + row.Cells[this.dtg_dra_okres.Index].Value + " ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (this.wykonaj("usuwania deklaracji", (SqlTransaction t, ref Int16 blad, ref String info) =>
                ZusDokDRA.pZusDokDRA_del(App.SQLConnection, t, id, PS_Usr.Nazwa, ref blad, ref info)))
                this.dtg_dra_load(id);
        }

        /// <summary>Closes (or reopens) the selected declaration (tryb 1: this one declaration).</summary>
        private void dtg_dra_close(bool cofnij)
        {
            Int64 id = this.dra_id();
            // Besides the id, the close procedures need the number, year and month from the
            // selected row, and these cells must hold Int32 values.
            DataGridViewRow row = this.dtg_dra.SelectedRows[0];
            Int32 numer = (Int32)row.Cells[this.dtg_dra_numer.Index].Value;
            Int32 rok = (Int32)row.Cells[this.dtg_dra_rok.Index].Value;
            Int32 msc = (Int32)row.Cells[this.dtg_dra_msc.Index].Value;
            // Closing and reopening differ only in the procedure, so either one goes through
            // wykonaj with the same arguments, and a success reloads the row.
            bool wynik = cofnij
                ? this.wykonaj("cofania zamknięcia deklaracji", (SqlTransaction t, ref Int16 blad, ref String info) =>
                    ZusDokDRA.pZusDokDRA_close_undo(App.SQLConnection, t, 1, id, numer, rok, msc, PS_Usr.Nazwa, ref blad, ref info))
                : this.wykonaj("zamykania deklaracji", (SqlTransaction t, ref Int16 blad, ref String info) =>
                    ZusDokDRA.pZusDokDRA_close(App.SQLConnection, t, 1, id, numer, rok, msc, PS_Usr.Nazwa, ref blad, ref info));
            if (wynik)
                this.dtg_dra_load(id);
        }

        private void mi_wyslij_Click(object sender, EventArgs e)
        {
            // Marks the selected declaration as sent; a success reloads it, so the new sending
            // shows in the sendings grid.
            Int64 id = this.dra_id();
            if (id == 0)
                return;
            if (this.wykonaj("oznaczania wysłania deklaracji", (SqlTransaction t, ref Int16 blad, ref String info) =>
                ZusDokDRA.pZusDokDRA_send(App.SQLConnection, t, id, PS_Usr.Nazwa, ref blad, ref info)))
                this.dtg_dra_load(id);
        }

        /// <summary>Builds the person's report of the current row again from the payroll (correction).</summary>
        private void mi_korekta_Click(object sender, EventArgs e)
        {
            Int64 id = this.dra_id();
            // Only the grid on the active tab supplies an id. For example, on the RSA tab with a
            // current row of id 57 the result is rca 0, rsa 57, rza 0.
            Int64 rca_id = this.tab_poz.SelectedTab == this.tp_rca && this.dtg_rca.CurrentRow != null ? (Int64)this.dtg_rca.CurrentRow.Cells[this.dtg_rca_rca_id.Index].Value : 0;
            Int64 rsa_id = this.tab_poz.SelectedTab == this.tp_rsa && this.dtg_rsa.CurrentRow != null ? (Int64)this.dtg_rsa.CurrentRow.Cells[this.dtg_rsa_rsa_id.Index].Value : 0;
            Int64 rza_id = this.tab_poz.SelectedTab == this.tp_rza && this.dtg_rza.CurrentRow != null ? (Int64)this.dtg_rza.CurrentRow.Cells[this.dtg_rza_rza_id.Index].Value : 0;
            // The sum is 0 when the active tab is not RCA, RSA or RZA, or its grid has no current
            // row, and then nothing is corrected.
            if (id == 0 || rca_id + rsa_id + rza_id == 0)
                return;
            if (this.wykonaj("korekty raportu", (SqlTransaction t, ref Int16 blad, ref String info) =>
                ZusDokDRA.pZusDokPozKorekta(App.SQLConnection, t, id, rca_id, rsa_id, rza_id, ref blad, ref info)))
                this.dtg_dra_load(id);
        }

        /// <summary>The information for the insured (RMUA) of the selected declarations.</summary>
        private void mi_rmua_Click(object sender, EventArgs e)
        {
            DDane dZusDra = new DDane();
            // Unlike the other actions, this one uses every selected declaration, so several can
            // be printed together.
            foreach (DataGridViewRow row in this.dtg_dra.SelectedRows)
                dZusDra.Add((Int64)row.Cells[this.dtg_dra_dra_id.Index].Value);
            if (dZusDra.Count == 0)
                return;
            try
            {
                Int16 blad = -255;
                String info = "";
                this.Cursor = Cursors.WaitCursor;
                // The report is only read, so it runs without a transaction and does not go
                // through wykonaj. A negative blad means info holds the message to show.
                DataSet ds = ZusDokDRA.rZusDokRMUA(App.SQLConnection, null, dZusDra, 0, PS_Usr.UsrId, ref blad, ref info);
                this.Cursor = Cursors.Default;
                if (blad < 0)
                {
                    MessageBox.Show(this, info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.Drukuj(sender, e, new WdrRMUA(this, ds));
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "przygotowania RMUA", ex);
            }
        }

        private void mi_xml_Click(object sender, EventArgs e)
        {
            Int64 id = this.dra_id();
            if (id == 0)
                return;
            DataGridViewRow row = this.dtg_dra.SelectedRows[0];
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Pliki XML (*.xml)|*.xml";
                // The month is padded to two digits, so for month 3 and number 5 the name ends in
                // -03-5.xml.
                dialog.FileName = "DRA-" + row.Cells[this.dtg_dra_rok.Index].Value + "-" + ((Int32)row.Cells[this.dtg_dra_msc.Index].Value).ToString("00") + "-" + row.Cells[this.dtg_dra_numer.Index].Value + ".xml";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Any failure while building or writing the file lands in the catch below, and
                    // the success message is shown only after the write has finished.
                    this.xml_zapisz(id, dialog.FileName);
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "Plik został pomyślnie wygenerowany !", "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    App.OnError(this, "generowania pliku", ex);
                }
            }
        }

        /// <summary>
        /// The declaration set as a KEDU file for Płatnik: the program header, then the DRA and
        /// one document per RCA, RSA, RZA and RPA report, each row's non-empty columns as elements.
        /// </summary>
        private void xml_zapisz(Int64 dra_id, String plik)
        {
            // The header names the program and the running application's version, ahead of all the
            // documents.
            XElement kedu = new XElement("KEDU", new XAttribute("wersja_schematu", "1"),
                new XElement("naglowek.KEDU", new XElement("program", new XElement("symbol", "sBiznes"), new XElement("wersja", App.Wersja.ToString()))));
            // The documents are added in a fixed order: the DRA itself, then every RCA, RSA, RZA
            // and RPA. A report type with no rows adds nothing.
            kedu.Add(xml_dokumenty("ZUSDRA", ZusDokDRA.pZusDokDRA_lst(App.SQLConnection, null, dra_id)));
            kedu.Add(xml_dokumenty("ZUSRCA", ZusDokRCA.GetDataToXML(App.SQLConnection, null, dra_id)));
            kedu.Add(xml_dokumenty("ZUSRSA", ZusDokRSA.GetDataToXML(App.SQLConnection, null, dra_id)));
            kedu.Add(xml_dokumenty("ZUSRZA", ZusDokRZA.GetDataToXML(App.SQLConnection, null, dra_id)));
            kedu.Add(xml_dokumenty("ZUSRPA", ZusDokRPA.GetDataToXML(App.SQLConnection, null, dra_id)));
            // XElement's text leaves out the XML declaration, so it is written in front by hand.
            // The file is UTF-8 without a byte order mark and replaces any file already at that
            // path.
            File.WriteAllText(plik, new XDeclaration("1.0", "UTF-8", null) + Environment.NewLine + kedu, new UTF8Encoding(false));
        }

        private static XElement[] xml_dokumenty(String nazwa, DataTable dane)
        {
            // The first column supplies the id_dokumentu attribute and is also written as an
            // element. Null columns are left out, dates are written as yyyy-MM-dd, and booleans as
            // 1 or 0. Everything else uses the invariant culture, so a decimal 1234.5 is written
            // with a dot under any system culture.
            return dane.Rows.Cast<DataRow>().Select(r => new XElement(nazwa, new XAttribute("id_dokumentu", r[0]),
                dane.Columns.Cast<DataColumn>().Where(c => !(r[c] is DBNull)).Select(c => new XElement(c.ColumnName,
                    r[c] is DateTime ? ((DateTime)r[c]).ToString("yyyy-MM-dd") : r[c] is Boolean ? ((Boolean)r[c] ? "1" : "0") : Convert.ToString(r[c], CultureInfo.InvariantCulture))))).ToArray();
        }

        #endregion Methods
    }
}
