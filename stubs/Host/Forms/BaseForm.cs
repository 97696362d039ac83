// Stand-in for the ERP host's form base (BaseForm, also named FormList): the action handlers the
// module's forms override, their context menu, printing through the report stand-in and grid helpers.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RapidsBiznes.Controls
{
    public class BaseForm : Form
    {
        public enum FormListRodzaj
        {
            Edycja,
            Lista,
            ListaPrzegladarki
        }

        public FormListRodzaj Rodzaj { get; set; }
        public RapidsBiznes.SQL.Obiekt DokTyp { get; set; }
        public int HightFactor { get; set; }
        public bool DataChenged { get; set; }

        // The actions a form offers; null means "not available now". A form overrides the getters.
        public virtual EventHandler AddItemClick { get { return null; } }
        public virtual EventHandler AddPodItemClick { get { return null; } }
        public virtual string AddPodItemText { get { return "Dodaj podrzędny"; } }
        public virtual EventHandler EditItemClick { get { return null; } }
        public virtual EventHandler DellItemClick { get { return null; } }
        public virtual EventHandler PreViewItemClick { get { return null; } }
        public virtual EventHandler SelectItemClick { get { return null; } }
        public virtual EventHandler RefreshItemClick { get { return null; } }
        public virtual EventHandler PrintItemClick { get { return null; } }
        public virtual bool CanClose { get { return false; } }
        public virtual EventHandler CloseItemClick { get { return null; } }
        public virtual EventHandler CloseUndoItemClick { get { return null; } }
        public virtual bool CanKsi { get { return false; } }
        public virtual EventHandler KsiItemClick { get { return null; } }
        public virtual EventHandler KsiUndoItemClick { get { return null; } }
        public virtual bool TopMenuCanDekret { get { return false; } }
        public virtual EventHandler TopMenuDekretItemClick { get { return null; } }
        public virtual EventHandler TopMenuExportItemClick { get { return null; } }
        public virtual EventHandler TopMenuFilesItemClik { get { return null; } }
        public virtual EventHandler TopMenuNotesItemClik { get { return null; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            AppGridSetColumns();
        }

        /// <summary>Applies the user's saved grid layout; the stand-in saves none.</summary>
        public virtual void AppGridSetColumns()
        {
        }

        /// <summary>Restores the user's saved filters; the stand-in saves none.</summary>
        public void AppFormsFiltrSet()
        {
        }

        /// <summary>The actions changed; the stand-in has no top menu, the actions are offered by PrepareContextMenu.</summary>
        public void OnTopMenuItemsChanged()
        {
        }

        /// <summary>A menu with one item for each action available now; each item runs that action.</summary>
        public ContextMenuStrip PrepareContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            DodajPozycje(menu, "Dodaj", AddItemClick);
            DodajPozycje(menu, AddPodItemText, AddPodItemClick);
            DodajPozycje(menu, "Edytuj", EditItemClick);
            DodajPozycje(menu, "Usuń", DellItemClick);
            DodajPozycje(menu, "Podgląd", PreViewItemClick);
            DodajPozycje(menu, "Wybierz", SelectItemClick);
            DodajPozycje(menu, "Odśwież", RefreshItemClick);
            DodajPozycje(menu, "Drukuj", PrintItemClick);
            if (CanClose)
            {
                DodajPozycje(menu, "Zatwierdź", CloseItemClick);
                DodajPozycje(menu, "Cofnij zatwierdzenie", CloseUndoItemClick);
            }
            if (CanKsi)
            {
                DodajPozycje(menu, "Księguj", KsiItemClick);
                DodajPozycje(menu, "Cofnij księgowanie", KsiUndoItemClick);
            }
            if (TopMenuCanDekret)
                DodajPozycje(menu, "Dekretacja", TopMenuDekretItemClick);
            DodajPozycje(menu, "Eksport", TopMenuExportItemClick);
            DodajPozycje(menu, "Pliki", TopMenuFilesItemClik);
            DodajPozycje(menu, "Notatki", TopMenuNotesItemClik);
            return menu;
        }

        private static void DodajPozycje(ContextMenuStrip menu, string tekst, EventHandler akcja)
        {
            if (akcja != null)
                menu.Items.Add(tekst, null, akcja);
        }

        public void ShowContextMenu(Control control, Point punkt)
        {
            PrepareContextMenu().Show(control, punkt);
        }

        /// <summary>Screen point under the clicked menu item or control, moved up when the menu would not fit below.</summary>
        public Point GetPrintContextMenuShowPoint(object sender, ContextMenuStrip menu)
        {
            Point punkt = Cursor.Position;
            ToolStripItem item = sender as ToolStripItem;
            if (item != null && item.Owner != null)
                punkt = item.Owner.PointToScreen(new Point(item.Bounds.Left, item.Bounds.Bottom));
            else if (sender is Control)
                punkt = ((Control)sender).PointToScreen(new Point(0, ((Control)sender).Height));
            if (punkt.Y + menu.Height > Screen.FromPoint(punkt).WorkingArea.Bottom)
                punkt.Y -= menu.Height;
            return punkt;
        }

        /// <summary>The focused control, looked up through nested containers.</summary>
        public Control GetActiveControl()
        {
            Control c = ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                c = ((ContainerControl)c).ActiveControl;
            return c;
        }

        /// <summary>Keeps the label showing "( liczba {nazwa} : selected / all )" for the grid's rows.</summary>
        public void LinkLabelToDatagridview(DataGridView grid, Label label, string nazwa)
        {
            EventHandler odswiez = delegate
            {
                int wszystkie = grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0);
                label.Text = "( liczba " + nazwa + " : " + grid.SelectedRows.Count + " / " + wszystkie + " )";
            };
            grid.RowsAdded += delegate { odswiez(grid, EventArgs.Empty); };
            grid.RowsRemoved += delegate { odswiez(grid, EventArgs.Empty); };
            grid.DataBindingComplete += delegate { odswiez(grid, EventArgs.Empty); };
            grid.SelectionChanged += odswiez;
            odswiez(grid, EventArgs.Empty);
        }

        /// <summary>Writes the grid's visible columns as a CSV file (";"-separated) that the user names.</summary>
        public void ExportGridToFile(DataGridView grid, string nazwa)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { FileName = nazwa + ".csv", Filter = "CSV (*.csv)|*.csv" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                DataGridViewColumn[] kolumny = grid.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible).OrderBy(k => k.DisplayIndex).ToArray();
                StringBuilder csv = new StringBuilder();
                csv.AppendLine(string.Join(";", kolumny.Select(k => PoleCsv(k.HeaderText))));
                foreach (DataGridViewRow wiersz in grid.Rows)
                    if (!wiersz.IsNewRow)
                        csv.AppendLine(string.Join(";", kolumny.Select(k => PoleCsv(Convert.ToString(wiersz.Cells[k.Index].FormattedValue)))));
                File.WriteAllText(dialog.FileName, csv.ToString(), Encoding.UTF8);
            }
        }

        private static string PoleCsv(string tekst)
        {
            if (tekst.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0)
                return tekst;
            return "\"" + tekst.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Prepares each report and shows the ready ones in the report preview.</summary>
        public void Drukuj(object sender, EventArgs e, params RaportBase[] raporty)
        {
            foreach (RaportBase raport in raporty)
            {
                raport.PrepareRaport();
                if (raport.IsReadyToShow())
                    raport.Show();
            }
        }

        /// <summary>
        /// Prints one report; czyWybor asks for a choice among the document's printouts, and the
        /// stand-in has one printout per report, so the report is printed as it is.
        /// </summary>
        public void Drukuj(object sender, EventArgs e, RaportBase raport, bool czyWybor)
        {
            Drukuj(sender, e, raport);
        }

        /// <summary>The files attached to the object with the form's DokTyp and this id.</summary>
        public static void ShowFiles(Form okno, BaseForm forma, long id)
        {
            using (RapidsBiznes.Forms.frm_obiekt_pliki dialog = new RapidsBiznes.Forms.frm_obiekt_pliki(forma.DokTyp, id))
                dialog.ShowDialog(RapidsBiznes.Forms.DialogOkAnuluj.Wlasciciel(okno));
        }

        /// <summary>The notes of the object with the form's DokTyp and this id.</summary>
        public static void ShowNotes(Form okno, BaseForm forma, long id)
        {
            using (RapidsBiznes.Forms.frm_obiekt_notatki dialog = new RapidsBiznes.Forms.frm_obiekt_notatki(forma.DokTyp, id))
                dialog.ShowDialog(RapidsBiznes.Forms.DialogOkAnuluj.Wlasciciel(okno));
        }
    }

    /// <summary>The other name of BaseForm.</summary>
    public class FormList : BaseForm
    {
    }

    /// <summary>A form that runs the host's system jobs (no members are called).</summary>
    public interface SysRunInterface
    {
    }
}
