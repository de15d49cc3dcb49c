using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace IxmeTra
{
    /// <summary>
    /// fPrintPre 的摘要说明。
    /// </summary>
    public class fPrintPre : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owner form. It supplies the licence flag ACCST, the database connection dbdata and
        /// chnmoney, which spells totals out in capital numerals.
        /// </summary>
        public fMain fm;
        /// <summary>
        /// Only the material-list styles (Style 6 to 8) use it. It must be set before the form is
        /// shown when one of those styles is chosen.
        /// </summary>
        public fProject fprj;
        /// <summary>
        /// Source grid for Style 0 to 5, and for the material total in Style 7. It must be set
        /// before Shown fires, because rendering starts there.
        /// </summary>
        public AxVSFlex8L.AxVSFlexGrid srctable;
        /// <summary>
        /// Values 0 to 8 select PrintStyle1 to PrintStyle9; any other value produces an empty
        /// document.
        /// </summary>
        public int Style;
        /// <summary>
        /// The constructor replaces this array with the caller's. Indexes 0 to 9 are read, so the
        /// array must hold at least ten entries or an IndexOutOfRangeException is raised.
        /// </summary>
        public string[] pinfo = new string[10];
        /// <summary>
        /// False while item rows are still being emitted. NewPageEvent draws the column header only
        /// while it is false.
        /// </summary>
        public bool tablefinish;
        /// <summary>
        /// Page total from the measuring pass, used in the footer. It is 0 until that pass
        /// finishes.
        /// </summary>
        private int pagecount = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList;
        private AxVSPrinter8Lib.AxVSPrinter pPreview;

        /// <summary>
        /// fm must be an fMain; the cast throws InvalidCastException otherwise. info becomes pinfo
        /// as given, so later changes to the caller's array show up in the preview.
        /// </summary>
        public fPrintPre(System.Windows.Forms.Form fm, string[] info)
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
            this.fm = (fMain)fm;
            pinfo=info;
        }

        private void fPrintPre_Shown(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // The print-capable navigation bar is offered only when fm.ACCST is 1 or 3. Any other
            // value leaves paging controls only and marks the title as preview-only.
            if ((fm.ACCST == 1) || (fm.ACCST == 3))
                pPreview.NavBar = VSPrinter8Lib.NavBarSettings.pnDefaultBar;
            else
            {
                pPreview.NavBar = VSPrinter8Lib.NavBarSettings.pnPagingOnly; 
                this.Text+="（试用版仅能预览）";
            }

            // Measuring pass. Its output is cleared right after the page count is read.
            PrintDetail(Style);
            // Captured between the two passes. PrintHeader reads it when it writes the footer
            // string for the visible pass.
            pagecount = pPreview.PageCount;
            // Discards the measuring pass so that only the second rendering is shown.
            pPreview.Clear();
            // The first pass ends with tablefinish set to true. Without this reset, the
            // NewPageEvent handler would skip every column-header table on the visible pass,
            // including the one on page 1.
            tablefinish = false;
            // The document is built twice. The first pass only measures the page count, so that on
            // this second pass the footer that PrintHeader builds can show the real total in "第%d页
            // / 共N页". While the first pass runs, pagecount is still 0. This relies on both passes
            // paginating identically. They do, because they use the same Style, the same grid and
            // the same pinfo; the footer text differs but is not part of the page body.
            PrintDetail(Style);
        }

        /// <summary>
        /// Style n runs PrintStyle(n+1). Values outside 0 to 8 fall through without starting a
        /// document, so not even the page-1 block appears.
        /// </summary>
        private void PrintDetail(int Style)
        {

            switch (Style)
            {
                case 0:
                    PrintStyle1();
                    break;
                case 1:
                    PrintStyle2();
                    break;
                case 2:
                    PrintStyle3();
                    break;
                case 3:
                    PrintStyle4();
                    break;
                case 4:
                    PrintStyle5();
                    break;
                case 5:
                    PrintStyle6();
                    break;
                case 6:
                    PrintStyle7();
                    break;
                case 7:
                    PrintStyle8();
                    break;
                case 8:
                    PrintStyle9();
                    break;
            }
            
        }

        /// <summary>
        /// Page-1 block: a borderless 6×6 table. Rows 1 and 2 hold the two titles across all six
        /// columns, row 3 is left empty as a spacer, and rows 4 to 6 hold label/value pairs filled
        /// from pinfo[0] to pinfo[8]. Title text, fonts and the logo come from the PRINTSET record
        /// with ID 1. If that record is absent, the labels and values still print but the titles
        /// and logo are left out. This method also sets the footer used on every page.
        /// </summary>
        private void  PrintHeader()
        {
            OleDbCommand dbCmd;
            OleDbDataReader dbReader;

            // Borderless only for this table. tbAll is set again at the end so the item tables
            // that follow get full borders.
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbNone;
            pPreview.StartTable();
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 6);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 6);

            // Rows 1 and 2 each become a single cell spanning all six columns, one per title.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 6, 6); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 2, 1, 2, 6, 6); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 6, 1);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 2, 1, 2, 6, 1); 
            // 6 × 1744 = 10464 twips, the same width as rows 4 to 6 below and as every portrait
            // item table.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 2, 6, 1744);

            // Only the record with ID 1 is read; other rows of PRINTSET play no part here.
            dbCmd = new OleDbCommand("SELECT TOP 1 * FROM PRINTSET WHERE ID=1", fm.dbdata);
            dbReader = dbCmd.ExecuteReader();
            if (dbReader.HasRows)
            {
                dbReader.Read();
                // 图片

                byte[] bt = new byte[0];
                // The 图标 field is read as raw bytes and decoded as an image through a memory
                // stream.
                bt = dbReader["图标"] as byte[];
                if (bt != null)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(bt, true);
                    ms.Position = 0;
                    System.Drawing.Image img = System.Drawing.Image.FromStream(ms, true);
                    // Drawn at 720,720, the top-left corner inside the half-inch margins every style
                    // sets.
                    pPreview.DrawPicture(img, 720, 720, 1200, 600,11, 0);
                    ms.Close();
                }
                // 标题
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 6, dbReader["标题1"]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 6, dbReader["FONTNAME1"]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 6, dbReader["FONTSIZE1"]);
                // Each title has its own style flags, converted with Convert.ToBoolean. The fields
                // must hold values it accepts, such as booleans, numbers, or the text True or
                // False.
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 6, Convert.ToBoolean(dbReader["FONTBOLD1"])); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontItalic, 1, 1, 1, 6, Convert.ToBoolean(dbReader["FONTITAL1"])); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontStrikethru, 1, 1, 1, 6, Convert.ToBoolean(dbReader["FONTSTKO1"])); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontUnderline,1, 1, 1, 6, Convert.ToBoolean(dbReader["FONTUNDL1"]));

                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 6, dbReader["标题2"]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 2, 1, 6, dbReader["FONTNAME2"]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 2, 1, 6, dbReader["FONTSIZE2"]); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 2, 1, 6, Convert.ToBoolean(dbReader["FONTBOLD2"])); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontItalic, 1, 2, 1, 6, Convert.ToBoolean(dbReader["FONTITAL2"])); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontStrikethru, 1, 2, 1, 6, Convert.ToBoolean(dbReader["FONTSTKO2"])); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontUnderline, 1, 2, 1, 6, Convert.ToBoolean(dbReader["FONTUNDL2"])); 
            }
            dbReader.Close();
            dbCmd.Dispose();
            // 1100+1744+1300+3576+1000+1744 = 10464 twips, so the label rows line up with the
            // title rows above.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 4, 1, 6, 1, 1100); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 4, 2, 6, 2, 1744); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 4, 3, 6, 3, 1300); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 4, 4, 6, 4, 3576); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 4, 5, 6, 5, 1000); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 4, 6, 6, 6, 1744); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 4, 1, 6, 6, "宋体"); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 4, 1, 6, 6, 12); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 4, 1, 6, 1, true); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 4, 3, 6, 3, true); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 4, 5, 6, 5, true); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 4, 1, 6, 1, true); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 4, 3, 6, 3, true); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 4, 5, 6, 5, true); 
            // Odd columns hold the labels, even columns the values beside them.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 4, 1, 4, 1, "甲  方：");
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 4, 3, 4, 3, "电    话：");
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 4, 5, 4, 5, "户 型：");
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 5, 1, 5, 1, "设计师：");
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 5, 3, 5, 3, "电    话：");
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 5, 5, 5, 5, "日 期：");
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 6, 1, 6, 1, "总  价：");
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 6, 3, 6, 3, "工程地址：");
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 6, 5, 6, 5, "面 积：");
            // pinfo slots by label: 0 client, 1 client phone, 2 layout, 3 designer, 4 designer
            // phone, 5 date, 6 total price, 7 project address, 8 area.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 4, 2, 4, 2, pinfo[0]);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 4, 4, 4, 4, pinfo[1]);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 4, 6, 4, 6, pinfo[2]);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 5, 2, 5, 2, pinfo[3]);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 5, 4, 5, 4, pinfo[4]);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 5, 6, 5, 6, pinfo[5]);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 6, 2, 6, 2, pinfo[6]);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 6, 4, 6, 4, pinfo[7]);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 6, 6, 6, 6, pinfo[8]);

            pPreview.EndTable();
            // Footer text is drawn at 10 pt in the control's own header font face.
            pPreview.HdrFont = new Font( pPreview.HdrFontName,10);
            // An empty paragraph leaves a blank line between the page-1 block and the first column
            // header.
            pPreview.Paragraph = "";
            // Signature lines for the client, the designer and the agent, each with a blank date,
            // above the page counter.
            string footerText = "甲方：";
            footerText += "                    ";
            footerText += "乙方设计师：";
            footerText += "                    ";
            footerText += "乙方代理人：\n\n";
            footerText += "          年    月    日 ";
            footerText += "                年    月    日 ";
            footerText += "                年    月    日 \n\n";
            // VSPrinter replaces %d with the current page number. The total comes from pagecount,
            // measured by the first pass in fPrintPre_Shown, and reads 0 during that pass.
            footerText += "                                           第%d页 / 共"+pagecount.ToString()+"页";
            pPreview.Footer = footerText;
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll; 
        }

        /// <summary>
        /// Portrait, seven columns: number, name, unit, unit price, quantity, amount, notes. It
        /// emits group rows with their subtotals, numbered item rows, the trailing level-1 rows,
        /// then the grand total and the pinfo[9] paragraph. Each row is a separate one-row table,
        /// so page breaks fall only between rows.
        /// </summary>
        private void PrintStyle1()
        {
            int i = 1; 
            // Margins are half an inch on three sides and one inch at the bottom, leaving room for
            // the multi-line footer. Units are twips: 1440 per inch.
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            // From here on NewPageEvent fires for each page, drawing the page-1 block and the
            // column headers ahead of the rows below.
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            // Rows 0 and 1 are skipped; row 1 holds the grand total in column 5, read further
            // down. A level-1 subtotal row opens a group and comes before its items (PrintStyle6
            // scans forward from it to sum them). Level-2 rows are the items, and rows at any
            // other outline level are ignored. Source columns used by the styles: 1 name, 2 unit
            // price, 3 quantity, 4 unit, 5 amount, 6 process and material notes. The landscape
            // styles also read 9 to 13 for the price breakdown, and PrintStyle6 reads 14 as unit
            // cost.
            for (int j = 2; j < srctable.Rows; j++)
            {
                switch (srctable.get_RowOutlineLevel(j))
                {
                    case 1:
                        if (srctable.get_RowOutlineLevel(j) == 1 && srctable.get_IsSubtotal(j))
                        {
                            pPreview.StartTable();
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
            
                            // 450+1800+800+900+800+1700+4014 = 10464 twips, the same total as the
                            // page-1 block. Every row table in this style repeats these seven
                            // widths, so the separate tables read as one grid.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014);
        
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 7, "宋体");
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 7, 11);
                            // Group row: cell 1 spans five columns for the group name. The
                            // subtotal written across columns 2 to 6 therefore shows only in
                            // column 6, under 合计（元）, and column 7 stays empty.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 5);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 7, System.Drawing.Color.WhiteSmoke);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, true);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 2, 1, 6, 2);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 6, srctable.get_TextMatrix(j, 5));
                            pPreview.EndTable();
                            // Item numbering restarts at 1 inside each group.
                            i = 1;
                        }
                        break;
                    case 2:
                        pPreview.StartTable();
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
        
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014);
        
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 7, "宋体");
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, false);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 6, 11);
                        // The notes column uses 8 pt so long process descriptions fit the
                        // 4014-twip cell.
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 7, 1, 7, 8);
                        // Running number within the current group, not the grid row index.
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, i.ToString());
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, srctable.get_TextMatrix(j, 1));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, srctable.get_TextMatrix(j, 4));
                        // Column 2 must parse as a decimal in the current culture. An empty or
                        // non-numeric price makes Convert.ToDecimal throw FormatException. "F2"
                        // fixes two decimals, so "12.5" prints as "12.50".
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, Convert.ToDecimal(srctable.get_TextMatrix(j, 2)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, srctable.get_TextMatrix(j, 3));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, srctable.get_TextMatrix(j, 5));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, srctable.get_TextMatrix(j, 6));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 4, 2);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 5, 1, 5, 2);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 6, 1, 6, 2);
                        pPreview.EndTable();
                        i++;
                        break;
                    default:
                        break;
                }
            }

            // Second pass over the same rows. Level-1 rows that are not subtotals are listed after
            // all groups, just above the grand total, each showing its name and its column-5
            // amount. They are not bold, which sets them apart from the group rows.
            for (int j = 2; j < srctable.Rows; j++)
            {
                if ((srctable.get_RowOutlineLevel(j) == 1) && (!srctable.get_IsSubtotal(j)))
                {
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols,7); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows,1); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName,1, 1, 1, 7, "宋体"); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 7, 11); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 5); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 7, System.Drawing.Color.WhiteSmoke ); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold,1, 1, 1, 7, false); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol,1, 2, 1, 6, 2); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 6, srctable.get_TextMatrix(j, 5));
                    pPreview.EndTable();
                }
            }
            // Set before the grand-total table and the closing paragraph. A page that begins with
            // either of them gets no column-header row.
            tablefinish = true;

            pPreview.StartTable();
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014);

            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 5);
            // Grand total from row 1, column 5. The figure goes in column 6, and the same text,
            // spelled out by fm.chnmoney, fills the spanned label cell.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, "合计：（大写）"+fm.chnmoney(srctable.get_TextMatrix(1, 5)));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 6, srctable.get_TextMatrix(1, 5));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 7, System.Drawing.Color.WhiteSmoke);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 2, 1, 6, 2);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, true);
            
            pPreview.EndTable();
            // pinfo[9] is printed as a free paragraph after the last table. It is the only pinfo
            // entry shown outside the page-1 block.
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();
                                    
               
        }

        /// <summary>
        /// Same source columns and layout as PrintStyle1, except that the seventh column is headed
        /// 备注 in NewPageEvent and left blank.
        /// </summary>
        private void PrintStyle2()
        {
            int i = 1; 
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            for (int j = 2; j < srctable.Rows; j++)
            {
                switch (srctable.get_RowOutlineLevel(j))
                {
                    case 1:
                        if (srctable.get_RowOutlineLevel(j) == 1 && srctable.get_IsSubtotal(j))
                        {
                            pPreview.StartTable();
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
            
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014);
        
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 7, "宋体");
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 7, 11);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 5);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 7, System.Drawing.Color.WhiteSmoke);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, true);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 2, 1, 6, 2);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 6, srctable.get_TextMatrix(j, 5));
                            pPreview.EndTable();
                            i = 1;
                        }
                        break;
                    case 2:
                        pPreview.StartTable();
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
        
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014);
        
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 7, "宋体");
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, false);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 6, 11);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 7, 1, 7, 8);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, i.ToString());
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, srctable.get_TextMatrix(j, 1));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, srctable.get_TextMatrix(j, 4));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, Convert.ToDecimal(srctable.get_TextMatrix(j, 2)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, srctable.get_TextMatrix(j, 3));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, srctable.get_TextMatrix(j, 5));
                        // Blank in this style; the notes in source column 6 are not printed.
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, "");
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 4, 2);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 5, 1, 5, 2);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 6, 1, 6, 2);
                        pPreview.EndTable();
                        i++;
                        break;
                    default:
                        break;
                }
            }

            // Trailing level-1 rows, as in PrintStyle1: listed after all groups, not bold.
            for (int j = 2; j < srctable.Rows; j++)
            {
                if ((srctable.get_RowOutlineLevel(j) == 1) && (!srctable.get_IsSubtotal(j)))
                {
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols,7); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows,1); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName,1, 1, 1, 7, "宋体"); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 7, 11); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 5); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 7, System.Drawing.Color.WhiteSmoke ); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold,1, 1, 1, 7, false); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol,1, 2, 1, 6, 2); 
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 6, srctable.get_TextMatrix(j, 5));
                    pPreview.EndTable();
                    i=1;
                }
            }
            tablefinish = true;

            pPreview.StartTable();
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014);

            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 5);
            // Grand total from row 1, column 5, in words and in figures, as in PrintStyle1.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, "合计：（大写）"+fm.chnmoney(srctable.get_TextMatrix(1, 5)));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 6, srctable.get_TextMatrix(1, 5));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 7, System.Drawing.Color.WhiteSmoke);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 2, 1, 6, 2);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, true);
            
            pPreview.EndTable();
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();
                                    
               
        }

        /// <summary>
        /// Portrait, five columns without prices: number, name, unit, quantity, notes. Group rows
        /// show only the group name. There is no trailing-row section and no grand total, so the
        /// document ends with the items and pinfo[9].
        /// </summary>
        private void PrintStyle3()
        {
            int i = 1; 
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            for (int j = 2; j < srctable.Rows; j++)
            {
                switch (srctable.get_RowOutlineLevel(j))
                {
                    case 1:
                        if (srctable.get_RowOutlineLevel(j) == 1 && srctable.get_IsSubtotal(j))
                        {
                            pPreview.StartTable();
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 5);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
            
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                            // 450+2800+800+800+5614 = 10464 twips, matching the portrait width of
                            // the page-1 block.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 5614);
        
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 5, "宋体");
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 5, 11);
                            // A span of 5 covers the whole row, so the group name fills it and no
                            // subtotal is shown.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 5);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 5, System.Drawing.Color.WhiteSmoke);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 5, true);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 2, 1, 5, 2);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                            pPreview.EndTable();
                            i = 1;
                        }
                        break;
                    case 2:
                        pPreview.StartTable();
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 5);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
        
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 5614);
        
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 5, "宋体");
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 5, false);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 4, 11);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 5, 1, 5, 8);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, i.ToString());
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, srctable.get_TextMatrix(j, 1));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, srctable.get_TextMatrix(j, 4));
                        // Quantity comes from source column 3 and is printed as stored, with no
                        // decimal formatting.
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, srctable.get_TextMatrix(j, 3));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, srctable.get_TextMatrix(j, 6));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 4, 2);
                        pPreview.EndTable();
                        i++;
                        break;
                    default:
                        break;
                }
            }
            tablefinish = true;
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();
                                    
               
        }

        /// <summary>
        /// Landscape, ten columns. After unit and quantity come the material, auxiliary and labour
        /// unit prices from source columns 9, 10 and 11, then the combined unit price from column
        /// 2, the amount and the notes. Data rows are 8 pt, while the repeated column header is 11
        /// pt.
        /// </summary>
        private void PrintStyle4()
        {
            int i = 1;
            pPreview.Orientation = VSPrinter8Lib.OrientationSettings.orLandscape;
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            for (int j = 2; j < srctable.Rows; j++)
            {
                switch (srctable.get_RowOutlineLevel(j))
                {
                    case 1:
                        if (srctable.get_RowOutlineLevel(j) == 1 && srctable.get_IsSubtotal(j))
                        {
                            pPreview.StartTable();
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 10);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

                            // 450+2800+6×1000+1200+4948 = 15398 twips. This is the landscape width
                            // shared by every landscape style; the page-1 block stays 10464 twips
                            // wide.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1000);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1000);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 1000);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 1200);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 4948);

                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 10, "宋体");
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 10, 8);
                            // Cells 1 to 8 get a span of 8, so the group name covers the first
                            // eight columns and the subtotal lands in column 9, under 小计（元）.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 8, 8);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 10, System.Drawing.Color.WhiteSmoke);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 10, true);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 9, 1, 9, 2);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 9, 1, 9, srctable.get_TextMatrix(j, 5));
                            pPreview.EndTable();
                            i = 1;
                        }
                        break;
                    case 2:
                        pPreview.StartTable();
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 10);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

 
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1000);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1000);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 1000);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 1200);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 4948);

                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 10, "宋体");
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 10, false);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 9, 8);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 10, 1, 10, 8);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, i.ToString());
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, srctable.get_TextMatrix(j, 1));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, srctable.get_TextMatrix(j, 4));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, srctable.get_TextMatrix(j, 3));
                        // Source columns 9, 10 and 11 must all parse as decimals, as column 2
                        // must; otherwise Convert.ToDecimal throws FormatException.
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, Convert.ToDecimal(srctable.get_TextMatrix(j, 9)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, Convert.ToDecimal(srctable.get_TextMatrix(j, 10)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, Convert.ToDecimal(srctable.get_TextMatrix(j, 11)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 8, 1, 8, Convert.ToDecimal(srctable.get_TextMatrix(j, 2)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 9, 1, 9, srctable.get_TextMatrix(j, 5));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 10, 1, 10, srctable.get_TextMatrix(j, 6));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                        // All price and amount columns, 4 to 9, share one alignment code.
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 9, 2);
                        pPreview.EndTable();
                        i++;
                        break;
                    default:
                        break;
                }
            }

            // Trailing level-1 rows with their amount in column 9, as in the portrait styles.
            for (int j = 2; j < srctable.Rows; j++)
            {
                if ((srctable.get_RowOutlineLevel(j) == 1) && (!srctable.get_IsSubtotal(j)))
                {
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 10);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1000);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1000);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 1000);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 1200);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 4948);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 10, "宋体");
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 10, 8);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 8, 8);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 10, System.Drawing.Color.WhiteSmoke);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 10, false);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 9, 1, 9, 2);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 9, 1, 9, srctable.get_TextMatrix(j, 5));
                    pPreview.EndTable();
                    i = 1;
                }
            }
            tablefinish = true;

            pPreview.StartTable();
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 10);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1000);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1000);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 1000);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 1200);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 4948);

            // The total label spans eight columns, so the figure sits in column 9 like the
            // subtotals above it.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 8);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, "合计：（大写）" + fm.chnmoney(srctable.get_TextMatrix(1, 5)));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 9, 1, 9, srctable.get_TextMatrix(1, 5));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 10, System.Drawing.Color.WhiteSmoke);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 9, 1, 9, 2);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 10, true);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 9, 8);

            pPreview.EndTable();
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();                                    
               
        }

        /// <summary>
        /// Landscape, twelve columns. Same as PrintStyle4, with two more breakdown figures from
        /// source columns 12 and 13 before the combined unit price.
        /// </summary>
        private void PrintStyle5()
        {
            int i = 1;
            pPreview.Orientation = VSPrinter8Lib.OrientationSettings.orLandscape;
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            for (int j = 2; j < srctable.Rows; j++)
            {
                switch (srctable.get_RowOutlineLevel(j))
                {
                    case 1:
                        if (srctable.get_RowOutlineLevel(j) == 1 && srctable.get_IsSubtotal(j))
                        {
                            pPreview.StartTable();
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 12);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

                            // 450+2800+7×800+1200+1200+4148 = 15398 twips, the shared landscape
                            // width.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 1200);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 11, 1, 11, 1200);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 12, 1, 12, 4148);

                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 12, "宋体");
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 12, 8);
                            // A span of 10 puts the group name across columns 1 to 10 and the
                            // subtotal in column 11.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 10, 10);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 12, System.Drawing.Color.WhiteSmoke);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 12, true);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 11, 1, 11, 2);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 11, 1, 11, srctable.get_TextMatrix(j, 5));
                            pPreview.EndTable();
                            i = 1;
                        }
                        break;
                    case 2:
                        pPreview.StartTable();
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 12);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);


                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 1200);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 11, 1, 11, 1200);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 12, 1, 12, 4148);

                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 12, "宋体");
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 12, false);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 11, 8);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 12, 1, 12, 8);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, i.ToString());
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, srctable.get_TextMatrix(j, 1));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, srctable.get_TextMatrix(j, 4));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, srctable.get_TextMatrix(j, 3));
                        // Source columns 9 to 13 and 2 must all parse as decimals; any blank or
                        // text cell among them throws FormatException.
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, Convert.ToDecimal(srctable.get_TextMatrix(j, 9)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, Convert.ToDecimal(srctable.get_TextMatrix(j, 10)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, Convert.ToDecimal(srctable.get_TextMatrix(j, 11)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 8, 1, 8, Convert.ToDecimal(srctable.get_TextMatrix(j, 12)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 9, 1, 9, Convert.ToDecimal(srctable.get_TextMatrix(j, 13)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 10, 1, 10, Convert.ToDecimal(srctable.get_TextMatrix(j, 2)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 11, 1, 11, srctable.get_TextMatrix(j, 5));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 12, 1, 12, srctable.get_TextMatrix(j, 6));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 11, 2);
                        pPreview.EndTable();
                        i++;
                        break;
                    default:
                        break;
                }
            }

            for (int j = 2; j < srctable.Rows; j++)
            {
                if ((srctable.get_RowOutlineLevel(j) == 1) && (!srctable.get_IsSubtotal(j)))
                {
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 12);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 1200);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 11, 1, 11, 1200);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 12, 1, 12, 4148);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 12, "宋体");
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 12, 8);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 10, 10);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 12, System.Drawing.Color.WhiteSmoke);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 12, false);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 11, 1, 11, 2);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 11, 1, 11, srctable.get_TextMatrix(j, 5));
                    pPreview.EndTable();
                    i = 1;
                }
            }
            tablefinish = true;

            pPreview.StartTable();
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 12);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 1200);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 11, 1, 11, 1200);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 12, 1, 12, 4148);

            // The total label spans ten columns, so the figure sits in column 11 under 小计（元）.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 10);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, "合计：（大写）" + fm.chnmoney(srctable.get_TextMatrix(1, 5)));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 11, 1, 11, srctable.get_TextMatrix(1, 5));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 12, System.Drawing.Color.WhiteSmoke);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 11, 1, 11, 2);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 12, true);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 12, 8);

            pPreview.EndTable();
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();                                    
               
        }

        /// <summary>
        /// Landscape, eight columns. It adds a computed cost column from source column 14, shown
        /// per item, per group and as an overall sum in the total row. The trailing level-1 rows
        /// have no cost and show "---".
        /// </summary>
        private void PrintStyle6()
        {
            int i = 1;
            pPreview.Orientation = VSPrinter8Lib.OrientationSettings.orLandscape;
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            // Sum of the group cost figures, printed in the grand-total row. Only rows reached by
            // a group's forward scan are counted. A level-2 row that does not directly follow a
            // group row is printed but not added.
            decimal dSumSj = 0;
            for (int j = 2; j < srctable.Rows; j++)
            {
                // Declared inside the loop, so it starts at 0 for every source row.
                decimal dTotalSj=0;
                switch(srctable.get_RowOutlineLevel(j))
                {
                    case 1:

                        if (srctable.get_RowOutlineLevel(j) == 1 && srctable.get_IsSubtotal(j))
                        {
                            pPreview.StartTable();
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 8);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                            // 450+2800+3×800+1200+1200+7348 = 15398 twips, the shared landscape
                            // width.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1200);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1200);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 7348);

                            // Scans forward from the group row and stops at the first row that is
                            // not level 2, so a group's cost covers exactly the item rows directly
                            // beneath it. Example: quantity 2 at unit cost 30 and quantity 1.5 at
                            // unit cost 40 give 60 + 60 = 120.
                            for (int k = j + 1; k < srctable.Rows; k++)
                            {
                                if (srctable.get_RowOutlineLevel(k) == 2)
                                {
                                    dTotalSj += Convert.ToDecimal(srctable.get_TextMatrix(k,3))*Convert.ToDecimal(srctable.get_TextMatrix(k, 14));
                                }
                                else
                                    break;
                            }

                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 8, "宋体");
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 8, 8);
                            // Cells 1 to 5 span five columns. The amount subtotal goes in column 6
                            // under 小计（元）, and the cost subtotal in column 7 under 成本（元）.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 5, 5);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 8, System.Drawing.Color.WhiteSmoke);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 8, true);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 6, 1, 7, 2);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, srctable.get_TextMatrix(j, 5));
                            // Group cost uses "C2", the current culture's currency format, while
                            // item costs below use plain "F2".
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, dTotalSj.ToString("C2"));
                            pPreview.EndTable();
                            dSumSj += dTotalSj;
                            i = 1;
                        }
                        break;
                    case 2:
                        pPreview.StartTable();
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 8);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1200);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1200);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 7348);

                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 8, "宋体");
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 8, false);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 8, 8);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, i.ToString());
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, srctable.get_TextMatrix(j, 1));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, srctable.get_TextMatrix(j, 4));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, Convert.ToDecimal(srctable.get_TextMatrix(j, 2)).ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, srctable.get_TextMatrix(j, 3));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, srctable.get_TextMatrix(j, 5));
                        // Item cost = quantity (source column 3) × unit cost (source column 14),
                        // e.g. 12.5 × 30 = 375.00. Both cells must parse as decimals or
                        // FormatException is thrown.
                        dTotalSj = Convert.ToDecimal(srctable.get_TextMatrix(j, 3)) * Convert.ToDecimal(srctable.get_TextMatrix(j, 14));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, dTotalSj.ToString("F2"));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 8, 1, 8, srctable.get_TextMatrix(j, 6));
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 7, 2);
                        pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 8, 1, 8, 0);
                        pPreview.EndTable();
                        i++;
                        break;
                    default:
                        break;
                }
            }

            for (int j = 2; j < srctable.Rows; j++)
            {
                if ((srctable.get_RowOutlineLevel(j) == 1) && (!srctable.get_IsSubtotal(j)))
                {
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 8);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1200);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1200);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 7348);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 8, "宋体");
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 8, 8);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 5, 5);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 8, System.Drawing.Color.WhiteSmoke);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 8, false);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 6, 1, 7, 2);
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, srctable.get_TextMatrix(j, 1));
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, srctable.get_TextMatrix(j, 5));
                    // Trailing rows carry no cost; "---" fills the cost column.
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, "---");
                    pPreview.EndTable();
                }
            }
            tablefinish = true;

            pPreview.StartTable();
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 8);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1200);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1200);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 7348);

            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 1, 5);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, "合计：（大写）" + fm.chnmoney(srctable.get_TextMatrix(1, 5)));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, srctable.get_TextMatrix(1, 5));
            // Sum of all group costs gathered in the first loop, in the same currency format as
            // the group rows.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, dSumSj.ToString("C2"));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 8, System.Drawing.Color.WhiteSmoke);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 6, 1, 7, 2);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 8, true);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 8, 8);

            pPreview.EndTable();
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();                                    
               
        }

        /// <summary>
        /// Landscape material list. Rows come from fprj.MaterialList1 rather than the grid, so fprj
        /// must be set. Each element must be a string array with at least seven entries: 1 name, 2
        /// unit price, 3 quantity, 4 unit, 6 notes. There are no group rows and no total. Numbering
        /// runs from 1 across the whole list, and an empty list prints only the page-1 block, a
        /// column header and pinfo[9].
        /// </summary>
        private void PrintStyle7()
        {
            ArrayList alstMaterial = fprj.MaterialList1();
            pPreview.Orientation = VSPrinter8Lib.OrientationSettings.orLandscape;
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            for (int i = 0; i < alstMaterial.Count; i ++)
            {
                String[] str = (String[])alstMaterial[i];
 
                pPreview.StartTable();
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols,6); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows,1); 
                
                // 450+2800+3×1000+9148 = 15398 twips, the shared landscape width.
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 9148); 
                
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 6, "宋体"); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 6, false); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 6, 11); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, (i + 1).ToString());
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, str[1]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, str[4]);
                // str[2] must parse as a decimal, or Convert.ToDecimal throws FormatException.
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, Convert.ToDecimal(str[2]).ToString("F2"));
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, str[3]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, str[6]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 5, 2);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 6, 1, 6, 0);
                pPreview.EndTable();
            }
            tablefinish = true;
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();                                    
               
        }

        /// <summary>
        /// Landscape material list with a line total per row, taken from fprj.MaterialList2.
        /// Element layout is the same as in PrintStyle7. The grand total is not summed from the
        /// list; it is derived from the grid.
        /// </summary>
        private void PrintStyle8()
        {
            ArrayList alstMaterial = fprj.MaterialList2();
            pPreview.Orientation = VSPrinter8Lib.OrientationSettings.orLandscape;
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            for (int i = 0; i < alstMaterial.Count; i ++)
            {
                String[] str = (String[])alstMaterial[i];
                // Line total = unit price × quantity, e.g. 12.50 × 4 = 50.00. Both str[2] and
                // str[3] must parse as decimals.
                Decimal dTotal=Convert.ToDecimal(str[2])*Convert.ToDecimal(str[3]);
                pPreview.StartTable();
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols,7); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows,1); 
                
                // 450+2800+3×1000+1500+7648 = 15398 twips, the shared landscape width.
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1500); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 7648); 
                
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 6, "宋体"); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 6, false); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 6, 11); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 7, 1, 7, 8); 
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, (i + 1).ToString());
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, str[1]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, str[4]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, Convert.ToDecimal(str[2]).ToString("F2"));
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, str[3]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, dTotal.ToString("F2"));
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, str[6]);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 6, 2);
                pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 7, 1, 7, 0);
                pPreview.EndTable();
            }
            tablefinish = true;

            pPreview.StartTable();
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols,7); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows,1); 
                
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1500); 
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 7648); 
 
            // Cells 1 to 5 span five columns, so the spelled-out total fills them and the figure
            // sits in column 6, under 小计（元）.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColSpan, 1, 1, 1, 5, 5);
            // The material total starts from the grid's grand total in row 1, column 5, with the
            // full-width ￥ removed so it parses. The loop below subtracts the column-5 amount of
            // every trailing level-1 row that is not a subtotal. Example: a grand total of 10000
            // with trailing rows of 800 and 200 leaves 9000. Any other symbol or text left in
            // those cells makes Convert.ToDecimal throw.
            decimal dtotalje = Convert.ToDecimal(srctable.get_TextMatrix(1,5).Replace("￥",""));
            for (int i = 2; i < srctable.Rows; i++)
            {
                if (srctable.get_RowOutlineLevel(i) == 1 && !srctable.get_IsSubtotal(i))
                    dtotalje -= Convert.ToDecimal(srctable.get_TextMatrix(i, 5).Replace("￥", ""));
            }
            // Unlike the other styles, chnmoney gets the computed decimal here instead of the raw
            // cell text.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, "合计：（大写）"+fm.chnmoney(dtotalje));
            // Printed with "C2", so the figure carries the current culture's currency format.
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, dtotalje.ToString("C2"));
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcBackColor, 1, 1, 1, 7, System.Drawing.Color.WhiteSmoke);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 6, 1, 6, 2);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, true);
            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 7, 11); 

            pPreview.EndTable();
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();                                    
               
        }
 

        /// <summary>
        /// Landscape quantity list from fprj.MaterialList3: number, name, unit, quantity, quantity
        /// detail (str[6]) and a blank remark column. There is no total row.
        /// </summary>
        private void PrintStyle9()
        {
            ArrayList alstMaterial = fprj.MaterialList3();
            pPreview.Orientation = VSPrinter8Lib.OrientationSettings.orLandscape;
            pPreview.ZoomMode = VSPrinter8Lib.ZoomModeSettings.zmPageWidth;
            pPreview.MarginLeft = 720;
            pPreview.MarginRight = 720;
            pPreview.MarginTop = 720;
            pPreview.MarginBottom = 1440;
            pPreview.StartDoc();
            pPreview.TableBorder = VSPrinter8Lib.TableBorderSettings.tbAll;
            pPreview.PhysicalPage = true;
            for (int i = 0; i < alstMaterial.Count; i ++)
            {
                String[] str = (String[])alstMaterial[i];
                Decimal dTotal=Convert.ToDecimal(str[2])*Convert.ToDecimal(str[3]);
                            pPreview.StartTable();
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 6); 
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);

                            // 450+2800+1000+1000+6648+3500 = 15398 twips, the shared landscape
                            // width.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000); 
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000); 
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 6648); 
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 3500); 

                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 6, "宋体");
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 6, false);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 6, 11); 
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, (i + 1).ToString());
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, str[1]);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, str[4]);
                            // Quantity is printed as stored, with no decimal formatting.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, str[3]);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, str[6]);
                            // The remark column is left blank.
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "");
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 1, 1, 1, 1);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 2, 1, 2, 0);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 3, 1, 3, 1);
                            pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcAlign, 1, 4, 1, 4, 2);
                            pPreview.EndTable();
            }
            tablefinish = true;
            pPreview.Paragraph = pinfo[9]; 
            pPreview.EndDoc();                                    
               
        }
 
        private void fPrintPre_Load(object sender, EventArgs e)
        {

        }

        private void pPreview_NewPageEvent(object sender, EventArgs e)
        {

            // Only page 1 gets the logo, the two titles and the client block. They are drawn at
            // the start of that page, so they sit above the first column-header table. PrintHeader
            // also sets the footer and restores tbAll borders, so every style depends on this call
            // happening before its first row table.
            if (pPreview.CurrentPage == 1)
                PrintHeader();
            // Column headers repeat at the top of each new page until the running style sets
            // tablefinish. Every data row is emitted as its own one-row table, so a page can only
            // break between rows, and the header drawn here lands above the next row. The widths
            // in each branch must match, cell for cell, the widths in the corresponding PrintStyle
            // method; otherwise the heading cells and the data cells will not line up.
            if (!tablefinish)
            {
                // Style n here pairs with PrintStyle(n+1): same column count, same widths,
                // headings in the order that method fills its cells.
                if (Style == 0)
                {
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=7
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 7, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 7, 11); 	//	字体大小

                    //  粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, true); 	//	粗体

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 7, 1);
                    //	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //  表格第一行

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "数量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "合计（元）"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, "工艺做法及材料说明"); 	//	单元格文字
                    pPreview.EndTable();
                }
                else if (Style == 1)
                {
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=7
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 7, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 7, 11); 	//	字体大小

                    //  粗体

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, true); 	//	粗体

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 7, 1);
                    //	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 1800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 900); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1700); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 4014); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //  表格第一行

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "数量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "合计（元）"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, "备注"); 	//	单元格文字
                    pPreview.EndTable();
                }
                else if (Style == 2)
                {
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=5
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 5); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 5, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 5, 11); 	//	字体大小
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 5, true); 	//	粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 5, 1);
                    //	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 5614); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //	表格第一行
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "数量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "工艺做法及材料说明"); 	//	单元格文字
                    pPreview.EndTable();
                }
                else if (Style == 3)
                {
                    //	开始表格
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=10
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 10); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 10, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 10, 11); 	//	字体大小
                    //	粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 10, true); 	//	粗体

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 10, 1);
                    //	列宽参数
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 1200); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 4948); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //	表格第一行
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "工程量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "主材单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "辅料单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, "人工单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 8, 1, 8, "综合单价"); 	//	单元格文字
                    
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 9, 1, 9, "小计（元）"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 10, 1, 10, "工艺做法及材料说明"); 	//	单元格文字
                    pPreview.EndTable();
                }
                else if (Style == 4)
                {
                    //	开始表格
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=12
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 12); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 12, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 12, 11); 	//	字体大小

                    //		粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 12, true); 	//	粗体

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 12, 1);
                    //	列宽参数
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 9, 1, 9, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 10, 1, 10, 1200); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 11, 1, 11, 1200); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 12, 1, 12, 4148); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //	表格第一行
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "工程量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "主材"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "辅料"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, "人工"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 8, 1, 8, "机械"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 9, 1, 9, "损耗"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 10, 1, 10, "综合单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 11, 1, 11, "小计（元）"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 12, 1, 12, "工艺做法及材料说明"); 	//	单元格文字
                    pPreview.EndTable();
                }
                else if (Style == 5)
                {
                    //	开始表格
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=8
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 8); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 8, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 8, 11); 	//	字体大小

                    //	粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 8, true); 	//	粗体

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 8, 1);
                    //	列宽参数
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1200); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 1200); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 8, 1, 8, 7348); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //	表格第一行
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "数量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "小计（元）"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, "成本（元）"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 8, 1, 8, "工艺做法及材料说明"); 	//	单元格文字
                    pPreview.EndTable();
                }
                else if (Style == 6)
                {
                    //	开始表格
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=6
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 6); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 6, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 6, 11); 	//	字体大小

                    //	粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 6, true); 	//	粗体

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 6, 1);
                    //	列宽参数
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 9148); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //	表格第一行
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "数量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "备注"); 	//	单元格文字
                    pPreview.EndTable();
                }
                else if (Style == 7)
                {
                    //	开始表格
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=7
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 7); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 7, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 7, 11); 	//	字体大小

                    //	粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 7, true); 	//	粗体

                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 7, 1);
                    //	列宽参数
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 1500); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 7, 1, 7, 7648); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //	表格第一行
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "单价"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "数量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "小计（元）"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 7, 1, 7, "工艺做法及材料说明"); 	//	单元格文字
                    pPreview.EndTable();
                }
                else if (Style == 8)
                {
                    //	开始表格
                    pPreview.StartTable();
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcRows, 1);	//	行数
                    // 列数=6
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcCols, 6); 	//	列数
                    //	字体：宋体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontName, 1, 1, 1, 6, "宋体"); 	//	字体名称
                    //	字体大小：11
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontSize, 1, 1, 1, 6, 11); 	//	字体大小
                    //	粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcFontBold, 1, 1, 1, 6, true); 	//	粗体
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcMergeCol, 1, 1, 1, 6, 1);
                    //	列宽参数
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 1, 1, 1, 450); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 2, 1, 2, 2800); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 3, 1, 3, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 4, 1, 4, 1000); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 5, 1, 5, 6648); 	//	列宽
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcColWidth, 1, 6, 1, 6, 3500); 	//	列宽

                    //	背景色：默认
                    //	前景色：默认
                    //	边框：默认
                    //	对齐方式：默认居中
                    //	表格第一行
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 1, 1, 1, ""); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 2, 1, 2, "项目名称"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 3, 1, 3, "单位"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 4, 1, 4, "数量"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 5, 1, 5, "数量明细"); 	//	单元格文字
                    pPreview.set_TableCell(VSPrinter8Lib.TableCellSettings.tcText, 1, 6, 1, 6, "备注"); 	//	单元格文字
                    pPreview.EndTable();
                }
            }
            

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// The NewPageEvent and Shown hookups made here drive the page-1 block, the repeated column
        /// headers and the two-pass rendering.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPrintPre));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pPreview = new AxVSPrinter8Lib.AxVSPrinter();
            ((System.ComponentModel.ISupportInitialize)(this.pPreview)).BeginInit();
            this.SuspendLayout();
            // imageList
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // pPreview
            this.pPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPreview.Location = new System.Drawing.Point(0, 0);
            this.pPreview.Name = "pPreview";
            this.pPreview.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pPreview.OcxState")));
            this.pPreview.Size = new System.Drawing.Size(771, 528);
            this.pPreview.TabIndex = 2;
            this.pPreview.NewPageEvent += new System.EventHandler(this.pPreview_NewPageEvent);
            // fPrintPre
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 528);
            this.Controls.Add(this.pPreview);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fPrintPre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印预览";
            this.Load += new System.EventHandler(this.fPrintPre_Load);
            this.Shown += new System.EventHandler(this.fPrintPre_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pPreview)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
