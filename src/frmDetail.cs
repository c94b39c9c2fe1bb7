/*
 * Shows, in a modal dialog, the batch-run log records for one program and work date, one grid row
 * per record, plus an elapsed-time column. A caller invokes fnDisplayPop, which binds Sheet to the
 * grid's sheet, rebuilds the columns through init, fills the rows from the query and then blocks
 * in ShowDialog. init must run before any cell is written, because cells are found by column name.
 * Pressing Escape, on the form or in the grid, closes the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using CommonDA;

namespace BATCHSEARCH
{
    public partial class frmDetail : Form
    {
        public frmDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// rsCOMP both titles the header label and, with rsWDAT, filters the query. Any exception
        /// thrown before ShowDialog, including a failed date parse, is shown in a message box and
        /// the dialog never opens.
        /// </summary>
        public void fnDisplayPop(Form roFrm, string rsCOMP, string rsWDAT)
        {
            try
            {
                lblCOMP.Text = "   " + rsCOMP;
                // Sheet must be assigned before init, since init and every cell write below go
                // through it.
                Sheet = this.spdList.winSpread_Sheet1;
                init();                
                DateTime ldatsTime; DateTime ldatETime; TimeSpan ldatDiffTime;

                DataTable ldt = clsDaMIVENIX.fnSelectProgramLogTimer(rsWDAT, rsCOMP, true);

                // Rows are cleared and then grown by one per record, so each record's cells are
                // always written to the last row, Rows.Count - 1.
                Sheet.Rows.Count = 0;
                for(int i = 0; i < ldt.Rows.Count; i++)
                {
                    Sheet.Rows.Count += 1;
                    Sheet.Cells[Sheet.Rows.Count - 1, Sheet.Columns["AAPCOMP"].Index].Value = ldt.Rows[i]["AAPCOMP"].ToString().Trim();
                    Sheet.Cells[Sheet.Rows.Count - 1, Sheet.Columns["AAPSDAT"].Index].Value = string.Format("{0:####-##-##}", Fn.FormatStringToDate(ldt.Rows[i]["AAPSDAT"].ToString().Trim()));
                    Sheet.Cells[Sheet.Rows.Count - 1, Sheet.Columns["AAPSTIM"].Index].Value = string.Format("{0:##:##:##}", Fn.FormatStringToTime(ldt.Rows[i]["AAPSTIM"].ToString().Trim()));
                    Sheet.Cells[Sheet.Rows.Count - 1, Sheet.Columns["AAPEDAT"].Index].Value = string.Format("{0:####-##-##}", Fn.FormatStringToDate(ldt.Rows[i]["AAPEDAT"].ToString().Trim()));
                    Sheet.Cells[Sheet.Rows.Count - 1, Sheet.Columns["AAPETIM"].Index].Value = string.Format("{0:##:##:##}", Fn.FormatStringToTime(ldt.Rows[i]["AAPETIM"].ToString().Trim()));
                    Sheet.Cells[Sheet.Rows.Count - 1, Sheet.Columns["AAPRGIP"].Index].Value = ldt.Rows[i]["AAPRGIP"].ToString().Trim();
                    Sheet.Cells[Sheet.Rows.Count - 1, Sheet.Columns["AAPSTAT"].Index].Value = ldt.Rows[i]["AAPSTAT"].ToString().Trim();
                                        
                    // The start moment is built as date text, a space, then time text; if
                    // Convert.ToDateTime cannot parse that, a FormatException goes to the catch.
                    ldatsTime = Convert.ToDateTime(Fn.FormatStringToDate(ldt.Rows[i]["AAPSDAT"].ToString().Trim()) + " " + Fn.FormatStringToTime(ldt.Rows[i]["AAPSTIM"].ToString().Trim()));
                    // If either end field is blank, the elapsed time is measured up to the current
                    // clock instead, so the value changes each time the dialog is opened.
                    if( ldt.Rows[i]["AAPEDAT"].ToString().Trim() == "" || ldt.Rows[i]["AAPETIM"].ToString().Trim() == "" )
                    {
                        ldatETime = DateTime.Now;                        
                    }
                    else
                    {
                        ldatETime = Convert.ToDateTime(Fn.FormatStringToDate(ldt.Rows[i]["AAPEDAT"].ToString().Trim()) + " " + Fn.FormatStringToTime(ldt.Rows[i]["AAPETIM"].ToString().Trim()));                    
                    }
                    ldatDiffTime = ldatETime - ldatsTime;
                    // Whole days are counted into the hours, so a run of 1 day 2h 3m 4s displays
                    // as 26:03:04.
                    Sheet.Cells[Sheet.Rows.Count - 1, Sheet.Columns["DIFFTIME"].Index].Value = string.Format("{0:##:##:##}", ((int)ldatDiffTime.TotalHours).ToString().PadLeft(2, '0') + ":" + ldatDiffTime.Minutes.ToString().PadLeft(2, '0') + ":" + ldatDiffTime.Seconds.ToString().PadLeft(2, '0'));
                }

                // roFrm becomes the owner, and this call returns only once the dialog is closed.
                this.ShowDialog(roFrm);
                
            }
            catch ( Exception ex )
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clears all columns and adds the eight columns in display order. Their names are the keys
        /// fnDisplayPop uses to find cells, so a renamed column here must also be renamed there.
        /// </summary>
        void init()
        {            
            Sheet.ColumnCount = 0;
            spdList.SetCol("AAPCOMP", "프로그램", 120, false, FarPoint.Win.Spread.Model.SortIndicator.None, FarPoint.Win.Spread.CellHorizontalAlignment.Left, FarPoint.Win.Spread.CellVerticalAlignment.Center, false);
            spdList.SetCol("AAPSDAT", "시행일자", 80, false, FarPoint.Win.Spread.Model.SortIndicator.None, FarPoint.Win.Spread.CellHorizontalAlignment.Left, FarPoint.Win.Spread.CellVerticalAlignment.Center, false);
            spdList.SetCol("AAPSTIM", "시행시간", 80, false, FarPoint.Win.Spread.Model.SortIndicator.None, FarPoint.Win.Spread.CellHorizontalAlignment.Left, FarPoint.Win.Spread.CellVerticalAlignment.Center, false);
            spdList.SetCol("AAPEDAT", "종료일자", 80, false, FarPoint.Win.Spread.Model.SortIndicator.None, FarPoint.Win.Spread.CellHorizontalAlignment.Left, FarPoint.Win.Spread.CellVerticalAlignment.Center, false);
            spdList.SetCol("AAPETIM", "종료시간", 80, false, FarPoint.Win.Spread.Model.SortIndicator.None, FarPoint.Win.Spread.CellHorizontalAlignment.Left, FarPoint.Win.Spread.CellVerticalAlignment.Center, false);
            spdList.SetCol("AAPRGIP", "적재IP", 100, false, FarPoint.Win.Spread.Model.SortIndicator.None, FarPoint.Win.Spread.CellHorizontalAlignment.Left, FarPoint.Win.Spread.CellVerticalAlignment.Center, false);
            spdList.SetCol("AAPSTAT", "상태", 60, false, FarPoint.Win.Spread.Model.SortIndicator.None, FarPoint.Win.Spread.CellHorizontalAlignment.Left, FarPoint.Win.Spread.CellVerticalAlignment.Center, false);
            spdList.SetCol("DIFFTIME", "종료-시작", 80, false, FarPoint.Win.Spread.Model.SortIndicator.None, FarPoint.Win.Spread.CellHorizontalAlignment.Left, FarPoint.Win.Spread.CellVerticalAlignment.Center, false);
            // Turned off so that the widths given to SetCol above are not resized to fit the data.
            Sheet.DataAutoSizeColumns = false;            
        }

        /// <summary>
        /// With KeyPreview set, the form sees key presses before the focused control, so Escape
        /// closes the dialog wherever focus is.
        /// </summary>
        private void frmDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Escape pressed while the grid has focus also closes the form.
        /// </summary>
        private void spdList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
