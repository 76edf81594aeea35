/*
 * Builds Excel worksheets from WinForms DataGridView contents through Office interop and then
 * shows the unsaved workbook to the user. Each public entry point starts a hidden Excel instance
 * with one right-to-left sheet and writes a merged title row. Some entry points then add a patient
 * filter block. Grids are written with addDataAndHeadersToExcelFile or its _details variant and
 * styled with formatExcelFile, with sections separated by thin gray merged rows. Positions are
 * 1-based Excel row and column numbers that each step returns or advances, so writers and
 * formatters must count the same visible columns and the same rows accepted by
 * MyTools.RowHasValues. The visit report also loads database data per visit into three off-screen
 * grids and adds HYPERLINK formulas for media files found in the visit's folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DAL;
using BL;
using ClinicApp.DBC;
using DAL;
using System.Linq;
using System.IO;

namespace ClinicApp.PL
{
    /// <summary>
    /// Holds only static helpers; the single shared field is the label provider, so the methods
    /// keep no state between exports beyond the Excel objects each one creates.
    /// </summary>
    public class ExportToExcel
    {
        /// <summary>
        /// Supplies localized header and caption text by numeric key for the detail grids, the
        /// visit header and CreatDgvColumns.
        /// </summary>
        private static BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>
        /// Exports one grid: a title merged across its visible columns in row 1, column headers in
        /// row 5 and data from row 6, then a gray band. For 3 data rows, data fills rows 6 to 8,
        /// row 9 stays blank and the band lands on row 10.
        /// </summary>
        public static void exportGridViewToExcel(DataGridView dgv_items, string report_Sheet_Name, int zoomPerc)
        {
            try
            {
                // Creating the Application object starts an Excel process; it stays hidden while
                // cells are written and is shown only at the end.
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;
                // With one sheet per new workbook, the workbook added next has a single sheet, and
                // ActiveSheet returns that sheet.
                excelApp.SheetsInNewWorkbook = 1;
                Microsoft.Office.Interop.Excel._Workbook oBook = excelApp.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oBook.ActiveSheet;
                // ActiveWindow exists only after a workbook has been added, so the zoom must be
                // set after Workbooks.Add.
                excelApp.ActiveWindow.Zoom = zoomPerc;
                oSheet.Name = report_Sheet_Name;
                excelApp.Windows.Application.ActiveWindow.DisplayGridlines = false;
                // Right-to-left puts column 1 at the right edge of the window, so the layout reads
                // from the right.
                oSheet.DisplayRightToLeft = true;
                //determine Max Column Index
                int maxColIndex = getDgvColumnsVisibleCount(dgv_items);
                //set Report Header 
                setExcelReprtHeader(oSheet, report_Sheet_Name, maxColIndex);
                // Rows 2 to 4 stay empty between the title and the header row.
                int startRowIndex = 5; int startColIndex = 1;
                //add data to excel file 
                addDataAndHeadersToExcelFile(dgv_items, oSheet, startRowIndex, startColIndex, false, "");
                //format excel file
                formatExcelFile(dgv_items, oSheet, startRowIndex, startColIndex);

                // The writer placed data at rows 6 to 5+n for n exported rows, so 5+n+2 leaves one
                // blank row before the gray band.
                startRowIndex += getDgvRowsCountHaveData(dgv_items) + 2;
                drowLightGrayLine(oSheet, startRowIndex, maxColIndex, 5);
                // The workbook is handed to the user unsaved; this method does not save it or
                // close Excel.
                excelApp.Visible = true;
            }
            catch (Exception ex)
            {
                // Any failure, including a failure to start Excel, ends the export here with only
                // the exception message shown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same layout as the single-grid export, except that a patient id/name block sits between
        /// the title and the grid. The grid's header row comes from the row of the block's gray
        /// band plus 2. With both texts given, the band is on row 5 and headers are on row 7. With
        /// both texts empty, the band is on row 3 and headers are on row 5, which matches the other
        /// overload.
        /// </summary>
        public static void exportGridViewToExcel(DataGridView dgv_items, string patientId_txt, string patientID_lbl,
                                                 string patientName_txt, string patientName_lbl,
                                                 string report_Sheet_Name, int zoomPerc)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;
                excelApp.SheetsInNewWorkbook = 1;
                Microsoft.Office.Interop.Excel._Workbook oBook = excelApp.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oBook.ActiveSheet;
                excelApp.ActiveWindow.Zoom = zoomPerc;
                oSheet.Name = report_Sheet_Name;
                excelApp.Windows.Application.ActiveWindow.DisplayGridlines = false;
                oSheet.DisplayRightToLeft = true;
                //determine Max Column Index
                int maxColIndex = getDgvColumnsVisibleCount(dgv_items);
                //set Report Header 
                setExcelReprtHeader(oSheet, report_Sheet_Name, maxColIndex);
                // addFilterDataToExcel_details returns the row of its gray band, and +2 leaves one
                // blank row after it.
                int startRowIndex = addFilterDataToExcel_details(oSheet, patientId_txt, patientID_lbl, patientName_txt, patientName_lbl, maxColIndex) + 2;
                int startColIndex = 1;
                //add data to excel file 
                addDataAndHeadersToExcelFile(dgv_items, oSheet, startRowIndex, startColIndex, false, "");
                //format excel file
                formatExcelFile(dgv_items, oSheet, startRowIndex, startColIndex);
                startRowIndex += getDgvRowsCountHaveData(dgv_items) + 2;
                drowLightGrayLine(oSheet, startRowIndex, maxColIndex, 5);
                excelApp.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Places two grids side by side under one title. dgv_1 starts at column 1, and dgv_2
        /// starts one empty column after dgv_1's last visible column. Each grid gets a pink label
        /// row, then headers, then data.
        /// </summary>
        public static void DrowMultiGrid(DataGridView dgv_1, string dgv_1_Lable, DataGridView dgv_2, string dgv_2_lable, string report_Sheet_Name)
        {
            try
            {

                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;
                excelApp.SheetsInNewWorkbook = 1;
                Microsoft.Office.Interop.Excel._Workbook oBook = excelApp.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oBook.ActiveSheet;
                oSheet.Name = report_Sheet_Name;
                excelApp.Windows.Application.ActiveWindow.DisplayGridlines = false;
                oSheet.DisplayRightToLeft = true;
                //determine Max Column Index
                int maxColIndex = getDgvColumnsVisibleCount(dgv_1) + getDgvColumnsVisibleCount(dgv_2) + 2;
                //set Report Header 
                setExcelReprtHeader(oSheet, report_Sheet_Name, maxColIndex);
                //initial start cols rows 
                int startColIndex = 1;
                // Row 3 holds the grid labels, row 4 the headers, and data starts on row 5.
                int startRowIndex = 3;
                //add data to excel file
                addDataAndHeadersToExcelFile(dgv_1, oSheet, startRowIndex, 1, true, dgv_1_Lable);
                //format excel file
                formatExcelFile(dgv_1, oSheet, startRowIndex + 1, 1);

                // Skipping one column after dgv_1's visible width leaves a blank separator column.
                startColIndex = getDgvColumnsVisibleCount(dgv_1) + 2;
                //add data to excel file 
                addDataAndHeadersToExcelFile(dgv_2, oSheet, startRowIndex, startColIndex, true, dgv_2_lable);
                //format excel file
                formatExcelFile(dgv_2, oSheet, startRowIndex + 1, startColIndex);

                // The taller grid sets the band position. For 5 data rows in the taller grid, data
                // fills rows 5 to 9, row 10 stays blank and the band is on 3+5+3 = 11.
                startRowIndex += maxCount(getDgvRowsCountHaveData(dgv_1), getDgvRowsCountHaveData(dgv_2), 0) + 3;
                drowLightGrayLine(oSheet, startRowIndex, maxColIndex, 5);
                excelApp.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Styles a grid already written at gridRowIndex (its header row) and excelColIndex in five
        /// passes. The header block is styled first, then whole data rows with alternating default
        /// styles, then each cell's own style, then a border on each header cell, and finally
        /// column widths. Data rows must be contiguous below the header and must be picked by the
        /// same RowHasValues filter the writer used, or styles land on the wrong rows.
        /// </summary>
        private static void formatExcelFile(DataGridView dgv_items, Microsoft.Office.Interop.Excel._Worksheet oSheet, int gridRowIndex, int excelColIndex)
        {
            // Divides a grid column's pixel width to get an Excel column width; a 200-pixel column
            // becomes 200/7.16 ≈ 27.9.
            double excelColWidthRatio = 7.16;
            int dgvVisibleColCount = getDgvColumnsVisibleCount(dgv_items); ;
            Microsoft.Office.Interop.Excel.Range range;
            string cellAddress_tl = CellAddress(oSheet, gridRowIndex, excelColIndex);
            // The block covers one Excel column per visible grid column; starting at column 5 with
            // 4 visible columns it spans 5 to 8.
            string cellAddress_br = CellAddress(oSheet, gridRowIndex, excelColIndex + dgvVisibleColCount - 1);
            range = oSheet.Range[cellAddress_tl, cellAddress_br];
            range.EntireRow.AutoFit();
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            //Header format
            Color headerBackColor = dgv_items.ColumnHeadersDefaultCellStyle.BackColor;
            Color exportedHeaderBackColor;
            // Rebuilding the color from its ARGB parts drops any known or system color identity.
            // ColorTranslator.ToOle then yields a plain RGB value rather than a system color code.
            exportedHeaderBackColor = Color.FromArgb(headerBackColor.A, dgv_items.ColumnHeadersDefaultCellStyle.BackColor.R, dgv_items.ColumnHeadersDefaultCellStyle.BackColor.G, dgv_items.ColumnHeadersDefaultCellStyle.BackColor.B);
            // The global flag decides whether grid colors are carried into Excel at all; fonts,
            // borders and alignment are applied either way.
            if (DAL.System_Varibles._EXPORT_WITH_CELLCOLOR)
                range.Interior.Color = ColorTranslator.ToOle(exportedHeaderBackColor);
            // One thin border goes around the whole header block here; the pass further down also
            // borders each header cell.
            range.BorderAround(Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Red);
            if (DAL.System_Varibles._EXPORT_WITH_CELLCOLOR)
                range.Font.Color = ColorTranslator.ToOle(dgv_items.ColumnHeadersDefaultCellStyle.ForeColor);
            range.WrapText = dgv_items.ColumnHeadersDefaultCellStyle.WrapMode;
            // A style's Font can be null when it is not set, so bold and italic are copied only
            // when a font exists.
            if (dgv_items.ColumnHeadersDefaultCellStyle.Font != null)
            {
                range.Font.Bold = dgv_items.ColumnHeadersDefaultCellStyle.Font.Bold;
                range.Font.Italic = dgv_items.ColumnHeadersDefaultCellStyle.Font.Italic;
            }

            //Rows format
            int innerExcelRowIndex = gridRowIndex + 1;

            int dgvRowHasValueCount = getDgvRowsCountHaveData(dgv_items);

            // i counts exported rows only, so alternation follows the Excel rows and not the grid
            // indexes. If grid row 1 is empty, grid rows 0 and 2 land on consecutive Excel rows
            // with the default and the alternating style.
            int i = -1;
            for (int r = 0; r < dgv_items.Rows.Count; r++)
            {
                if (MyTools.RowHasValues(dgv_items.Rows[r]))
                {
                    i++;
                    if (i % 2 == 0)
                    {
                        cellAddress_tl = CellAddress(oSheet, innerExcelRowIndex, excelColIndex);
                        cellAddress_br = CellAddress(oSheet, innerExcelRowIndex, excelColIndex + dgvVisibleColCount - 1);
                        range = oSheet.Range[cellAddress_tl, cellAddress_br];
                        range.BorderAround(Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Red);
                        // These column AutoFits are overwritten by the width pass at the end of
                        // this method.
                        range.EntireColumn.AutoFit();
                        range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                        if (DAL.System_Varibles._EXPORT_WITH_CELLCOLOR)
                            range.Font.Color = ColorTranslator.ToOle(dgv_items.RowsDefaultCellStyle.ForeColor);
                        range.WrapText = dgv_items.RowsDefaultCellStyle.WrapMode;
                        if (dgv_items.RowsDefaultCellStyle.Font != null)
                        {
                            range.Font.Bold = dgv_items.RowsDefaultCellStyle.Font.Bold;
                            range.Font.Italic = dgv_items.RowsDefaultCellStyle.Font.Italic;
                        }

                    }
                    else
                    {
                        cellAddress_tl = CellAddress(oSheet, innerExcelRowIndex, excelColIndex);
                        cellAddress_br = CellAddress(oSheet, innerExcelRowIndex, excelColIndex + dgvVisibleColCount - 1);
                        range = oSheet.Range[cellAddress_tl, cellAddress_br];
                        range.BorderAround(Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Red);
                        range.EntireColumn.AutoFit();
                        range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                        if (DAL.System_Varibles._EXPORT_WITH_CELLCOLOR)
                            range.Font.Color = ColorTranslator.ToOle(dgv_items.AlternatingRowsDefaultCellStyle.ForeColor);
                        range.WrapText = dgv_items.AlternatingRowsDefaultCellStyle.WrapMode;
                        if (dgv_items.AlternatingRowsDefaultCellStyle.Font != null)
                        {
                            range.Font.Bold = dgv_items.AlternatingRowsDefaultCellStyle.Font.Bold;
                            range.Font.Italic = dgv_items.AlternatingRowsDefaultCellStyle.Font.Italic;
                        }
                    }
                    innerExcelRowIndex++;
                }
            }
            // The per-cell pass runs after the row pass so that a cell's own style overrides its
            // row's default style.
            int innerExcelRowIndex2 = gridRowIndex + 1;

            int coloumnIndex = excelColIndex;
            for (int r = 0; r < dgv_items.Rows.Count; r++)
            {
                if (MyTools.RowHasValues(dgv_items.Rows[r]))
                {
                    coloumnIndex = excelColIndex;
                    for (int c = 0; c < dgv_items.Columns.Count; c++)
                    {
                        if (dgv_items.Columns[c].Visible)
                        {
                            // Cells are indexed by grid column, while coloumnIndex advances only
                            // for visible columns, so hidden columns leave no gap in Excel.
                            DataGridViewCell dgv_cell = dgv_items.Rows[r].Cells[c];
                            DataGridViewCellStyle dgvCell_style = dgv_cell.Style;
                            cellAddress_tl = CellAddress(oSheet, innerExcelRowIndex2, coloumnIndex);
                            cellAddress_br = cellAddress_tl;
                            range = oSheet.Range[cellAddress_tl, cellAddress_br];
                            range.BorderAround(Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Red);
                            range.EntireColumn.AutoFit();
                            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                            if (DAL.System_Varibles._EXPORT_WITH_CELLCOLOR)
                            {
                                // An unset Color is Color.Empty, whose Name is "0", so only cells
                                // with an explicit back color change the fill.
                                if (dgvCell_style.BackColor.Name != "0")
                                {
                                    Color bkcolor = dgvCell_style.BackColor;
                                    Color convertedColor = Color.FromArgb(bkcolor.A, dgvCell_style.BackColor.R, dgvCell_style.BackColor.G, dgvCell_style.BackColor.B);
                                    if (DAL.System_Varibles._EXPORT_WITH_CELLCOLOR)
                                        range.Interior.Color = ColorTranslator.ToOle(convertedColor);
                                }
                            }
                            // The same "0" test skips unset fore colors; even when one is set, the
                            // font color changes only under the export-color flag.
                            if (dgvCell_style.ForeColor.Name != "0")
                            {
                                Color foreColor;
                                Color foreColor_ex = dgvCell_style.ForeColor;
                                foreColor = Color.FromArgb(foreColor_ex.A, dgvCell_style.ForeColor.R, dgvCell_style.ForeColor.G, dgvCell_style.ForeColor.B);
                                if (DAL.System_Varibles._EXPORT_WITH_CELLCOLOR)
                                    range.Font.Color = ColorTranslator.ToOle(foreColor);
                            }
                            // NotSet means the cell inherits wrapping, so the row-level wrap
                            // setting is kept.
                            if (dgvCell_style.WrapMode != DataGridViewTriState.NotSet)
                                range.WrapText = dgvCell_style.WrapMode;
                            if (dgvCell_style.Font != null)
                            {
                                range.Font.Bold = dgvCell_style.Font.Bold;
                                range.Font.Italic = dgvCell_style.Font.Italic;
                            }
                            coloumnIndex++;
                        }
                    }
                    innerExcelRowIndex2++;
                }
            }

            //draw main header
            coloumnIndex = excelColIndex;
            // Each header cell gets its own border on top of the block border drawn earlier.
            int rowIndex = gridRowIndex;
            for (int c = 0; c < dgv_items.Columns.Count; c++)
            {
                if (dgv_items.Columns[c].Visible)
                {
                    cellAddress_tl = CellAddress(oSheet, rowIndex, coloumnIndex);
                    cellAddress_br = cellAddress_tl;
                    range = oSheet.Range[cellAddress_tl, cellAddress_br];
                    range.BorderAround(Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Red);
                    coloumnIndex++;
                }
            }

            //foreach Columns
            coloumnIndex = excelColIndex;
            // The final pass sets each Excel column's width from its grid column. Because
            // EntireColumn is used, the width applies to the whole sheet column, so grids placed
            // side by side never share a width.
            for (int c = 0; c < dgv_items.ColumnCount; c++)
            {
                if (dgv_items.Columns[c].Visible)
                {
                    cellAddress_tl = CellAddress(oSheet, gridRowIndex, coloumnIndex);
                    // The range reaches gridRowIndex + Rows.Count + 1, which counts all grid rows
                    // including empty ones; it only bounds where ShrinkToFit is turned on.
                    cellAddress_br = CellAddress(oSheet, gridRowIndex + dgv_items.Rows.Count + 1, coloumnIndex);
                    range = oSheet.Range[cellAddress_tl, cellAddress_br];
                    // This overrides any earlier AutoFit; a 300-pixel column becomes about 41.9
                    // Excel width units.
                    range.EntireColumn.ColumnWidth = dgv_items.Columns[c].Width / excelColWidthRatio;
                    range.Cells.ShrinkToFit = true;
                    coloumnIndex++;
                }
            }
        }

        /// <summary>
        /// Writes a grid's visible columns to consecutive Excel columns from excelColIndex. An
        /// optional merged label row comes first, then the header texts, then one row per grid row
        /// that MyTools.RowHasValues accepts, each holding the cells' FormattedValue so text
        /// appears as the grid displays it.
        /// </summary>
        private static void addDataAndHeadersToExcelFile(DataGridView dgv_items, Microsoft.Office.Interop.Excel._Worksheet oSheet, int gridRowIndex, int excelColIndex, bool withDGVLable, string lbl_dgvName)
        {
            int excelRowIndex = gridRowIndex;
            int innerExcelColIndex = excelColIndex;
            //add dgv label
            if (withDGVLable)
            {
                // The label takes gridRowIndex, which pushes headers down one row; callers that
                // pass true therefore give formatExcelFile the row below.
                addDgvLables(oSheet, gridRowIndex, excelColIndex, lbl_dgvName, dgv_items);
                excelRowIndex++;
            }
            #region adding headers
            for (int c = 0; c < dgv_items.Columns.Count; c++)
            {
                if (dgv_items.Columns[c].Visible)
                {
                    // Assigning to Cells[row, col] writes the value into that single cell through
                    // COM, one call per cell.
                    oSheet.Cells[excelRowIndex, innerExcelColIndex] = dgv_items.Columns[c].HeaderText;
                    innerExcelColIndex++;
                }
            }
            excelRowIndex++;
            #endregion
            #region adding data
            int dgvRowsCountHaveData = getDgvRowsCountHaveData(dgv_items);
            for (int r = 0; r < dgv_items.Rows.Count; r++)
            {
                if (MyTools.RowHasValues(dgv_items.Rows[r]))
                {
                    innerExcelColIndex = excelColIndex;
                    for (int c = 0; c < dgv_items.Columns.Count; c++)
                    {
                        if (dgv_items.Columns[c].Visible)
                        {
                            oSheet.Cells[excelRowIndex, innerExcelColIndex] = dgv_items.Rows[r].Cells[c].FormattedValue;
                            innerExcelColIndex++;
                        }
                    }
                    excelRowIndex++;
                }
            }
            #endregion
            excelRowIndex++;
        }
        /// <summary>
        /// Returns an A1-style address without dollar signs, such as "C7", which Range[...] accepts
        /// as a corner.
        /// </summary>
        private static string RangeAddress(Microsoft.Office.Interop.Excel.Range rng)
        {
            return rng.get_Address(false, false,
                Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1,
                Type.Missing, Type.Missing);
        }
        /// <summary>
        /// Turns 1-based row and column numbers into an address string; row 7, column 3 gives "C7".
        /// </summary>
        private static string CellAddress(Microsoft.Office.Interop.Excel._Worksheet sht, int row, int col)
        {
            return RangeAddress((Microsoft.Office.Interop.Excel.Range)sht.Cells[row, col]);
        }
        /// <summary>
        /// Only visible columns are exported, so this count fixes each grid's width in Excel and
        /// the span of the merged title and label rows.
        /// </summary>
        private static int getDgvColumnsVisibleCount(DataGridView dgv_items)
        {
            int dgvColsVisibleCount = 0;
            for (int c = 0; c < dgv_items.Columns.Count; c++)
            {
                if (dgv_items.Columns[c].Visible)
                    dgvColsVisibleCount++;
            }
            return dgvColsVisibleCount;
        }

        #region fortatting EXCEL
        /// <summary>
        /// Row 1 is merged from column 1 to maxColIndex and holds the report name at font size 24,
        /// bold, with the configured header color.
        /// </summary>
        private static void setExcelReprtHeader(Microsoft.Office.Interop.Excel._Worksheet oSheet, string reportName, int maxColIndex)
        {
            string cellAddress_tl = CellAddress(oSheet, 1, 1);
            string cellAddress_br = CellAddress(oSheet, 1, maxColIndex);
            formatRange(cellAddress_tl, cellAddress_br, reportName, oSheet, true, DAL.System_Varibles._EXCEL_HEADR_COLOR, Color.Black, true, true, "24");
        }

        /// <summary>
        /// Merges the label over the same columns the grid's headers will use, with a pink fill
        /// when cell colors are exported.
        /// </summary>
        private static void addDgvLables(Microsoft.Office.Interop.Excel._Worksheet oSheet, int gridRowIndex, int excelColIndex, string lbl_dgvName, DataGridView dgv_items)
        {
            string cellAddress_tl = CellAddress(oSheet, gridRowIndex, excelColIndex);
            string cellAddress_br = CellAddress(oSheet, gridRowIndex, excelColIndex + getDgvColumnsVisibleCount(dgv_items) - 1);
            Color convertedColor;
            Color dgvLablesColor = Color.Pink; convertedColor = Color.FromArgb(dgvLablesColor.A, Color.Pink.R, Color.Pink.G, Color.Pink.B);
            formatRange(cellAddress_tl, cellAddress_br, lbl_dgvName, oSheet, true, convertedColor, Color.Black, true, true, string.Empty);
        }

        /// <summary>
        /// Returns the largest of three counts; the two-grid export passes 0 as the third, which
        /// cannot win because row counts are never negative.
        /// </summary>
        private static int maxCount(int a, int b, int c)
        {
            if (a >= b && a >= c) return a;
            else if (b >= c) return b;
            else return c;
        }
        /// <summary>
        /// Uses the same RowHasValues filter as the writers and formatExcelFile, so this count
        /// equals the number of data rows actually written.
        /// </summary>
        private static int getDgvRowsCountHaveData(DataGridView dgv_items)
        {
            int rsCnt = 0;
            for (int r = 0; r < dgv_items.Rows.Count; r++)
            {
                if (MyTools.RowHasValues(dgv_items.Rows[r]))
                    rsCnt++;
            }
            return rsCnt;
        }

        /// <summary>
        /// Common cell styling: both corners name one cell or a block. With merge set, the block
        /// becomes one cell before the value is written. An empty value or font size leaves the
        /// cell's value or size unchanged. Without the export-color flag, the fill is left alone
        /// and the font is forced to black. fontBold can only turn bold on; false never clears it.
        /// </summary>
        private static void formatRange(string rangeStart, string rangeEnd, string rangValue, Microsoft.Office.Interop.Excel._Worksheet oSheet, bool merge, Color InteriorColor, Color fontColor, bool fontBold, bool borderAround, string fontSize)
        {
            Microsoft.Office.Interop.Excel.Range range = oSheet.Range[rangeStart, rangeEnd];
            range.EntireRow.AutoFit();
            range.Columns.AutoFit();
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            // Merging before writing makes the value go into the single merged cell.
            if (merge)
                range.Merge(Type.Missing);
            if (!string.IsNullOrEmpty(rangValue))
                range.Value = rangValue;
            // Font size is passed as text, such as "24" or "14", and is set only when given.
            if (!string.IsNullOrEmpty(fontSize))
                range.Font.Size = fontSize;
            if (borderAround)
                range.BorderAround(Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle, Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin, Microsoft.Office.Interop.Excel.XlColorIndex.xlColorIndexAutomatic, Color.Red);
            if (DAL.System_Varibles._EXPORT_WITH_CELLCOLOR)
            {
                range.Interior.Color = ColorTranslator.ToOle(InteriorColor);
                range.Font.Color = ColorTranslator.ToOle(fontColor);
            }
            else
            {
                range.Font.Color = ColorTranslator.ToOle(Color.Black);
            }
            if (fontBold)
                range.Font.Bold = true;
        }

        /// <summary>
        /// Draws a separator band by merging columns 1 to maxColIndex of one row, filling it light
        /// gray and shrinking its height to rowheight points (5 or 7 in the callers).
        /// </summary>
        private static void drowLightGrayLine(Microsoft.Office.Interop.Excel._Worksheet oSheet, int rowIndex, int maxColIndex, int rowheight)
        {
            Microsoft.Office.Interop.Excel.Range range;
            string cellAddress_tl = CellAddress(oSheet, rowIndex, 1);
            string cellAddress_br = CellAddress(oSheet, rowIndex, maxColIndex);
            range = oSheet.Range[cellAddress_tl, cellAddress_br];
            range.Merge(Type.Missing);
            range.Interior.Color = ColorTranslator.ToOle(Color.LightGray);
            range.RowHeight = rowheight;
        }
        #endregion

        #region Analysis

        /// <summary>
        /// Builds a per-visit report for every row of dgv_visitShow that MyTools.RowHasValues
        /// accepts. That row must have "vId" and "aikoImgUrl" columns. For each visit, three
        /// off-screen grids are refilled from the database and a visit header plus the row's
        /// visible fields are written. The grids are placed side by side under pink labels,
        /// followed by a gray band. If the visit folder exists, HYPERLINK formulas to its image and
        /// video files follow with another band.
        /// </summary>
        public static void DrowVisitDetailsMultiGrid(DataGridView dgv_visitShow, string patientId_txt, string patientID_lbl, string patientName_txt, string patientName_lbl, string report_Sheet_Name)
        {
            string cult = System_Varibles._CULTURE;
            // These grids are never shown. Their Name values matter because
            // addDataAndHeadersToExcelFile_details switches column handling on "dgv_secAnalysis"
            // and "dgv_review".
            DataGridView dgv_mainAnalysis = new DataGridView();
            dgv_mainAnalysis.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_mainAnalysis.Name = "dgv_mainAnalysis";
            DataGridView dgv_secAnalysis = new DataGridView();
            dgv_secAnalysis.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_secAnalysis.Name = "dgv_secAnalysis";
            DataGridView dgv_review = new DataGridView();
            dgv_review.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_review.Name = "dgv_review";
            // Columns are created once; FillDgvData only clears and refills rows for each visit.
            CreatDgvColumns(dgv_mainAnalysis, dgv_secAnalysis, dgv_review);
            try
            {
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = false;
                excelApp.SheetsInNewWorkbook = 1;
                Microsoft.Office.Interop.Excel._Workbook oBook = excelApp.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oBook.ActiveSheet;
                oSheet.Name = report_Sheet_Name;
                excelApp.Windows.Application.ActiveWindow.DisplayGridlines = false;
                oSheet.DisplayRightToLeft = true;


                //determine Max Column Index
                int maxColIndex = getDgvColumnsVisibleCount(dgv_mainAnalysis) + getDgvColumnsVisibleCount(dgv_secAnalysis) + getDgvColumnsVisibleCount(dgv_review) + 2;

                //set Report Header 
                setExcelReprtHeader(oSheet, report_Sheet_Name, maxColIndex);
                // The first visit starts below the filter block's gray band.
                int startRowIndex = addFilterDataToExcel_details(oSheet, patientId_txt, patientID_lbl, patientName_txt, patientName_lbl, maxColIndex) + 2;
                int startColIndex;
                foreach (DataGridViewRow row in dgv_visitShow.Rows)
                {
                    if (MyTools.RowHasValues(row))
                    {
                        // Convert.ToInt32 turns a null vId into 0, and FillDgvData then queries
                        // with 0.
                        int vId = Convert.ToInt32(row.Cells["vId"].Value);
                        FillDgvData(dgv_mainAnalysis, dgv_secAnalysis, dgv_review, vId);
                        // The visit header starts one row below the current position; the returned
                        // row plus 2 becomes the label row of the three grids.
                        startRowIndex = setExcelReprtHeaderForEveryVisit(oSheet, maxColIndex, startRowIndex + 1, 1, vId, row) + 2;
                        //add data to excel file 
                        addDataAndHeadersToExcelFile_details(dgv_mainAnalysis, oSheet, startRowIndex, 1, tlt.GetTextLabel(49));
                        //formatExcelFile for each dataGridView 
                        formatExcelFile(dgv_mainAnalysis, oSheet, startRowIndex + 1, 1);//adding + 1 to againset star row of grid and lable is the coulmn names
                        //add data to excel file 
                        startColIndex = getDgvColumnsVisibleCount(dgv_mainAnalysis) + 2;
                        // The second grid starts one blank column after the first grid's visible
                        // width.
                        addDataAndHeadersToExcelFile_details(dgv_secAnalysis, oSheet, startRowIndex, startColIndex, tlt.GetTextLabel(50));
                        //formatExcelFile for each DataGridView
                        formatExcelFile(dgv_secAnalysis, oSheet, startRowIndex + 1, startColIndex);//adding + 1 to againset star row of grid and lable is the coulmn names
                        //adding the three dgv's and drowing gray line between every dgv's
                        startColIndex = getDgvColumnsVisibleCount(dgv_mainAnalysis) + getDgvColumnsVisibleCount(dgv_secAnalysis) + 3;
                        // The review grid starts after both earlier grids plus two blank separator
                        // columns.
                        addDataAndHeadersToExcelFile_details(dgv_review, oSheet, startRowIndex, startColIndex, tlt.GetTextLabel(51));
                        formatExcelFile(dgv_review, oSheet, startRowIndex + 1, startColIndex);//adding + 1 to againset star row of grid and lable is the coulmn names
                        //put star row index to get max rows count of the three grid to start the gray line
                        startRowIndex += maxCount(getDgvRowsCountHaveData(dgv_mainAnalysis), getDgvRowsCountHaveData(dgv_secAnalysis), getDgvRowsCountHaveData(dgv_review)) + 3;
                        // For a label row s and m rows in the tallest grid, headers are at s+1,
                        // data ends at s+1+m, row s+m+2 stays blank and the band is at s+m+3.
                        drowLightGrayLine(oSheet, startRowIndex, maxColIndex, 5);
                        // Media links and the next visit start on the row after the band.
                        startRowIndex++;
                        #region aiko files Report
                        // A null cell leaves the folder empty, which skips the media section.
                        string visitFolder = "";
                        if (row.Cells["aikoImgUrl"].Value != null)
                            visitFolder = row.Cells["aikoImgUrl"].Value.ToString();
                        if (!string.IsNullOrEmpty(visitFolder) && Directory.Exists(visitFolder))
                        {
                            bool withCameraImages = false;
                            startColIndex = 1;
                            int old_startRow;
                            old_startRow = startRowIndex;
                            //chek aiko Files, check if image or video
                            System.Drawing.Imaging.ImageCodecInfo[] imageEncoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                            string imagePattern = "";
                            foreach (System.Drawing.Imaging.ImageCodecInfo ice in imageEncoders)
                                imagePattern += "*." + ice.FormatDescription + ",";
                            imagePattern += "*.JPG";
                            // Only files directly in the folder are checked for images.
                            int count = Directory.GetFiles(visitFolder, "*.*", SearchOption.TopDirectoryOnly)
                                       .Where(s => imagePattern.Contains(Path.GetExtension(s).ToUpper())).ToArray().Length;
                            if (count > 0)
                            {
                                // The caption goes in column 1 and its text depends on whether the
                                // culture is "ar".
                                oSheet.Cells[startRowIndex, startColIndex] = System_Varibles._CULTURE == "ar" ? "الصور الشعاعية" : "Aiko Images";
                                startColIndex++;
                                withCameraImages = true;
                                foreach (string file in Directory.GetFiles(visitFolder, "*.*", SearchOption.TopDirectoryOnly)
                                                                 .Where(s => imagePattern.Contains(Path.GetExtension(s).ToUpper())).ToArray())
                                {
                                    // Each image gets its own row in column 2 as a HYPERLINK
                                    // formula to the full path. The display text drops the folder
                                    // and its separator, so "…\12\a.jpg" under folder "…\12" shows
                                    // "a.jpg".
                                    oSheet.Cells[startRowIndex, startColIndex] = @"=HYPERLINK(""" + Path.GetFullPath(file) + @""", """ + file.Remove(0, visitFolder.Length + 1) + @""")";
                                    startRowIndex++;
                                }
                            }
                            // Video matching uses GetVideoPattern's comma list with the extension
                            // as found (not upper-cased), and searches subfolders as well.
                            string videoPattern = string.Empty;
                            string videoPatternFilter2 = GetVideoPattern();
                            videoPattern = videoPatternFilter2;
                            if (!string.IsNullOrEmpty(visitFolder))
                            {
                                count = Directory.GetFiles(visitFolder, "*.*", SearchOption.AllDirectories)
                                .Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray().Length;
                                if (count > 0)
                                {
                                    withCameraImages = true;
                                    // The video column goes back to the row where the image list
                                    // began, so images and video sit side by side.
                                    int imagesEndRow = startRowIndex;
                                    startRowIndex = old_startRow;
                                    // With images, captions and links shift from columns 1–2 to
                                    // 4–5; without images, the video caption lands in column 3 and
                                    // its link in column 4.
                                    startColIndex += 2;
                                    oSheet.Cells[startRowIndex, startColIndex] = System_Varibles._CULTURE == "ar" ? "فيديو التنظير" : "Endoscopy Video";
                                    startColIndex++;
                                    string[] fileArray = Directory.GetFiles(visitFolder, "*.*", SearchOption.AllDirectories)
                                       .Where(s => videoPattern.Contains(Path.GetExtension(s))).ToArray();
                                    // Only the first matching video file is linked.
                                    string file = fileArray[0].ToString();
                                    {
                                        // Because subfolders are searched, the display text can
                                        // include a subfolder path relative to the visit folder.
                                        oSheet.Cells[startRowIndex, startColIndex] = @"=HYPERLINK(""" + Path.GetFullPath(file) + @""", """ + file.Remove(0, visitFolder.Length + 1) + @""")";
                                    }
                                    // Continues below whichever ends lower. For three images from
                                    // row 20, the image end is row 23 and the video sits on row
                                    // 20, so the next row is max(23, 21) = 23.
                                    startRowIndex = Math.Max(imagesEndRow, startRowIndex + 1);
                                }
                            }
                            // When any media was written, another band is placed lower by the
                            // tallest grid's data row count plus 3, using the same offset as the
                            // grid section.
                            if (withCameraImages)
                            {
                                //adding the three dgv's and drowing gray line between every dgv's
                                startRowIndex += maxCount(getDgvRowsCountHaveData(dgv_mainAnalysis), getDgvRowsCountHaveData(dgv_secAnalysis), getDgvRowsCountHaveData(dgv_review)) + 3;
                                drowLightGrayLine(oSheet, startRowIndex, maxColIndex, 5);
                                startRowIndex++;
                            }
                        }
                        #endregion

                    }
                }
                // Excel is shown once after every visit has been written.
                excelApp.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes one of the visit detail grids: a label row always, then headers, then data from
        /// raw cell values rather than formatted text. Two columns are converted on the way. In the
        /// secondary grid, s_aName holds an analysis id that is resolved to a name through
        /// ClinicApp.DBC.Analysis. In the review grid, revDate is parsed and written as a short
        /// date string in the current culture.
        /// </summary>
        private static void addDataAndHeadersToExcelFile_details(DataGridView dgv_items, Microsoft.Office.Interop.Excel._Worksheet oSheet, int gridRowIndex, int excelColIndex, string lbl_dgvName)
        {
            int excelRowIndex = gridRowIndex;
            int innerExcelColIndex = excelColIndex;

            //add dgv label
            addDgvLables(oSheet, gridRowIndex, excelColIndex, lbl_dgvName, dgv_items);
            excelRowIndex++;
            #region adding headers
            for (int c = 0; c < dgv_items.Columns.Count; c++)
            {
                if (dgv_items.Columns[c].Visible)
                {
                    oSheet.Cells[excelRowIndex, innerExcelColIndex] = dgv_items.Columns[c].HeaderText;
                    innerExcelColIndex++;
                }
            }
            excelRowIndex++;
            #endregion
            #region adding data
            int dgvRowsCountHaveData = getDgvRowsCountHaveData(dgv_items);
            for (int r = 0; r < dgv_items.Rows.Count; r++)
            {
                if (MyTools.RowHasValues(dgv_items.Rows[r]))
                {
                    innerExcelColIndex = excelColIndex;
                    for (int c = 0; c < dgv_items.Columns.Count; c++)
                    {
                        if (dgv_items.Columns[c].Visible)
                        {
                            // The matching is by grid and column name, so renaming either in
                            // CreatDgvColumns silently drops this conversion.
                            if (dgv_items.Name.Equals("dgv_secAnalysis") && dgv_items.Columns[c].Name.Equals("s_aName"))
                               oSheet.Cells[excelRowIndex, innerExcelColIndex] = ClinicApp.DBC.Analysis.GetAnalysisNameByIdAndMain(Convert.ToInt32( dgv_items.Rows[r].Cells[c].Value ), false);
                            else if (dgv_items.Name.Equals("dgv_review") && dgv_items.Columns[c].Name.Equals("revDate"))
                                oSheet.Cells[excelRowIndex, innerExcelColIndex] = Convert.ToDateTime(dgv_items.Rows[r].Cells[c].Value).ToShortDateString();
                            else
                            oSheet.Cells[excelRowIndex, innerExcelColIndex] = dgv_items.Rows[r].Cells[c].Value;
                            innerExcelColIndex++;
                        }
                    }
                    excelRowIndex++;
                }
            }
            #endregion
            excelRowIndex++;
        }
        /// <summary>
        /// Writes the optional patient filter block on row 3, starting at column 2. The id label
        /// goes in column 2 and its value in column 3. The name label goes two columns later (5),
        /// with its value merged over the next two columns (6–7). If the id is empty, the name
        /// label moves to column 2 and its value to columns 3–4. A gray band follows on row 5 if
        /// anything was written, otherwise on row 3, and that row is returned.
        /// </summary>
        private static int addFilterDataToExcel_details(Microsoft.Office.Interop.Excel._Worksheet oSheet, string patientId_txt, string patientID_lbl, string patientName_txt, string patientName_lbl, int maxColIndex)
        {
            int excelRowIndex = 3, excelColIndex = 2;
            string cellAddress_tl = "", cellAddress_br = "";
            bool atLeastOneCaieiaIsNotEmpty = false;
            if (!string.IsNullOrEmpty(patientId_txt))
            {
                cellAddress_tl = CellAddress(oSheet, excelRowIndex, excelColIndex);
                cellAddress_br = cellAddress_tl;
                // Labels use the header color and no bold, while values further down get a white
                // fill and bold, all at size 14.
                formatRange(cellAddress_tl, cellAddress_br, patientID_lbl, oSheet, false, DAL.System_Varibles._EXCEL_HEADR_COLOR, Color.Black, false, true, "14");
                ++excelColIndex;
                cellAddress_tl = CellAddress(oSheet, excelRowIndex, excelColIndex);
                cellAddress_br = cellAddress_tl;
                formatRange(cellAddress_tl, cellAddress_br, patientId_txt, oSheet, false, Color.White, Color.Black, true, true, "14");
                atLeastOneCaieiaIsNotEmpty = true;
                excelColIndex += 2;
            }
            if (!string.IsNullOrEmpty(patientName_txt))
            {

                cellAddress_tl = CellAddress(oSheet, excelRowIndex, excelColIndex);
                cellAddress_br = cellAddress_tl;
                formatRange(cellAddress_tl, cellAddress_br, patientName_lbl, oSheet, false, DAL.System_Varibles._EXCEL_HEADR_COLOR, Color.Black, false, true, "14");
                ++excelColIndex;
                cellAddress_tl = CellAddress(oSheet, excelRowIndex, excelColIndex);
                cellAddress_br = CellAddress(oSheet, excelRowIndex, excelColIndex + 1);
                formatRange(cellAddress_tl, cellAddress_br, patientName_txt, oSheet, true, Color.White, Color.Black, true, true, "14");
                atLeastOneCaieiaIsNotEmpty = true;
                excelColIndex += 2;
            }
            if (atLeastOneCaieiaIsNotEmpty)
                excelRowIndex += 2;
            // The band always spans the full report width, even when no filter values exist.
            drowLightGrayLine(oSheet, excelRowIndex, maxColIndex, 7);
            return excelRowIndex;
        }

        /// <summary>
        /// Column names here are the keys FillDgvData fills and the _details writer matches on.
        /// Columns created hidden are never exported because only visible columns are written. The
        /// widths set here become Excel widths through formatExcelFile: 200/7.16 ≈ 27.9 and
        /// 300/7.16 ≈ 41.9.
        /// </summary>
        private static void CreatDgvColumns(DataGridView dgv_mainAnalysis, DataGridView dgv_secAnalysis, DataGridView dgv_review)
        {
            dgv_mainAnalysis.Columns.Add("m_rID", "");
            dgv_mainAnalysis.Columns["m_rID"].Visible = false;

            dgv_mainAnalysis.Columns.Add("m_aID", "");
            dgv_mainAnalysis.Columns["m_aID"].Visible = false;

            dgv_mainAnalysis.Columns.Add("m_aName", tlt.GetTextLabel(6));

            dgv_mainAnalysis.Columns.Add("m_rVal", tlt.GetTextLabel(7));
            dgv_mainAnalysis.Columns["m_rVal"].Width = 200;


            dgv_secAnalysis.Columns.Add("s_rID", "");
            dgv_secAnalysis.Columns["s_rID"].Visible = false;

            dgv_secAnalysis.Columns.Add("s_aName", tlt.GetTextLabel(6));

            dgv_secAnalysis.Columns.Add("s_rVal", tlt.GetTextLabel(7));
            dgv_secAnalysis.Columns["s_rVal"].Width = 200;



            dgv_review.Columns.Add("revID", "");
            dgv_review.Columns["revID"].Visible = false;

            dgv_review.Columns.Add("revDate", tlt.GetTextLabel(24));

            dgv_review.Columns.Add("review", tlt.GetTextLabel(25));
            dgv_review.Columns["review"].Width = 300;

            dgv_review.Columns.Add("visitID", "");
            dgv_review.Columns["visitID"].Visible = false;
        }

        /// <summary>
        /// Reloads all three detail grids for one visit: main results, secondary results and
        /// reviews, each from its own query. Rows are cleared first so data from the previous visit
        /// never remains.
        /// </summary>
        public static void FillDgvData(DataGridView dgv_mainAnalysis, DataGridView dgv_secAnalysis, DataGridView dgv_review, int vID)
        {
            dgv_mainAnalysis.Rows.Clear();
            dgv_secAnalysis.Rows.Clear();
            dgv_review.Rows.Clear();
            //Main Analysis
            DataTable vdt = ClinicApp.DBC.ResultLab.GetAllResultLabByMainAndVisitID(vID, true);
            int i;
            i = 0;
            foreach (DataRow dr in vdt.Rows)
            {


                dgv_mainAnalysis.Rows.Add();
                // Each row is added and then addressed by the running index i, which matches
                // because the rows were just cleared.
                dgv_mainAnalysis.Rows[i].Cells["m_rID"].Value = dr["rID"].ToString();
                dgv_mainAnalysis.Rows[i].Cells["m_aID"].Value = dr["res_aID"].ToString();
                dgv_mainAnalysis.Rows[i].Cells["m_aName"].Value = dr["aName"].ToString();
                dgv_mainAnalysis.Rows[i].Cells["m_rVal"].Value = dr["rVal"].ToString();

                i++;

            }
            int count;
            // The secondary grid starts with 10 empty rows that results fill from index 0; a new
            // row is added only for result 11 and beyond. With 12 results, indexes 10 and 11 are
            // added; with 3 results, rows 3 to 9 stay empty.
            for (count = 0; count < 10; count++)
            {
                dgv_secAnalysis.Rows.Add();
            }

            //Second Analysis    
            vdt = ClinicApp.DBC.ResultLab.GetAllResultLabByMainAndVisitID(vID, false);
            i = 0;
            foreach (DataRow dr in vdt.Rows)
            {
                if (i > 9)
                {
                    dgv_secAnalysis.Rows.Add();
                }
                dgv_secAnalysis.Rows[i].Cells["s_rID"].Value = dr["rID"].ToString();
                // The analysis id is stored as an int; the export turns it into a name later.
                dgv_secAnalysis.Rows[i].Cells["s_aName"].Value = Convert.ToInt32(dr["res_aID"].ToString());
                dgv_secAnalysis.Rows[i].Cells["s_rVal"].Value = dr["rVal"].ToString();

                i++;
            }

            //Review
            vdt = ClinicApp.DBC.Review.GetAllReviewsAsDataTableByVisitID(vID);
            i = 0;
            foreach (DataRow dr in vdt.Rows)
            {
                dgv_review.Rows.Add();
                dgv_review.Rows[i].Cells["revID"].Value = dr["revID"].ToString();
                // The review date is stored as text, and the exporter converts it back with
                // Convert.ToDateTime.
                dgv_review.Rows[i].Cells["revDate"].Value = dr["revDate"].ToString();
                dgv_review.Rows[i].Cells["review"].Value = dr["review"].ToString();
                dgv_review.Rows[i].Cells["visitID"].Value = dr["visitID"].ToString();
                i++;
            }


            MyTools.InitialGridViewEditable(dgv_mainAnalysis);
            MyTools.InitialGridViewEditable(dgv_secAnalysis);
            MyTools.InitialGridViewEditable(dgv_review);

        }

        /// <summary>
        /// Writes a visit's header and details, and returns the next free row. The row at
        /// excelRowIndex is merged across the report width and holds the visit id and date. Two
        /// rows below, the visible cells of the visit row from index 1 onward are laid out in
        /// pairs. Odd ones go in A with a value merged over B:C across two rows, and even ones go
        /// in E with a value in F:G. The position moves down 3 rows after each pair.
        /// </summary>
        private static int setExcelReprtHeaderForEveryVisit(Microsoft.Office.Interop.Excel._Worksheet oSheet, int maxColIndex, int excelRowIndex, int excelColIndex, int vID, DataGridViewRow row)
        {
            #region set VisitID Header
            ClinicApp.DBC.Visit visit = new ClinicApp.DBC.Visit();
            // The visit is loaded by id into the ref argument; its VID and VDate feed the header
            // text.
            ClinicApp.DBC.Visit.GetVisitById(vID, ref visit);
            //getting 3 cols and 1 rows 
            string cellAddress_tl = CellAddress(oSheet, excelRowIndex, 1);
            string cellAddress_br = CellAddress(oSheet, excelRowIndex, maxColIndex);

            formatRange(cellAddress_tl, cellAddress_br, tlt.GetTextLabel(33) + ":" + visit.VID + "          " + tlt.GetTextLabel(39) + ":" + visit.VDate.ToShortDateString(), oSheet, true, DAL.System_Varibles._EXCEL_HEADR_COLOR, Color.Black, true, true, "24");
            #endregion
            #region set Patient Details Header
            // For 3 visible cells and a header on row r, details use rows r+2 and r+5, and the
            // method returns r+8.
            excelRowIndex += 2;
            int c = 1;
            // Starting at 1 leaves cell 0 out whether or not it is visible.
            for (int i = 1; i < row.Cells.Count; i++)
            {
                if (row.Cells[i].OwningColumn.Visible)
                {
                    if (c % 2 != 0)
                    {
                        Microsoft.Office.Interop.Excel.Range cell_tl = oSheet.Range["A" + excelRowIndex, "A" + excelRowIndex];
                        formatRange("A" + excelRowIndex, "A" + excelRowIndex, row.Cells[i].OwningColumn.HeaderText, oSheet, true, DAL.System_Varibles._EXCEL_HEADR_COLOR, Color.Black, false, true, string.Empty);
                        cell_tl = oSheet.Range["B" + excelRowIndex, "C" + (excelRowIndex + 1)];
                        formatRange("B" + excelRowIndex, "C" + (excelRowIndex + 1), row.Cells[i].FormattedValue.ToString(), oSheet, true, Color.White, Color.Black, true, true, string.Empty);
                    }
                    else
                    {
                        Microsoft.Office.Interop.Excel.Range cell_tl = oSheet.Range["E" + excelRowIndex, "E" + excelRowIndex];
                        formatRange("E" + excelRowIndex, "E" + excelRowIndex, row.Cells[i].OwningColumn.HeaderText, oSheet, true, DAL.System_Varibles._EXCEL_HEADR_COLOR, Color.Black, false, true, string.Empty);
                        cell_tl = oSheet.Range["F" + excelRowIndex, "G" + (excelRowIndex + 1)];
                        formatRange("F" + excelRowIndex, "G" + (excelRowIndex + 1), row.Cells[i].FormattedValue.ToString(), oSheet, true, Color.White, Color.Black, true, true, string.Empty);
                    }
                    if (c % 2 == 0)
                    {
                        excelRowIndex += 3;
                    }
                    c++;

                }
            }
        #endregion
        // The last block is two rows high, so adding 3 leaves one blank row before whatever the
        // caller writes next.
        excelRowIndex += 3;
            return excelRowIndex;
        }
        /// <summary>
        /// Returns the configured video extensions as a comma list such as "*.mp4,*.avi". Callers
        /// test it with string Contains, so the list's case must match the files' extensions.
        /// </summary>
        public static string GetVideoPattern()
        {
            string Pattern = "";
            string Filter = "";
            // Entries are used without a leading dot because "*." is prefixed to each one.
            string[] VideoFormat = DAL.System_Varibles._VideoFormat;
            Pattern += ("(");
            for (int i = 0; i < VideoFormat.Length; i++)
            {
                if (i < VideoFormat.Length - 1)
                    Pattern += "*." + VideoFormat[i] + ",";
                else
                    Pattern += "*." + VideoFormat[i];
            }
            Pattern += (")|");
            for (int i = 0; i < VideoFormat.Length; i++)
            {
                if (i < VideoFormat.Length - 1)
                    Pattern += "*." + VideoFormat[i] + ";";
                else
                    Pattern += "*." + VideoFormat[i];
            }
            // The returned list joins entries with commas and leaves no trailing comma after the
            // last one; an empty configuration gives an empty string.
            for (int i = 0; i < VideoFormat.Length; i++)
            {
                if (i < VideoFormat.Length - 1)
                    Filter += "*." + VideoFormat[i] + ",";
                else
                    Filter += "*." + VideoFormat[i];
            }
            return Filter;
        }
        #endregion
    }
}
