// Stand-in for the ERP host's visual settings (RapidsBiznes.VisualSettings): the colour set that
// designers bind forms and grids to, and the helpers that paint grid rows and button cells.
using System.Drawing;
using System.Windows.Forms;

namespace RapidsBiznes
{
    public static class VisualSettings
    {
        /// <summary>The application's colours; a new set holds the defaults.</summary>
        public class VisualColors
        {
            public Color AppColor { get; set; } = SystemColors.Control;
            public Color GridFirstRow { get; set; } = Color.Empty;
            public Color GridSecondRow { get; set; } = Color.Beige;
            public Color Nie_aktywny_kolor { get; set; } = Color.Black;
        }

        private static readonly VisualColors Kolory = new VisualColors();

        /// <summary>Colours the row being painted: GridFirstRow for even rows, GridSecondRow for odd ones.</summary>
        public static void ExtendedGridRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            ExtendedGridRowPrePaint(sender, e, false, Color.Empty);
        }

        /// <summary>As above; when wyroznij is true the row's text is drawn in kolor.</summary>
        public static void ExtendedGridRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e, bool wyroznij, Color kolor)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex < 0 || e.RowIndex >= grid.Rows.Count)
                return;
            DataGridViewCellStyle style = grid.Rows[e.RowIndex].DefaultCellStyle;
            style.BackColor = e.RowIndex % 2 == 0 ? Kolory.GridFirstRow : Kolory.GridSecondRow;
            style.ForeColor = wyroznij ? kolor : Color.Empty;
        }

        /// <summary>Paints the cell, then the image centred on it.</summary>
        public static void PaintButtonCellImage(DataGridViewCellPaintingEventArgs e, Image image, DataGridViewPaintParts parts)
        {
            e.Paint(e.CellBounds, parts);
            e.Graphics.DrawImage(image, e.CellBounds.X + (e.CellBounds.Width - image.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - image.Height) / 2, image.Width, image.Height);
            e.Handled = true;
        }
    }
}
