/*
 * Shows quote-detail rows in a read-only tree and saves them as new entries in a cloud or local
 * price library category chosen in the category picker. Shows hands the rows and the visible
 * column names to a new dialog, and the Shown handler uses both to hide columns and fill the tree
 * through LoadData. The confirm button checks the picker's Kind, then AddToCloudPriceLib or
 * AddToLocalPriceLib packs every row into one DataTable and sends it with the picker's ID. Prices
 * and VisibleColumns must be set before the form is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;

namespace IxmeTra.Control
{
    public partial class QuoteDetailAddNewToPriceLib : XtraForm
    {
        /// <summary>
        /// Rows to be added. They are filled by Shows and rewritten in place by LoadData, so the
        /// save methods and the caller's array both hold the converted formulas.
        /// </summary>
        DAL._projectdetailtemplate_ProjectGetByID[] Prices;
        /// <summary>
        /// FieldNames of tree columns to leave visible. Any column whose FieldName is missing from
        /// this array is hidden when the form is shown.
        /// </summary>
        string[] VisibleColumns;

        public QuoteDetailAddNewToPriceLib()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK, which only the confirm button sets
        /// after a save call returns. Cancel or closing the window gives false. The using block
        /// disposes the dialog before returning.
        /// </summary>
        public static bool Shows(DAL._projectdetailtemplate_ProjectGetByID[] Prices, string[] VisibleColumns)
        {
            bool result = false;
            using (QuoteDetailAddNewToPriceLib addNewToPriceLib = new QuoteDetailAddNewToPriceLib())
            {
                addNewToPriceLib.Prices = Prices;
                addNewToPriceLib.VisibleColumns = VisibleColumns;
                if (addNewToPriceLib.ShowDialog() == DialogResult.OK)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// First passes every formula field of each row through
        /// FeeFormulaEditor.FormulaQuoteDetailToPriceLib and writes the result back into the shared
        /// array. It then adds one node per row, so the tree shows the converted formulas and the
        /// later save sends them.
        /// </summary>
        void LoadData()
        {
            for (int i = 0; i < Prices.Length; i++)
            {
                Prices[i].pricebeforediscountfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].pricebeforediscountfml.ToString());
                Prices[i].difficultyfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].difficultyfml.ToString());
                Prices[i].sunhaofml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].sunhaofml.ToString());
                Prices[i].lirunfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].lirunfml.ToString());
                Prices[i].chengbenfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].chengbenfml.ToString());
                Prices[i].zhucaifml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].zhucaifml.ToString());
                Prices[i].zhucaichengbenfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].zhucaichengbenfml.ToString());
                Prices[i].fucaifml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].fucaifml.ToString());
                Prices[i].fucaichengbenfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].fucaichengbenfml.ToString());
                Prices[i].rengongfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].rengongfml.ToString());
                Prices[i].rengongchengbenfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].rengongchengbenfml.ToString());
                Prices[i].jixiefml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].jixiefml.ToString());
                Prices[i].jixiechengbenfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].jixiechengbenfml.ToString());
                Prices[i].yunshufml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].yunshufml.ToString());
                Prices[i].yunshuchengbenfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].yunshuchengbenfml.ToString());
                Prices[i].guanlifml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].guanlifml.ToString());
                Prices[i].guanlichengbenfml = FeeFormulaEditor.FormulaQuoteDetailToPriceLib(Prices[i].guanlichengbenfml.ToString());
            }
            // Each row becomes a top-level node in array order; no parent-child structure is built
            // here.
            foreach (DAL._projectdetailtemplate_ProjectGetByID price in Prices)
            {
                TreeListNode node = this.treeList1.Nodes.Add();
                price.ToTreeListNode(node);
            }
        }

        void AddToCloudPriceLib()
        {
            using (System.Data.DataTable dt = DAL._price_PriceAddNew.DataTable())
            {
                int i;
                foreach (DAL._projectdetailtemplate_ProjectGetByID item in Prices)
                {
                    // The struct is declared without new, so C# needs every field assigned before
                    // ToDataRow is called. A field added to the type must also get a value here,
                    // or this will not compile.
                    DAL._price_PriceAddNew p;
                    // Zero owner, parent and sort order for every new entry; placement comes only
                    // from the category ID passed to PriceAddNew.
                    p.masteruserid = 0;
                    p.parentid = 0;
                    p.sortid = 0;
                    p.pricename = item.pricename;
                    p.price = item.pricebeforediscount;
                    p.unit = item.unit;
                    p.pricecode = item.pricecode;
                    p.zhucai = item.zhucai;
                    p.fucai = item.fucai;
                    p.rengong = item.rengong;
                    p.jixie = item.jixie;
                    p.sunhao = item.sunhao;
                    p.chengben = item.chengben;
                    p.gongyi = item.gongyi;
                    p.brand = item.brand;
                    p.guige = item.guige;
                    p.pricefml = item.pricebeforediscountfml;
                    p.zhucaifml = item.zhucaifml;
                    p.fucaifml = item.fucaifml;
                    p.rengongfml = item.rengongfml;
                    p.jixiefml = item.jixiefml;
                    p.sunhaofml = item.sunhaofml;
                    p.chengbenfml = item.chengbenfml;
                    p.yunshu = item.yunshu;
                    p.yunshufml = item.yunshufml;
                    p.gongzhong = item.gongzhong;
                    p.guanli = item.guanli;
                    p.guanlifml = item.guanlifml;
                    p.zhucaichengben = item.zhucaichengben;
                    p.zhucaichengbenfml = item.zhucaichengbenfml;
                    p.fucaichengben = item.fucaichengben;
                    p.fucaichengbenfml = item.fucaichengbenfml;
                    p.rengongchengben = item.rengongchengben;
                    p.guanlichengbenfml = item.guanlichengbenfml;
                    p.guanlichengben = item.guanlichengben;
                    p.yunshuchengbenfml = item.yunshuchengbenfml;
                    p.yunshuchengben = item.yunshuchengben;
                    p.jixiechengbenfml = item.jixiechengbenfml;
                    p.jixiechengben = item.jixiechengben;
                    p.rengongchengbenfml = item.rengongchengbenfml;
                    p.lirun = item.lirun;
                    p.lirunfml = item.lirunfml;
                    p.calcrule = item.calcrule;
                    p.internalremark = "";
                    p.difficulty = item.difficulty;
                    p.difficultyfml = item.difficultyfml;
                    // Rows.Add() with no values appends a blank row, and ToDataRow then fills its
                    // columns.
                    System.Data.DataRow dr = dt.Rows.Add();
                    p.ToDataRow(dr);
                }
                // The count returned through i is not read.
                Program.Cloud.PriceAddNew(this.priceCategoryButtonEdit1.ID, dt, out i);
            }
        }

        void AddToLocalPriceLib()
        {
            using (System.Data.DataTable dt = DALLocal.ITEMS_PRICE__PriceAddNew.DataTable())
            {
                int i;
                foreach (DAL._projectdetailtemplate_ProjectGetByID item in Prices)
                {
                    DALLocal.ITEMS_PRICE__PriceAddNew p;
                    p.PARENTID = 0;
                    p.SORTID = 0;
                    p.pricecode = item.pricecode;
                    p.pricename = item.pricename;
                    p.unit = item.unit;
                    p.brand = item.brand;
                    p.guige = item.guige;
                    p.gongyi = item.gongyi;
                    p.price = ExObject.ToDouble(item.pricebeforediscount);
                    p.pricefml = item.pricebeforediscountfml;
                    p.zhucai = ExObject.ToDouble(item.zhucai);
                    p.zhucaifml = item.zhucaifml;
                    p.zhucaichengben = ExObject.ToDouble(item.zhucaichengben);
                    p.zhucaichengbenfml = item.zhucaichengbenfml;
                    p.fucai = ExObject.ToDouble(item.fucai);
                    p.fucaifml = item.fucaifml;
                    p.fucaichengben = ExObject.ToDouble(item.fucaichengben);
                    p.fucaichengbenfml = item.fucaichengbenfml;
                    p.rengong = ExObject.ToDouble(item.rengong);
                    p.rengongfml = item.rengongfml;
                    p.rengongchengben = ExObject.ToDouble(item.rengongchengben);
                    p.rengongchengbenfml = item.rengongchengbenfml;
                    p.jixie = ExObject.ToDouble(item.jixie);
                    p.jixiefml = item.jixiefml;
                    p.jixiechengben = ExObject.ToDouble(item.jixiechengben);
                    p.jixiechengbenfml = item.jixiechengbenfml;
                    p.yunshu = ExObject.ToDouble(item.yunshu);
                    p.yunshufml = item.yunshufml;
                    p.yunshuchengben = ExObject.ToDouble(item.yunshuchengben);
                    p.yunshuchengbenfml = item.yunshuchengbenfml;
                    p.sunhao = ExObject.ToDouble(item.sunhao);
                    p.sunhaofml = item.sunhaofml;
                    p.lirun = ExObject.ToDouble(item.lirun);
                    p.lirunfml = item.lirunfml;
                    p.chengben = ExObject.ToDouble(item.chengben);
                    p.chengbenfml = item.chengbenfml;
                    p.guanli = ExObject.ToDouble(item.guanli);
                    p.guanlifml = item.guanlifml;
                    p.guanlichengben = ExObject.ToDouble(item.guanlichengben);
                    p.guanlichengbenfml = item.guanlichengbenfml;
                    p.gongzhong = item.gongzhong;
                    p.calcrule = item.calcrule;
                    p.internalremark = "";
                    p.difficulty = ExObject.ToDouble(item.difficulty);
                    p.difficultyfml = item.difficultyfml;
                    System.Data.DataRow dr = dt.Rows.Add();
                    p.ToDataRow(dr);
                }
                Program.Local.PriceAddNew(this.priceCategoryButtonEdit1.ID, dt, out i);
            }
        }

        void QuoteDetailAddNewToPriceLib_Shown(object sender, EventArgs e)
        {
            // BeginUpdate holds off repaints while columns are hidden and nodes are added.
            // EndUpdate runs after the try/catch, so it is reached on both paths.
            treeList1.BeginUpdate();
            try
            {
                // Only hides, never shows. A column the designer left hidden, such as shuliang,
                // stays hidden even when its FieldName is listed.
                treeList1.Columns.Where(a => !VisibleColumns.Contains(a.FieldName)).ToList().ForEach(a => { a.Visible = false; });
                LoadData();
            }
            catch
            {
                // Any failure here, such as a null VisibleColumns or Prices, closes the form
                // without a message. Shows then returns false.
                this.Close();
            }
            treeList1.EndUpdate();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                // Only CloudCategory or LocalCategory selects a save path. The picker starts at
                // CloudRoot, so the user must pick a category first.
                switch (this.priceCategoryButtonEdit1.Kind)
                {
                    case PriceTreeList.NodeKind.CloudCategory:
                        this.AddToCloudPriceLib();
                        MessageBox.Show("新增到云盘报价库完成。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case PriceTreeList.NodeKind.LocalCategory:
                        this.AddToLocalPriceLib();
                        MessageBox.Show("新增到本机报价库完成。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    default:
                        // Any other kind, including the initial CloudRoot, is rejected here with
                        // an information message.
                        UserException.ThrowWithMessageBox("请选择要保存的报价库分类。", UserException.ExceptionIcon.Info);
                        break;
                }
                // Reached only after a save call returns, which makes Shows return true. An
                // exception thrown anywhere in the try is swallowed by the empty catch and leaves
                // the dialog open with no result set.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
            }
        }
    }
}
