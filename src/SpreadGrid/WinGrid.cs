/*
 * Grid control built on DataGridView through FpSpread that exposes its sheet and adds columns one
 * call at a time. Each call sets the column's width, edit flag, sort glyph, alignment and
 * visibility.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

namespace SpreadGrid
{
    public class WinGrid : FpSpread
    {
        public WinGrid()
        {
            winSpread_Sheet1 = new SheetView(this);
        }

        public SheetView winSpread_Sheet1 { get; }

        /// <summary>
        /// Appends to the sheet a column found by rsName, headed rsHeader, riWidth wide.
        /// </summary>
        public void SetCol(string rsName, string rsHeader, int riWidth, bool rbEditable, SortIndicator roSort, CellHorizontalAlignment roHAlign, CellVerticalAlignment roVAlign, bool rbHidden)
        {
            // Add returns the new column's index, which is used to fetch the column back.
            DataGridViewColumn loCol = winSpread_Sheet1.Columns[winSpread_Sheet1.Columns.Add(rsName, rsHeader)];
            loCol.Width = riWidth;
            loCol.ReadOnly = !rbEditable;
            loCol.HeaderCell.SortGlyphDirection = (SortOrder)roSort;
            // Left (1) times Center (16) gives 16, which is
            // DataGridViewContentAlignment.MiddleLeft.
            loCol.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)((int)roHAlign * (int)roVAlign);
            loCol.Visible = !rbHidden;
        }
    }
}
