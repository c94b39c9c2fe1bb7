// Stand-in for the FarPoint Spread control (not served by any registry): only the members that
// the project calls, handing the rows, columns and cells to WinForms' DataGridView.
using System.Windows.Forms;

namespace FarPoint.Win.Spread
{
    // DataGridView already shows its scroll bars as needed.
    public enum ScrollBarPolicy { AsNeeded }

    // Values chosen so that horizontal * vertical is the DataGridViewContentAlignment.
    public enum CellHorizontalAlignment { Left = 1 }
    public enum CellVerticalAlignment { Center = 16 }

    public class FpSpread : DataGridView
    {
        public FpSpread()
        {
            AllowUserToAddRows = false;
        }
        public new ScrollBarPolicy HorizontalScrollBar { get; set; }
        public new ScrollBarPolicy VerticalScrollBar { get; set; }
    }

    public class SheetView
    {
        private readonly DataGridView grid;
        public SheetView(DataGridView roGrid)
        {
            grid = roGrid;
            Rows = new RowCollection(roGrid);
            Cells = new CellCollection(roGrid);
        }
        public RowCollection Rows { get; }
        public CellCollection Cells { get; }
        public DataGridViewColumnCollection Columns { get { return grid.Columns; } }
        public int ColumnCount { get { return grid.ColumnCount; } set { grid.ColumnCount = value; } }
        public bool DataAutoSizeColumns
        {
            get { return grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.AllCells; }
            set { grid.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.AllCells : DataGridViewAutoSizeColumnsMode.None; }
        }
    }

    public class RowCollection
    {
        private readonly DataGridView grid;
        public RowCollection(DataGridView roGrid) { grid = roGrid; }
        public int Count { get { return grid.RowCount; } set { grid.RowCount = value; } }
    }

    public class CellCollection
    {
        private readonly DataGridView grid;
        public CellCollection(DataGridView roGrid) { grid = roGrid; }
        public DataGridViewCell this[int row, int column] { get { return grid[column, row]; } }
    }
}

namespace FarPoint.Win.Spread.Model
{
    // None is SortOrder.None, the header's sort glyph.
    public enum SortIndicator { None = 0 }
}
