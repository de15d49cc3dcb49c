/*
 * Fills Excel worksheets from the form's outlined detail grid by cloning preformatted template
 * rows that sit near the top of each sheet. Each export walks the grid, copies a template row to
 * the clipboard and inserts the copy just below the rows already written, tracking the next target
 * row with a counter that starts at 1. Level-1 subtotal rows become group headings, and level-2
 * rows become numbered detail lines whose numbering restarts under each heading. Once all rows are
 * written, the templates are deleted so the data moves up to start where the first template was.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

namespace IxmeTra
{
    public partial class fProject : Form
    {
        #region 导出为Excel
        /// <summary>
        /// Expects template rows 8 (heading) and 9 (detail). Output starts at row 10, below both
        /// templates, so they are never overwritten while being reused; after the two deletions it
        /// moves up to row 8. Example: heading A, details a1 and a2, heading B and detail b1 go to
        /// rows 10 to 14 with numbers 1, 2 and 1, and end in rows 8 to 12.
        /// </summary>
        private void Export3(Excel.Worksheet Sheet)
        {
            Excel.Range range;
            int n = 0;
            // The target row is 8 + j after j is incremented, so the first written row is 10.
            int j = 1;
            for (int i = 1; i < fgDetail.Rows; i++)
            {
                // A level-1 row counts as a heading only when the grid flags it as a subtotal;
                // this method skips level-1 rows without the flag.
                if (fgDetail.get_RowOutlineLevel(i) == 1 && (fgDetail.get_IsSubtotal(i) == true))
                {
                    /// 构造一行 
                    range = Sheet.Rows[8, Missing.Value] as Excel.Range;

                    // Insert right after Copy pastes the copied template, with its formatting,
                    // into a new row and shifts the rows below it down.
                    range.Copy(Missing.Value);

                    j = j + 1;
                    range = Sheet.Rows[8 + j, Missing.Value] as Excel.Range;
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown,
                    Missing.Value);
                    Sheet.Cells[8 + j, 1] = fgDetail.get_TextMatrix(i, 1);
                    Sheet.Cells[8 + j, 7] = fgDetail.get_TextMatrix(i, 5);
                    // Restarts the detail numbering for the next group.
                    n = 0;
                }
                else if (fgDetail.get_RowOutlineLevel(i) == 2)
                {
                    /// 构造一行 
                    range = Sheet.Rows[9, Missing.Value] as Excel.Range;

                    range.Copy(Missing.Value);

                    j = j + 1;
                    range = Sheet.Rows[8 + j, Missing.Value] as Excel.Range;
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown,
                    Missing.Value);
                    n = n + 1;
                    Sheet.Cells[8 + j, 1] = n.ToString();
                    Sheet.Cells[8 + j, 2] = fgDetail.get_TextMatrix(i, 1);
                    Sheet.Cells[8 + j, 4] = fgDetail.get_TextMatrix(i, 4);
                    Sheet.Cells[8 + j, 5] = fgDetail.get_TextMatrix(i, 3);
                    Sheet.Cells[8 + j, 6] = fgDetail.get_TextMatrix(i, 6);
                }
            }
            // Row 9 is deleted before row 8 so that the second index still points at the heading
            // template.
            range = Sheet.Rows[9, Missing.Value] as Excel.Range;
            range.Delete(Missing.Value);
            range = Sheet.Rows[8, Missing.Value] as Excel.Range;
            range.Delete(Missing.Value);
            
        }

        /// <summary>
        /// Same pattern with three templates: row 8 for level-1 rows that are not subtotals, row 9
        /// for subtotal headings and row 10 for details. Data is inserted from row 11. The total
        /// line prepared at row 11 is pushed down by every insert, so it stays directly below the
        /// last written row.
        /// </summary>
        private void Export4(Excel.Worksheet Sheet)
        {
            Excel.Range range;
            int n = 0;
            int j = 1;
            
            // Written before any insert. Grid row 1, column 5 feeds both the label text produced
            // by fm.chnmoney and column 10 of the total line.
            Sheet.Cells[11, 1] = "合计：（大写）"+ fm.chnmoney(fgDetail.get_TextMatrix(1,5));
            Sheet.Cells[11, 10] = fgDetail.get_TextMatrix(1, 5);
            // Detail lines take grid columns 1, 4, 3, 9, 10, 11, 2, 5 and 6 into sheet columns 2
            // and 4 through 11, with the running number in column 1.
            for (int i = 1; i < fgDetail.Rows; i++)
            {
                if (fgDetail.get_RowOutlineLevel(i) == 1 && (fgDetail.get_IsSubtotal(i) == true))
                {
                    /// 构造一行 
                    range = Sheet.Rows[9, Missing.Value] as Excel.Range;

                    range.Copy(Missing.Value);

                    j = j + 1;
                    range = Sheet.Rows[9 + j, Missing.Value] as Excel.Range;
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown,
                    Missing.Value);
                    Sheet.Cells[9 + j, 1] = fgDetail.get_TextMatrix(i, 1);
                    Sheet.Cells[9 + j, 10] = fgDetail.get_TextMatrix(i, 5);
                    n = 0;
                }
                else if (fgDetail.get_RowOutlineLevel(i) == 2)
                {
                    /// 构造一行 
                    range = Sheet.Rows[10, Missing.Value] as Excel.Range;

                    range.Copy(Missing.Value);

                    j = j + 1;
                    range = Sheet.Rows[9 + j, Missing.Value] as Excel.Range;
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown,
                    Missing.Value);
                    n = n + 1;
                    Sheet.Cells[9 + j, 1] = n.ToString();
                    Sheet.Cells[9 + j, 2] = fgDetail.get_TextMatrix(i, 1);
                    Sheet.Cells[9 + j, 4] = fgDetail.get_TextMatrix(i, 4);
                    Sheet.Cells[9 + j, 5] = fgDetail.get_TextMatrix(i, 3);
                    Sheet.Cells[9 + j, 6] = fgDetail.get_TextMatrix(i, 9);
                    Sheet.Cells[9 + j, 7] = fgDetail.get_TextMatrix(i, 10);
                    Sheet.Cells[9 + j, 8] = fgDetail.get_TextMatrix(i, 11);
                    Sheet.Cells[9 + j, 9] = fgDetail.get_TextMatrix(i, 2);
                    Sheet.Cells[9 + j, 10] = fgDetail.get_TextMatrix(i, 5);
                    Sheet.Cells[9 + j, 11] = fgDetail.get_TextMatrix(i, 6);
                }
            }

            // Second pass: level-1 rows that are not subtotals are appended after all groups.
            // Because j carries on from the first pass, they land between the last detail line and
            // the total line.
            for (int i = 1; i < fgDetail.Rows; i++)
            {
                if (fgDetail.get_RowOutlineLevel(i) == 1 && (fgDetail.get_IsSubtotal(i) == false))
                {
                    /// 构造一行 
                    range = Sheet.Rows[8, Missing.Value] as Excel.Range;

                    range.Copy(Missing.Value);

                    j = j + 1;
                    range = Sheet.Rows[9 + j, Missing.Value] as Excel.Range;
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown,
                    Missing.Value);
                    Sheet.Cells[9 + j, 1] = fgDetail.get_TextMatrix(i, 1);
                    Sheet.Cells[9 + j, 10] = fgDetail.get_TextMatrix(i, 5);
                }
            }

            // Deleted from the bottom template up so earlier deletions do not shift the rows still
            // to be removed. Everything moves up three rows, so data that started at row 11 ends
            // at row 8, and with k inserted rows the total line ends at row 8 + k.
            range = Sheet.Rows[10, Missing.Value] as Excel.Range;
            range.Delete(Missing.Value);
            range = Sheet.Rows[9, Missing.Value] as Excel.Range;
            range.Delete(Missing.Value);
            range = Sheet.Rows[8, Missing.Value] as Excel.Range;
            range.Delete(Missing.Value);

        }

        /// <summary>
        /// Follows the same template layout and two passes as Export4 on a wider sheet. Subtotal
        /// amounts and the total go in column 12 instead of 10, and detail lines carry two more
        /// grid columns.
        /// </summary>
        private void Export5(Excel.Worksheet Sheet)
        {
            Excel.Range range;
            int n = 0;
            int j = 1;

            Sheet.Cells[11, 1] = "合计：（大写）" + fm.chnmoney(fgDetail.get_TextMatrix(1, 5));
            Sheet.Cells[11, 12] = fgDetail.get_TextMatrix(1, 5);
            for (int i = 1; i < fgDetail.Rows; i++)
            {
                if (fgDetail.get_RowOutlineLevel(i) == 1 && (fgDetail.get_IsSubtotal(i) == true))
                {
                    /// 构造一行 
                    range = Sheet.Rows[9, Missing.Value] as Excel.Range;

                    range.Copy(Missing.Value);

                    j = j + 1;
                    range = Sheet.Rows[9 + j, Missing.Value] as Excel.Range;
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown,
                    Missing.Value);
                    Sheet.Cells[9 + j, 1] = fgDetail.get_TextMatrix(i, 1);
                    Sheet.Cells[9 + j, 12] = fgDetail.get_TextMatrix(i, 5);
                    n = 0;
                }
                else if (fgDetail.get_RowOutlineLevel(i) == 2)
                {
                    /// 构造一行 
                    range = Sheet.Rows[10, Missing.Value] as Excel.Range;

                    range.Copy(Missing.Value);

                    j = j + 1;
                    range = Sheet.Rows[9 + j, Missing.Value] as Excel.Range;
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown,
                    Missing.Value);
                    n = n + 1;
                    // Grid columns 1, 4, 3, 9 to 13, 2, 5 and 6 fill sheet columns 2 and 4 through
                    // 13 in that order.
                    Sheet.Cells[9 + j, 1] = n.ToString();
                    Sheet.Cells[9 + j, 2] = fgDetail.get_TextMatrix(i, 1);
                    Sheet.Cells[9 + j, 4] = fgDetail.get_TextMatrix(i, 4);
                    Sheet.Cells[9 + j, 5] = fgDetail.get_TextMatrix(i, 3);
                    Sheet.Cells[9 + j, 6] = fgDetail.get_TextMatrix(i, 9);
                    Sheet.Cells[9 + j, 7] = fgDetail.get_TextMatrix(i, 10);
                    Sheet.Cells[9 + j, 8] = fgDetail.get_TextMatrix(i, 11);
                    Sheet.Cells[9 + j, 9] = fgDetail.get_TextMatrix(i, 12);
                    Sheet.Cells[9 + j, 10] = fgDetail.get_TextMatrix(i, 13);
                    Sheet.Cells[9 + j, 11] = fgDetail.get_TextMatrix(i, 2);
                    Sheet.Cells[9 + j, 12] = fgDetail.get_TextMatrix(i, 5);
                    Sheet.Cells[9 + j, 13] = fgDetail.get_TextMatrix(i, 6);
                }
            }

            // Same trailing pass as in Export4, writing the amount to column 12.
            for (int i = 1; i < fgDetail.Rows; i++)
            {
                if (fgDetail.get_RowOutlineLevel(i) == 1 && (fgDetail.get_IsSubtotal(i) == false))
                {
                    /// 构造一行 
                    range = Sheet.Rows[8, Missing.Value] as Excel.Range;

                    range.Copy(Missing.Value);

                    j = j + 1;
                    range = Sheet.Rows[9 + j, Missing.Value] as Excel.Range;
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown,
                    Missing.Value);
                    Sheet.Cells[9 + j, 1] = fgDetail.get_TextMatrix(i, 1);
                    Sheet.Cells[9 + j, 12] = fgDetail.get_TextMatrix(i, 5);
                }
            }

            // Bottom-up deletion again, leaving the first data row at row 8.
            range = Sheet.Rows[10, Missing.Value] as Excel.Range;
            range.Delete(Missing.Value);
            range = Sheet.Rows[9, Missing.Value] as Excel.Range;
            range.Delete(Missing.Value);
            range = Sheet.Rows[8, Missing.Value] as Excel.Range;
            range.Delete(Missing.Value);

        }
        #endregion
    }
}
