// Stand-in for the ERP host's grid helpers: merge one re-read row into a bound grid, and select
// a grid row by its id.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RapidsBiznes
{
    public static class AppUtils
    {
        /// <summary>
        /// Puts the row with that id from dane into the grid's bound table: updates the row with the
        /// same id, adds it when the grid has none, or removes the grid's row when dane has none.
        /// The id is the column's DataPropertyName. An unbound grid is bound to dane. zaznacz selects the row.
        /// </summary>
        public static void AddDellDataRowToDataGridView(DataGridView grid, DataGridViewColumn kolumna, long id, DataTable dane, bool zaznacz = false)
        {
            DataTable tabela = Tabela(grid.DataSource);
            if (tabela == null)
                grid.DataSource = dane;
            else
            {
                string klucz = kolumna.DataPropertyName;
                DataRow stary = Wiersz(tabela, klucz, id);
                DataRow nowy = Wiersz(dane, klucz, id);
                if (nowy == null)
                {
                    if (stary != null) { grid.CurrentCell = null; tabela.Rows.Remove(stary); }
                }
                else if (stary == null)
                    tabela.ImportRow(nowy);
                else
                    foreach (DataColumn c in tabela.Columns)
                        if (!c.ReadOnly && dane.Columns.Contains(c.ColumnName))
                            stary[c] = nowy[c.ColumnName];
            }
            if (zaznacz)
                SelectDataGridViewRowById(grid, kolumna, id);
        }

        /// <summary>Makes the grid row whose cell in that column holds the id the selected, current row.</summary>
        public static void SelectDataGridViewRowById(DataGridView grid, DataGridViewColumn kolumna, object id)
        {
            DataGridViewRow wiersz = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells[kolumna.Index].Value, id));
            if (wiersz == null) return;
            grid.ClearSelection();
            DataGridViewCell komorka = wiersz.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (komorka != null) grid.CurrentCell = komorka;
            wiersz.Selected = true;
        }

        private static DataTable Tabela(object zrodlo)
        {
            if (zrodlo is BindingSource bs) return Tabela(bs.DataSource);
            if (zrodlo is DataView dv) return dv.Table;
            return zrodlo as DataTable;
        }

        private static DataRow Wiersz(DataTable tabela, string klucz, long id)
        {
            return tabela.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted
                && !(r[klucz] is DBNull) && Convert.ToInt64(r[klucz]) == id);
        }
    }
}
