/*
 * Builds a modal about dialog that shows the program's version, its licence state and the local
 * data file path, and fills a read-only tree list with the release history. The static Shows entry
 * creates the form, shows it modally and disposes it when it closes. The designer wires the form's
 * Shown event to Version_Shown, which sets the three status labels first and then calls
 * Show_History. Show_History clears the tree list and appends flat root-level nodes, one per
 * history line, so the order of the Add calls is the order on screen, newest release at the top.
 * Each node fills the ver, desc and color fields that the designer's columns bind to.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace IxmeTra.SystemSetting
{
	public partial class Version : XtraForm 
    {
        #region 构造函数

        /// <summary>
        /// The only constructor. The designer code creates every control, column, image and the
        /// row-tint format condition. No data is loaded here because the labels and the history are
        /// filled when the form is first shown.
        /// </summary>
        public Version()
        {
            // Must run before any control field is used. Until it returns, treeList1 and the label
            // fields are null, so calling Show_History or Version_Shown earlier would throw a
            // NullReferenceException.
            InitializeComponent();
        }
        /// <summary>
        /// 显示关于产品窗体
        /// </summary>
        public static void Shows()
        {
            // The using block ties the form's lifetime to this call. When ShowDialog returns,
            // Dispose runs, and Dispose also releases the designer's components container, which
            // holds imageList1. A modal form closed by the user is only hidden, not disposed, so
            // without the using the form and its images would stay alive until collected.
            using (Version f = new Version())
            {
                // Blocks until the dialog closes. The close button in the designer has
                // DialogResult Cancel, so clicking it ends this call with that result. The result
                // is ignored here.
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the whole history list from literals. Every node is added at root level, and
        /// ShowRoot is off in the designer, so the tree looks like a flat table. A release is a run
        /// of rows: its first row has a version string and image 0, and the rows after it have an
        /// empty version and image -1, so they read as extra items of the same release. To add a
        /// release, insert a new headed run above the current first one. Nothing sorts the rows,
        /// and both visible columns disallow sorting.
        /// </summary>
        private void Show_History()
        {
            // Suspends redraw and layout while the many nodes below are added. Without it the list
            // would repaint after each Add. It is paired with the EndUpdate at the end of this
            // method.
            treeList1.BeginUpdate();
            // Empties the list first, so a repeated call shows the history once instead of
            // appending a second copy.
            treeList1.ClearNodes();

            #region 2026.3.11
            // Nodes.Add() with no arguments appends an empty root-level node at the end of the
            // list, so this first node becomes the top row.
            TreeListNode n34Obj = treeList1.Nodes.Add();
            // Index 0 refers to the first image in imageList1, which the designer assigns as the
            // tree's SelectImageList. Setting both the normal and the selected index keeps the
            // same icon whether or not the row has focus.
            n34Obj.ImageIndex = 0; n34Obj.SelectImageIndex = 0;
            // The indexer writes by column field name. "ver" feeds the version column, "desc"
            // feeds the item text column and "color" feeds the hidden third column. These keys
            // must match the FieldName values set in the designer.
            n34Obj["ver"] = "4.5.2026.107";
            n34Obj["desc"] = "修复快捷键错误；";
            // The designer never makes treeListColumn3 visible, so this value is not shown as
            // text. In the shown code its only reader is the designer's format condition, which
            // compares this column with 1 and, when they are equal, paints the whole row light
            // cyan.
            n34Obj["color"] = 1;

            #endregion

            #region 2026.3.10
            // Start of the next release. Like the head above, it carries a version string and
            // image 0, and it is appended below the earlier-added release, so releases run from
            // newest to oldest down the list.
            TreeListNode n33Obj = treeList1.Nodes.Add();
            n33Obj.ImageIndex = 0; n33Obj.SelectImageIndex = 0;
            n33Obj["ver"] = "4.5.2026.106";
            n33Obj["desc"] = "更新默认合同模板的条款；";
            // Value 0 does not match the format condition, so this release keeps the default
            // background. Both of its neighbours use 1, and that change in tint is what separates
            // adjacent releases visually.
            n33Obj["color"] = 0;
            #endregion

            #region 2026.2.7
            TreeListNode n32Obj = treeList1.Nodes.Add();
            n32Obj.ImageIndex = 0; n32Obj.SelectImageIndex = 0;
            n32Obj["ver"] = "4.5.2026.105";
            n32Obj["desc"] = "改善预算明细修改单价的操作；";
            n32Obj["color"] = 1;
            #endregion

            #region 2026.2.5
            TreeListNode n31Obj = treeList1.Nodes.Add();
            n31Obj.ImageIndex = 0; n31Obj.SelectImageIndex = 0;
            n31Obj["ver"] = "4.5.2026.104";
            n31Obj["desc"] = "预算明细的复制、剪切、粘贴加入快捷键；";
            n31Obj["color"] = 0;

            // A continuation row of the same release. It is another root node, not a child of the
            // head, so the grouping on screen comes only from the empty version cell, the missing
            // icon and the shared tint.
            TreeListNode n31aObj = treeList1.Nodes.Add();
            // Image index -1 selects no image from imageList1. The icon area stays blank, so the
            // row reads as a sub-item of the headed row above it.
            n31aObj.ImageIndex = -1; n31aObj.SelectImageIndex = -1;
            // An empty string rather than no value, so the version cell renders blank. The head
            // row is the only row in the run that carries the release number.
            n31aObj["ver"] = "";
            n31aObj["desc"] = "预算明细的添加施工方位、添加自定义施工项目加入快捷键；";
            // Every row in a run repeats the head's color value. If one row used a different
            // value, only that row's tint would change and the run would look split.
            n31aObj["color"] = 0;

            TreeListNode n31bObj = treeList1.Nodes.Add();
            n31bObj.ImageIndex = -1; n31bObj.SelectImageIndex = -1;
            n31bObj["ver"] = "";
            n31bObj["desc"] = "预算明细增加剪切功能；";
            n31bObj["color"] = 0;
            #endregion

            #region 2025.9.8
            // This row has an empty version and no icon. Although it sits in its own region, it
            // displays as one more item under the headed row above it. A separate release entry
            // needs a version string and image index 0 on its first row.
            TreeListNode n30Obj = treeList1.Nodes.Add();
            n30Obj.ImageIndex = -1; n30Obj.SelectImageIndex = -1;
            n30Obj["ver"] = "";
            n30Obj["desc"] = "改善预算明细修改单价的操作；";
            n30Obj["color"] = 0;
            #endregion

            #region 2025.3.10
            TreeListNode n29Obj = treeList1.Nodes.Add();
            n29Obj.ImageIndex = 0; n29Obj.SelectImageIndex = 0;
            n29Obj["ver"] = "4.5.2026.103";
            n29Obj["desc"] = "改善预算明细修改单价的操作；";
            // Value 1 tints this row light cyan through the designer's condition. The untinted
            // rows above it use 0, so the change in tint marks the boundary.
            n29Obj["color"] = 1;
            #endregion

            #region 2024.11.15
            // A single-row release with value 0, so it shows with the default background between
            // the two tinted releases around it.
            TreeListNode n28Obj = treeList1.Nodes.Add();
            n28Obj.ImageIndex = 0; n28Obj.SelectImageIndex = 0;
            n28Obj["ver"] = "4.5.2026.102";
            n28Obj["desc"] = "修复bug；";
            n28Obj["color"] = 0;
            #endregion

            #region 2024.5.21
            TreeListNode n26Obj = treeList1.Nodes.Add();
            n26Obj.ImageIndex = 0; n26Obj.SelectImageIndex = 0;
            n26Obj["ver"] = "4.5.2026.101";
            // A long description. In the designer the desc column is set to NoWrap and is 381
            // pixels wide, so this text stays on a single line, and whatever does not fit the
            // column width is not shown in the cell.
            n26Obj["desc"] = "当在预算明细中手动修改主材、辅材、人工、机械、运输、管理、主材成本、辅材成本、人工成本、机械成本、运输成本、管理成本、成本、难度系数、损耗、利润任意一项时，自动将折扣重置为1；";
            n26Obj["color"] = 1;
            #endregion

            #region 2023.9.13
            // The head of a three-row release. The two rows after it, with an empty version and
            // image -1, complete the run.
            TreeListNode n23Obj = treeList1.Nodes.Add();
            n23Obj.ImageIndex = 0; n23Obj.SelectImageIndex = 0;
            n23Obj["ver"] = "4.5.2026.1";
            n23Obj["desc"] = "新增“预算明细”单项折扣功能；";
            n23Obj["color"] = 0;

            TreeListNode n23aObj = treeList1.Nodes.Add();
            n23aObj.ImageIndex = -1; n23aObj.SelectImageIndex = -1;
            n23aObj["ver"] = "";
            n23aObj["desc"] = "新增“预算明细”批量修改功能；";
            n23aObj["color"] = 0;

            TreeListNode n23bObj = treeList1.Nodes.Add();
            n23bObj.ImageIndex = -1; n23bObj.SelectImageIndex = -1;
            n23bObj["ver"] = "";
            n23bObj["desc"] = "新增子帐号更改名称功能；";
            n23bObj["color"] = 0;
            #endregion

            #region 2022.9.15
            TreeListNode n22Obj = treeList1.Nodes.Add();
            n22Obj.ImageIndex = 0; n22Obj.SelectImageIndex = 0;
            // The version column holds plain strings, so no parsing or ordering is applied to
            // them. The text is shown exactly as written, and only the position of the Add call
            // decides where the row appears.
            n22Obj["ver"] = "4.4.2022.2";
            n22Obj["desc"] = "新增“预算明细”二级施工方位功能；";
            n22Obj["color"] = 1;

            TreeListNode n22aObj = treeList1.Nodes.Add();
            n22aObj.ImageIndex = -1; n22aObj.SelectImageIndex = -1;
            n22aObj["ver"] = "";
            n22aObj["desc"] = "定制报表自定义样式功能；";
            // This continuation row copies the head's value 1, so both rows of this release are
            // tinted together.
            n22aObj["color"] = 1;
            #endregion


            #region 2022.8.23
            TreeListNode n21Obj = treeList1.Nodes.Add();
            n21Obj.ImageIndex = 0; n21Obj.SelectImageIndex = 0;
            n21Obj["ver"] = "4.3.2022.119";
            n21Obj["desc"] = "新增“预算明细”文本替换功能；";
            // Value 0 leaves this single-row release untinted between two tinted releases.
            n21Obj["color"] = 0;
            #endregion

            #region 2022.5.19
            // The head of a five-row run. All five rows use value 1, so the whole block is tinted
            // as one unit.
            TreeListNode n20Obj = treeList1.Nodes.Add();
            n20Obj.ImageIndex = 0; n20Obj.SelectImageIndex = 0;
            n20Obj["ver"] = "4.3.2022.1";
            n20Obj["desc"] = "新增“工程库”多选功能；";
            n20Obj["color"] = 1;

            TreeListNode n20aObj = treeList1.Nodes.Add();
            n20aObj.ImageIndex = -1; n20aObj.SelectImageIndex = -1;
            n20aObj["ver"] = "";
            n20aObj["desc"] = "新增“反查报价库”功能；";
            n20aObj["color"] = 1;

            TreeListNode n20bObj = treeList1.Nodes.Add();
            n20bObj.ImageIndex = -1; n20bObj.SelectImageIndex = -1;
            n20bObj["ver"] = "";
            n20bObj["desc"] = "改进“代数算量”功能；";
            n20bObj["color"] = 1;

            TreeListNode n20cObj = treeList1.Nodes.Add();
            n20cObj.ImageIndex = -1; n20cObj.SelectImageIndex = -1;
            n20cObj["ver"] = "";
            n20cObj["desc"] = "改进“从云盘报价库更新最新价格”功能；";
            n20cObj["color"] = 1;


            TreeListNode n20dObj = treeList1.Nodes.Add();
            n20dObj.ImageIndex = -1; n20dObj.SelectImageIndex = -1;
            n20dObj["ver"] = "";
            n20dObj["desc"] = "改进手机版UI，改善操作；";
            n20dObj["color"] = 1;
            #endregion

            #region 2020.11.18
            TreeListNode n19Obj = treeList1.Nodes.Add();
            n19Obj.ImageIndex = 0; n19Obj.SelectImageIndex = 0;
            // A single-row release needs only the head node. No continuation rows follow before
            // the next headed node.
            n19Obj["ver"] = "4.2.2020.201";
            n19Obj["desc"] = "修复系统设置中地区不能修改的问题；";
            n19Obj["color"] = 0;
            #endregion

            #region 2020.7.19
            TreeListNode n18Obj = treeList1.Nodes.Add();
            n18Obj.ImageIndex = 0; n18Obj.SelectImageIndex = 0;
            n18Obj["ver"] = "4.2.2020.2";
            n18Obj["desc"] = "增加费用默认费率设置；";
            n18Obj["color"] = 1;
            #endregion

            #region 2020.6.14
            TreeListNode n17Obj = treeList1.Nodes.Add();
            n17Obj.ImageIndex = 0; n17Obj.SelectImageIndex = 0;
            n17Obj["ver"] = "4.2.2020.1";
            n17Obj["desc"] = "微信小程序端上线；";
            n17Obj["color"] = 0;
            #endregion

            #region 2019.5.22
            TreeListNode n16Obj = treeList1.Nodes.Add();
            n16Obj.ImageIndex = 0; n16Obj.SelectImageIndex = 0;
            n16Obj["ver"] = "4.1.2019.3";
            n16Obj["desc"] = "修改：增加了打印报表模板；";
            n16Obj["color"] = 1;

            TreeListNode n16aObj = treeList1.Nodes.Add();
            n16aObj.ImageIndex = -1; n16aObj.SelectImageIndex = -1;
            n16aObj["ver"] = "";
            n16aObj["desc"] = "修改：提高打印报表生成效率；";
            n16aObj["color"] = 1;
            #endregion

            #region 2019.5.17
            // A one-row release with value 0. It sits between two tinted runs, so the default
            // background sets it apart from both.
            TreeListNode n15Obj = treeList1.Nodes.Add();
            n15Obj.ImageIndex = 0; n15Obj.SelectImageIndex = 0;
            n15Obj["ver"] = "4.0.2019.2";
            n15Obj["desc"] = "修改：升级后遗留的错误；";
            n15Obj["color"] = 0;
            #endregion

            #region 2019.5.14
            // The head of the longest run in the list. Every continuation row that follows, up to
            // the next headed node, also uses value 1, so the whole block is tinted as one.
            TreeListNode n14Obj = treeList1.Nodes.Add();
            n14Obj.ImageIndex = 0; n14Obj.SelectImageIndex = 0;
            n14Obj["ver"] = "3.9.2019.1";
            n14Obj["desc"] = "重要更新：增加云盘报价库回收站功能；";
            n14Obj["color"] = 1;

            TreeListNode n14aObj = treeList1.Nodes.Add();
            n14aObj.ImageIndex = -1; n14aObj.SelectImageIndex = -1;
            n14aObj["ver"] = "";
            n14aObj["desc"] = "重要更新：增加云盘工程库回收站功能；";
            n14aObj["color"] = 1;

            TreeListNode n14bObj = treeList1.Nodes.Add();
            n14bObj.ImageIndex = -1; n14bObj.SelectImageIndex = -1;
            n14bObj["ver"] = "";
            n14bObj["desc"] = "重要更新：增加文本模板自定义和打印功能；";
            n14bObj["color"] = 1;

            TreeListNode n14cObj = treeList1.Nodes.Add();
            n14cObj.ImageIndex = -1; n14cObj.SelectImageIndex = -1;
            n14cObj["ver"] = "";
            n14cObj["desc"] = "增加：工程库增加“难度系数”字段；";
            n14cObj["color"] = 1;

            TreeListNode n14dObj = treeList1.Nodes.Add();
            n14dObj.ImageIndex = -1; n14dObj.SelectImageIndex = -1;
            n14dObj["ver"] = "";
            n14dObj["desc"] = "增加：工程库增加“计价规则”字段；";
            n14dObj["color"] = 1;

            TreeListNode n14eObj = treeList1.Nodes.Add();
            n14eObj.ImageIndex = -1; n14eObj.SelectImageIndex = -1;
            n14eObj["ver"] = "";
            n14eObj["desc"] = "增加：工程库增加“内部说明”字段；";
            n14eObj["color"] = 1;

            TreeListNode n14fObj = treeList1.Nodes.Add();
            n14fObj.ImageIndex = -1; n14fObj.SelectImageIndex = -1;
            n14fObj["ver"] = "";
            n14fObj["desc"] = "增加：工程报价明细“修改公式”功能；";
            n14fObj["color"] = 1;

            TreeListNode n14gObj = treeList1.Nodes.Add();
            n14gObj.ImageIndex = -1; n14gObj.SelectImageIndex = -1;
            n14gObj["ver"] = "";
            n14gObj["desc"] = "增加：施工方位选择项的自定义功能；";
            n14gObj["color"] = 1;

            TreeListNode n14hObj = treeList1.Nodes.Add();
            n14hObj.ImageIndex = -1; n14hObj.SelectImageIndex = -1;
            n14hObj["ver"] = "";
            n14hObj["desc"] = "增加：报价明细与云盘报价库差异更新功能；";
            n14hObj["color"] = 1;

            TreeListNode n14iObj = treeList1.Nodes.Add();
            n14iObj.ImageIndex = -1; n14iObj.SelectImageIndex = -1;
            n14iObj["ver"] = "";
            n14iObj["desc"] = "改善：报表打印样式；";
            n14iObj["color"] = 1;

            TreeListNode n14jObj = treeList1.Nodes.Add();
            n14jObj.ImageIndex = -1; n14jObj.SelectImageIndex = -1;
            n14jObj["ver"] = "";
            n14jObj["desc"] = "增加：新增了更多报表类型；";
            n14jObj["color"] = 1;

            TreeListNode n14kObj = treeList1.Nodes.Add();
            n14kObj.ImageIndex = -1; n14kObj.SelectImageIndex = -1;
            n14kObj["ver"] = "";
            n14kObj["desc"] = "增加：打印报表可选分组方式；";
            n14kObj["color"] = 1;

            TreeListNode n14lObj = treeList1.Nodes.Add();
            n14lObj.ImageIndex = -1; n14lObj.SelectImageIndex = -1;
            n14lObj["ver"] = "";
            n14lObj["desc"] = "增加：打印报表数据筛选功能；";
            n14lObj["color"] = 1;

            TreeListNode n14mObj = treeList1.Nodes.Add();
            n14mObj.ImageIndex = -1; n14mObj.SelectImageIndex = -1;
            n14mObj["ver"] = "";
            n14mObj["desc"] = "增加：繁体报表；";
            n14mObj["color"] = 1;


            TreeListNode n14nObj = treeList1.Nodes.Add();
            n14nObj.ImageIndex = -1; n14nObj.SelectImageIndex = -1;
            n14nObj["ver"] = "";
            n14nObj["desc"] = "增加：增加了“资金收支”的权限管理；";
            n14nObj["color"] = 1;

            TreeListNode n14oObj = treeList1.Nodes.Add();
            n14oObj.ImageIndex = -1; n14oObj.SelectImageIndex = -1;
            n14oObj["ver"] = "";
            n14oObj["desc"] = "改善：报价库管理便捷性；";
            n14oObj["color"] = 1;


            TreeListNode n14pObj = treeList1.Nodes.Add();
            n14pObj.ImageIndex = -1; n14pObj.SelectImageIndex = -1;
            n14pObj["ver"] = "";
            n14pObj["desc"] = "增加：工程中的付款方式自定义；";
            n14pObj["color"] = 1;

            TreeListNode n14qObj = treeList1.Nodes.Add();
            n14qObj.ImageIndex = -1; n14qObj.SelectImageIndex = -1;
            n14qObj["ver"] = "";
            n14qObj["desc"] = "改善：对旧版本工程文件的支持；";
            n14qObj["color"] = 1;

            TreeListNode n14rObj = treeList1.Nodes.Add();
            n14rObj.ImageIndex = -1; n14rObj.SelectImageIndex = -1;
            n14rObj["ver"] = "";
            n14rObj["desc"] = "增加：工程库多种分组查看功能；";
            n14rObj["color"] = 1;
            #endregion

            #region 2017.5.9
            // A value 0 run that follows the long tinted run above. It restores the default
            // background at the release boundary.
            TreeListNode n13Obj = treeList1.Nodes.Add();
            n13Obj.ImageIndex = 0; n13Obj.SelectImageIndex = 0;
            n13Obj["ver"] = "3.8.2017.6";
            n13Obj["desc"] = "改善：增加“客户要求”和“合同备注”的内容长度；";
            n13Obj["color"] = 0;

            TreeListNode n13aObj = treeList1.Nodes.Add();
            n13aObj.ImageIndex = -1; n13aObj.SelectImageIndex = -1;
            n13aObj["ver"] = "";
            n13aObj["desc"] = "修复：联动算量表参数允许包含空格引发的错误；";
            n13aObj["color"] = 0;
            #endregion

            #region 2017.5.2
            TreeListNode n12Obj = treeList1.Nodes.Add();
            n12Obj.ImageIndex = 0; n12Obj.SelectImageIndex = 0;
            n12Obj["ver"] = "3.7.2017.5";
            n12Obj["desc"] = "修复：报价明细中自定义施工项目的单价在无公式情况下不能修改的问题；";
            n12Obj["color"] = 1;
            #endregion

            #region 2017.4.17
            // The head of another long run. Here every row uses value 0, so the block stays
            // untinted and is bounded by the tinted runs before and after it.
            TreeListNode n11Obj = treeList1.Nodes.Add();
            n11Obj.ImageIndex = 0; n11Obj.SelectImageIndex = 0;
            n11Obj["ver"] = "3.6.2017.4";
            n11Obj["desc"] = "增加：报价明细表编辑时的“撤销”和“重做”功能；";
            n11Obj["color"] = 0;

            TreeListNode n11aObj = treeList1.Nodes.Add();
            n11aObj.ImageIndex = -1; n11aObj.SelectImageIndex = -1;
            n11aObj["ver"] = "";
            n11aObj["desc"] = "增加：云盘工程共享设置功能；";
            n11aObj["color"] = 0;

            TreeListNode n11bObj = treeList1.Nodes.Add();
            n11bObj.ImageIndex = -1; n11bObj.SelectImageIndex = -1;
            n11bObj["ver"] = "";
            n11bObj["desc"] = "增加：算量器功能；";
            n11bObj["color"] = 0;

            TreeListNode n11cObj = treeList1.Nodes.Add();
            n11cObj.ImageIndex = -1; n11cObj.SelectImageIndex = -1;
            n11cObj["ver"] = "";
            n11cObj["desc"] = "增加：报价库施工项目增加了工种、管理费及成本信息；";
            n11cObj["color"] = 0;

            TreeListNode n11dObj = treeList1.Nodes.Add();
            n11dObj.ImageIndex = -1; n11dObj.SelectImageIndex = -1;
            n11dObj["ver"] = "";
            n11dObj["desc"] = "增加：报价库批量编辑功能；";
            n11dObj["color"] = 0;

            TreeListNode n11eObj = treeList1.Nodes.Add();
            n11eObj.ImageIndex = -1; n11eObj.SelectImageIndex = -1;
            n11eObj["ver"] = "";
            n11eObj["desc"] = "增加：优惠折扣功能；";
            n11eObj["color"] = 0;

            TreeListNode n11fObj = treeList1.Nodes.Add();
            n11fObj.ImageIndex = -1; n11fObj.SelectImageIndex = -1;
            n11fObj["ver"] = "";
            n11fObj["desc"] = "增加：报价统计图表；";
            n11fObj["color"] = 0;

            TreeListNode n11gObj = treeList1.Nodes.Add();
            n11gObj.ImageIndex = -1; n11gObj.SelectImageIndex = -1;
            n11gObj["ver"] = "";
            n11gObj["desc"] = "增加：资金收支管理；";
            n11gObj["color"] = 0;

            TreeListNode n11hObj = treeList1.Nodes.Add();
            n11hObj.ImageIndex = -1; n11hObj.SelectImageIndex = -1;
            n11hObj["ver"] = "";
            n11hObj["desc"] = "增加：编辑工程时自动定时保存；";
            n11hObj["color"] = 0;

            TreeListNode n11iObj = treeList1.Nodes.Add();
            n11iObj.ImageIndex = -1; n11iObj.SelectImageIndex = -1;
            n11iObj["ver"] = "";
            n11iObj["desc"] = "改善：报价明细表继承报价库报价单项的公式；";
            n11iObj["color"] = 0;

            TreeListNode n11jObj = treeList1.Nodes.Add();
            n11jObj.ImageIndex = -1; n11jObj.SelectImageIndex = -1;
            n11jObj["ver"] = "";
            n11jObj["desc"] = "改善：报表打印权限设置；";
            n11jObj["color"] = 0;

            TreeListNode n11kObj = treeList1.Nodes.Add();
            n11kObj.ImageIndex = -1; n11kObj.SelectImageIndex = -1;
            n11kObj["ver"] = "";
            n11kObj["desc"] = "改善：报表打印样式及增加封面和合同打印；";
            n11kObj["color"] = 0;

            TreeListNode n11lObj = treeList1.Nodes.Add();
            n11lObj.ImageIndex = -1; n11lObj.SelectImageIndex = -1;
            n11lObj["ver"] = "";
            n11lObj["desc"] = "改善：批量导入报价库时继承EXCEL中的公式；";
            n11lObj["color"] = 0;

            TreeListNode n11mObj = treeList1.Nodes.Add();
            n11mObj.ImageIndex = -1; n11mObj.SelectImageIndex = -1;
            n11mObj["ver"] = "";
            n11mObj["desc"] = "改善：提升各种操作执行效率；";
            n11mObj["color"] = 0;
            #endregion

            #region 2017.3.28
            TreeListNode n10Obj = treeList1.Nodes.Add();
            n10Obj.ImageIndex = 0; n10Obj.SelectImageIndex = 0;
            n10Obj["ver"] = "3.5.2017.3";
            n10Obj["desc"] = "改善：在未打开报价明细的情况下，双击报价库施工项目，弹出修改窗口；";
            n10Obj["color"] = 1;

            TreeListNode n10aObj = treeList1.Nodes.Add();
            n10aObj.ImageIndex = -1; n10aObj.SelectImageIndex = -1;
            n10aObj["ver"] = "";
            n10aObj["desc"] = "改善：明细中的“其他费用”、“税费”可以录入备注；";
            n10aObj["color"] = 1;


            TreeListNode n10bObj = treeList1.Nodes.Add();
            n10bObj.ImageIndex = -1; n10bObj.SelectImageIndex = -1;
            n10bObj["ver"] = "";
            n10bObj["desc"] = "修复了从明细添加施工项目到报价库后，鼠标移动到报价库时出现的异常；";
            n10bObj["color"] = 1;
            #endregion

            #region 2017.3.10
            // A two-row release with value 0. Both rows must keep the same value so that the pair
            // reads as one release.
            TreeListNode n9Obj = treeList1.Nodes.Add();
            n9Obj.ImageIndex = 0; n9Obj.SelectImageIndex = 0;
            n9Obj["ver"] = "3.4.2017.2";
            n9Obj["desc"] = "增加了报价库分类下施工项目批量加入到报价明细;";
            n9Obj["color"] = 0;

            TreeListNode n9aObj = treeList1.Nodes.Add();
            n9aObj.ImageIndex = -1; n9aObj.SelectImageIndex = -1;
            n9aObj["ver"] = "";
            n9aObj["desc"] = "修复了报价库搜索结果鼠标停留提示异常;";
            n9aObj["color"] = 0;
            #endregion


            #region 2017.3.2
            // The head of a six-row run with value 1. The continuation rows below repeat that
            // value and use image -1.
            TreeListNode n8Obj = treeList1.Nodes.Add();
            n8Obj.ImageIndex = 0; n8Obj.SelectImageIndex = 0;
            n8Obj["ver"] = "3.3.2017.1";
            n8Obj["desc"] = "修复了本地报价库分类和项目移位无效和出错问题；";
            n8Obj["color"] = 1;

            TreeListNode n8aObj = treeList1.Nodes.Add();
            n8aObj.ImageIndex = -1; n8aObj.SelectImageIndex = -1;
            n8aObj["ver"] = "";
            n8aObj["desc"] = "改进了单机模式下需要重复输入密码问题；";
            n8aObj["color"] = 1;

            TreeListNode n8bObj = treeList1.Nodes.Add();
            n8bObj.ImageIndex = -1; n8bObj.SelectImageIndex = -1;
            n8bObj["ver"] = "";
            n8bObj["desc"] = "增强了单机模式下权限管理；";
            n8bObj["color"] = 1;

            TreeListNode n8cObj = treeList1.Nodes.Add();
            n8cObj.ImageIndex = -1; n8cObj.SelectImageIndex = -1;
            n8cObj["ver"] = "";
            n8cObj["desc"] = "改善了报表打印格式；";
            n8cObj["color"] = 1;

            TreeListNode n8dObj = treeList1.Nodes.Add();
            n8dObj.ImageIndex = -1; n8dObj.SelectImageIndex = -1;
            n8dObj["ver"] = "";
            n8dObj["desc"] = "增加了报价库施工项目鼠标停留简要提示；";
            n8dObj["color"] = 1;

            TreeListNode n8eObj = treeList1.Nodes.Add();
            n8eObj.ImageIndex = -1; n8eObj.SelectImageIndex = -1;
            n8eObj["ver"] = "";
            n8eObj["desc"] = "增加了本机数据库备份功能；";
            n8eObj["color"] = 1;
            #endregion


            #region 2016.6.19
            TreeListNode n7Obj = treeList1.Nodes.Add();
            n7Obj.ImageIndex = 0; n7Obj.SelectImageIndex = 0;
            n7Obj["ver"] = "3.2.2016.3";
            n7Obj["desc"] = "修复了本地工程保存到云盘后，明细顺序错乱问题；";
            // Value 2 does not equal 1, and the designer adds no other format condition, so these
            // rows render with the default background, just as 0 does. Only 1 changes the look.
            n7Obj["color"] = 2;
            // Added directly after the head without a blank line. It still becomes a separate root
            // row in the same way as the other nodes.
            TreeListNode n7aObj = treeList1.Nodes.Add();
            n7aObj.ImageIndex = -1; n7aObj.SelectImageIndex = -1;
            n7aObj["ver"] = "";
            n7aObj["desc"] = "修复了旧版本工程保存为工程文件时出错的问题；";
            n7aObj["color"] = 2;

            TreeListNode n7bObj = treeList1.Nodes.Add();
            n7bObj.ImageIndex = -1; n7bObj.SelectImageIndex = -1;
            n7bObj["ver"] = "";
            n7bObj["desc"] = "修复了报表导出为Excel文件后进行打印时，表格缺少顶部表格线问题；";
            n7bObj["color"] = 2;

            TreeListNode n7cObj = treeList1.Nodes.Add();
            n7cObj.ImageIndex = -1; n7cObj.SelectImageIndex = -1;
            n7cObj["ver"] = "";
            n7cObj["desc"] = "修复了导出报表时，文件名自动命名问题；";
            n7cObj["color"] = 2;

            TreeListNode n7dObj = treeList1.Nodes.Add();
            n7dObj.ImageIndex = -1; n7dObj.SelectImageIndex = -1;
            n7dObj["ver"] = "";
            n7dObj["desc"] = "新增：报价库分类和项目位置上、下移。";
            n7dObj["color"] = 2;
            #endregion

            #region 2016.6.5
            TreeListNode n6Obj = treeList1.Nodes.Add();
            n6Obj.ImageIndex = 0; n6Obj.SelectImageIndex = 0;
            n6Obj["ver"] = "3.1.2016.2";
            n6Obj["desc"] = "修复了打开工程文件错误；";
            n6Obj["color"] = 1;
            TreeListNode n6aObj = treeList1.Nodes.Add();
            n6aObj.ImageIndex = -1; n6aObj.SelectImageIndex = -1;
            n6aObj["ver"] = "";
            n6aObj["desc"] = "应大部分用户要求，报表不打印“品牌”、“规格”；";
            n6aObj["color"] = 1;
            TreeListNode n6bObj = treeList1.Nodes.Add();
            n6bObj.ImageIndex = -1; n6bObj.SelectImageIndex = -1;
            n6bObj["ver"] = "";
            n6bObj["desc"] = "修复了打开本地工程时，明细表无法设置列隐藏的问题；";
            n6bObj["color"] = 1;
            TreeListNode n6cObj = treeList1.Nodes.Add();
            n6cObj.ImageIndex = -1; n6cObj.SelectImageIndex = -1;
            n6cObj["ver"] = "";
            n6cObj["desc"] = "修复打印A4纸时的空白页问题。";
            n6cObj["color"] = 1;
            #endregion

            #region 2016.5.2
            TreeListNode n5Obj = treeList1.Nodes.Add();
            n5Obj.ImageIndex = 0; n5Obj.SelectImageIndex = 0;
            n5Obj["ver"] = "3.0.2016.1";
            n5Obj["desc"] = "重要更新：增加云盘功能，支持多用户权限管理及数据共享。";
            // The head of a release whose run continues through several nodes below. The local
            // variable names change style from here, but only the order of the Add calls and the
            // field values affect what is displayed.
            n5Obj["color"] = 2;

            // Each local node variable is used only by the few assignments right after it.
            // Renaming one, or merging rows, changes nothing on screen unless the order or the
            // field values change.
            TreeListNode nallObj = treeList1.Nodes.Add();
            nallObj.ImageIndex = -1; nallObj.SelectImageIndex = -1;
            nallObj["ver"] = "";
            nallObj["desc"] = "重要更新：增加报价项目费用自动公式计算功能。";
            nallObj["color"] = 2;

            TreeListNode g1Obj = treeList1.Nodes.Add();
            g1Obj.ImageIndex = -1; g1Obj.SelectImageIndex = -1;
            g1Obj["ver"] = "";
            g1Obj["desc"] = "重要更新：新增施工项目“半包（包工）”、“全包（包工包料）”功能。";
            g1Obj["color"] = 2;

            TreeListNode g2Obj = treeList1.Nodes.Add();
            g2Obj.ImageIndex = -1; g2Obj.SelectImageIndex = -1;
            g2Obj["ver"] = "";
            g2Obj["desc"] = "报价项目新增“品牌”、“规格”、“运输”费用。";
            g2Obj["color"] = 2;

            TreeListNode g3Obj = treeList1.Nodes.Add();
            g3Obj.ImageIndex = -1; g3Obj.SelectImageIndex = -1;
            g3Obj["ver"] = "";
            g3Obj["desc"] = "新增报表定制功能及服务。";
            g3Obj["color"] = 2;

            TreeListNode g4Obj = treeList1.Nodes.Add();
            g4Obj.ImageIndex = -1; g4Obj.SelectImageIndex = -1;
            g4Obj["ver"] = "";
            g4Obj["desc"] = "增强报表打印及导出功能、更多打印设定、更多导出文件格式。";
            g4Obj["color"] = 2;

            TreeListNode g5Obj = treeList1.Nodes.Add();
            g5Obj.ImageIndex = -1; g5Obj.SelectImageIndex = -1;
            g5Obj["ver"] = "";
            g5Obj["desc"] = "增加报价库数据导入向导功能。";
            g5Obj["color"] = 2;

            TreeListNode g6Obj = treeList1.Nodes.Add();
            g6Obj.ImageIndex = -1; g6Obj.SelectImageIndex = -1;
            g6Obj["ver"] = "";
            g6Obj["desc"] = "增加自动税费计算功能。";
            g6Obj["color"] = 2;

            TreeListNode g7_Obj = treeList1.Nodes.Add();
            g7_Obj.ImageIndex = -1; g7_Obj.SelectImageIndex = -1;
            g7_Obj["ver"] = "";
            g7_Obj["desc"] = "改进软件界面。";
            g7_Obj["color"] = 2;
            #endregion

            #region 2014.5.6
            // The head of a run with value 1 that follows a run with value 2. Only this run is
            // tinted, so the boundary between the two releases is visible.
            TreeListNode n51Obj = treeList1.Nodes.Add();
            n51Obj.ImageIndex = 0; n51Obj.SelectImageIndex = 0;
            n51Obj["ver"] = "2.1.2014.5";
            n51Obj["desc"] = "增加报价明细多行复制粘贴功能。";
            n51Obj["color"] = 1;

            TreeListNode n52Obj = treeList1.Nodes.Add();
            n52Obj.ImageIndex = -1; n52Obj.SelectImageIndex = -1;
            n52Obj["ver"] = "";
            n52Obj["desc"] = "增加报价明细多行删除功能。";
            n52Obj["color"] = 1;

            TreeListNode n53Obj = treeList1.Nodes.Add();
            n53Obj.ImageIndex = -1; n53Obj.SelectImageIndex = -1;
            n53Obj["ver"] = "";
            n53Obj["desc"] = "报表打印增加页码。";
            n53Obj["color"] = 1;

            TreeListNode n54Obj = treeList1.Nodes.Add();
            n54Obj.ImageIndex = -1; n54Obj.SelectImageIndex = -1;
            n54Obj["ver"] = "";
            n54Obj["desc"] = "重要更新：报价明细的“其他费用”增加自动公式计算功能。";
            n54Obj["color"] = 1;

            TreeListNode n55Obj = treeList1.Nodes.Add();
            n55Obj.ImageIndex = -1; n55Obj.SelectImageIndex = -1;
            n55Obj["ver"] = "";
            n55Obj["desc"] = "增加报价库关键字查找功能。";
            n55Obj["color"] = 1;

            TreeListNode n56Obj = treeList1.Nodes.Add();
            n56Obj.ImageIndex = -1; n56Obj.SelectImageIndex = -1;
            n56Obj["ver"] = "";
            n56Obj["desc"] = "增加从明细表将施工项目加入报价库的功能。";
            n56Obj["color"] = 1;

            TreeListNode n57Obj = treeList1.Nodes.Add();
            n57Obj.ImageIndex = -1; n57Obj.SelectImageIndex = -1;
            n57Obj["ver"] = "";
            n57Obj["desc"] = "改善报价明细表操作响应速度。";
            n57Obj["color"] = 1;

            TreeListNode n58Obj = treeList1.Nodes.Add();
            n58Obj.ImageIndex = -1; n58Obj.SelectImageIndex = -1;
            n58Obj["ver"] = "";
            n58Obj["desc"] = "增加施工项目单价的自动计算功能。";
            n58Obj["color"] = 1;

            TreeListNode n59Obj = treeList1.Nodes.Add();
            n59Obj.ImageIndex = -1; n59Obj.SelectImageIndex = -1;
            n59Obj["ver"] = "";
            n59Obj["desc"] = "系统设置中增加自定义明细表功能。";
            n59Obj["color"] = 1;
            #endregion

            #region 2014.4.18
            // The head of a run with value 2. Its rows keep the default background, which
            // contrasts with the tinted run above.
            TreeListNode n50Obj = treeList1.Nodes.Add();
            n50Obj.ImageIndex = 0; n50Obj.SelectImageIndex = 0;
            n50Obj["ver"] = "2.0.2014.4";
            n50Obj["desc"] = "增加报价明细中的“其他费用”功能。";
            n50Obj["color"] = 2;

            TreeListNode n5aObj = treeList1.Nodes.Add();
            n5aObj.ImageIndex = -1; n5aObj.SelectImageIndex = -1;
            n5aObj["ver"] = "";
            n5aObj["desc"] = "增加“管理费”和“税金”加入到报价明细功能。";
            n5aObj["color"] = 2;

            TreeListNode n5bObj = treeList1.Nodes.Add();
            n5bObj.ImageIndex = -1; n5bObj.SelectImageIndex = -1;
            n5bObj["ver"] = "";
            n5bObj["desc"] = "增加“允许修改施工项目名称”选项。";
            n5bObj["color"] = 2;

            TreeListNode n5cObj = treeList1.Nodes.Add();
            n5cObj.ImageIndex = -1; n5cObj.SelectImageIndex = -1;
            n5cObj["ver"] = "";
            n5cObj["desc"] = "导出EXCEL时自动生成文件名。";
            n5cObj["color"] = 2;

            TreeListNode n5dObj = treeList1.Nodes.Add();
            n5dObj.ImageIndex = -1; n5dObj.SelectImageIndex = -1;
            n5dObj["ver"] = "";
            n5dObj["desc"] = "保存工程文件时自动生成文件名。";
            n5dObj["color"] = 2;

            TreeListNode n5eObj = treeList1.Nodes.Add();
            n5eObj.ImageIndex = -1; n5eObj.SelectImageIndex = -1;
            n5eObj["ver"] = "";
            n5eObj["desc"] = "鼠标移动到报价库时提示“单价/单位”信息。";
            n5eObj["color"] = 2;

            TreeListNode n5fObj = treeList1.Nodes.Add();
            n5fObj.ImageIndex = -1; n5fObj.SelectImageIndex = -1;
            n5fObj["ver"] = "";
            n5fObj["desc"] = "增加报价库相关操作功能工具栏按钮。";
            n5fObj["color"] = 2;

            TreeListNode n5gObj = treeList1.Nodes.Add();
            n5gObj.ImageIndex = -1; n5gObj.SelectImageIndex = -1;
            n5gObj["ver"] = "";
            n5gObj["desc"] = "增加报价明细相关操作功能工具栏按钮。";
            n5gObj["color"] = 2;

            TreeListNode n5hObj = treeList1.Nodes.Add();
            n5hObj.ImageIndex = -1; n5hObj.SelectImageIndex = -1;
            n5hObj["ver"] = "";
            n5hObj["desc"] = "增加了已打开工程的任务栏。";
            n5hObj["color"] = 2;
            #endregion

            #region 2014.4.10
            // Two rows with an empty version and image -1 and no headed row of their own. On
            // screen they join the run of the headed release above them, and they share its value
            // 2, so no tint change separates them from it.
            TreeListNode n49Obj = treeList1.Nodes.Add();
            n49Obj.ImageIndex = -1; n49Obj.SelectImageIndex = -1;
            n49Obj["ver"] = "";
            n49Obj["desc"] = "修复了日期格式的兼容性问题。";
            n49Obj["color"] = 2;

            TreeListNode n49aObj = treeList1.Nodes.Add();
            n49aObj.ImageIndex = -1; n49aObj.SelectImageIndex = -1;
            n49aObj["ver"] = "";
            n49aObj["desc"] = "修复部分系统上MDAC版本过久问题。";
            n49aObj["color"] = 2;
            #endregion

            #region 2014.4.2
            // The head of a four-row run with value 1. The three rows after it are its
            // continuation rows.
            TreeListNode n48Obj = treeList1.Nodes.Add();
            n48Obj.ImageIndex = 0; n48Obj.SelectImageIndex = 0;
            n48Obj["ver"] = "1.0.2014.3";
            n48Obj["desc"] = "更改版本号编码规则。";
            n48Obj["color"] = 1;

            TreeListNode n47Obj = treeList1.Nodes.Add();
            n47Obj.ImageIndex = -1; n47Obj.SelectImageIndex = -1;
            n47Obj["ver"] = "";
            n47Obj["desc"] = "升级在线帮助。";
            n47Obj["color"] = 1;

            TreeListNode n46Obj = treeList1.Nodes.Add();
            n46Obj.ImageIndex = -1; n46Obj.SelectImageIndex = -1;
            n46Obj["ver"] = "";
            n46Obj["desc"] = "新建施工项目时随即弹出编辑窗口。";
            n46Obj["color"] = 1;

            TreeListNode n44Obj = treeList1.Nodes.Add();
            n44Obj.ImageIndex = -1; n44Obj.SelectImageIndex = -1;
            n44Obj["ver"] = "";
            n44Obj["desc"] = "新建项目分类时随即弹出编辑窗口。";
            n44Obj["color"] = 1;
            #endregion

            #region 2014.3.24
            TreeListNode n43Obj = treeList1.Nodes.Add();
            n43Obj.ImageIndex = 0; n43Obj.SelectImageIndex = 0;
            // A single-row release with value 2, so it stays untinted like the runs that use 0.
            n43Obj["ver"] = "2014.2";
            n43Obj["desc"] = "增加工程文件的保存和打开功能";
            n43Obj["color"] = 2;
            #endregion

            #region 2014.2.28
            TreeListNode n42Obj = treeList1.Nodes.Add();
            n42Obj.ImageIndex = 0; n42Obj.SelectImageIndex = 0;
            n42Obj["ver"] = "2014.1";
            n42Obj["desc"] = "新增9种保表导出到Excel文件的功能。";
            n42Obj["color"] = 1;

            TreeListNode n41Obj = treeList1.Nodes.Add();
            n41Obj.ImageIndex = -1; n41Obj.SelectImageIndex = -1;
            n41Obj["ver"] = "";
            n41Obj["desc"] = "新增报价库数据导入功能。";
            n41Obj["color"] = 1;

            TreeListNode n40Obj = treeList1.Nodes.Add();
            n40Obj.ImageIndex = -1; n40Obj.SelectImageIndex = -1;
            n40Obj["ver"] = "";
            n40Obj["desc"] = "新增报价库数据导出功能。";
            n40Obj["color"] = 1;

            TreeListNode n39Obj = treeList1.Nodes.Add();
            n39Obj.ImageIndex = -1; n39Obj.SelectImageIndex = -1;
            n39Obj["ver"] = "";
            n39Obj["desc"] = "新增数据库备份功能。";
            n39Obj["color"] = 1;

            TreeListNode n38Obj = treeList1.Nodes.Add();
            n38Obj.ImageIndex = -1; n38Obj.SelectImageIndex = -1;
            n38Obj["ver"] = "";
            n38Obj["desc"] = "数据库升级到2014.1版本。";
            n38Obj["color"] = 1;
            #endregion

            #region 2014.1.12
            // Another single-row release with value 2, placed between two releases that use 1.
            TreeListNode n37Obj = treeList1.Nodes.Add();
            n37Obj.ImageIndex = 0; n37Obj.SelectImageIndex = 0;
            n37Obj["ver"] = "2013.2";
            n37Obj["desc"] = "修复部分系统上未安装Office无法运行的问题。";
            n37Obj["color"] = 2;
            #endregion

            #region 2013.12.31
            TreeListNode n36Obj = treeList1.Nodes.Add();
            n36Obj.ImageIndex = 0; n36Obj.SelectImageIndex = 0;
            n36Obj["ver"] = "2013.1";
            n36Obj["desc"] = "完成第一版本。";
            // This node is appended last, so it is the bottom row of the list. Older history would
            // go after it, and newer history goes at the top of this method.
            n36Obj["color"] = 1;
            #endregion

            // Ends the update started at the top of the method. The tree recalculates its layout
            // and repaints once, with all nodes in place.
            treeList1.EndUpdate();
        }
        /// <summary>
        /// 本窗口可视化后执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Version_Shown(object sender, EventArgs e)
        {
            // The version label is a literal and is not taken from the history list. A new release
            // therefore means changing both this string and the top node in Show_History.
            labelControl2.Text = "版 本 号：2026.107";
            // MemberKind is read from Program.Local each time this handler runs. Its value picks
            // one of three fixed licence texts for labelControl3.
            switch (Program.Local.MemberKind) {
                // 1000 is checked as its own case, separate from the 0 to 6 range. For example,
                // MemberKind 1000 shows the trial text.
                case 1000:
                    labelControl3.Text = "授权状态：试用版";
                    break;
                // Values 0 through 6 fall through to one shared label, the full-licence text. For
                // example, MemberKind 3 takes this branch.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    labelControl3.Text = "授权状态：正式版";
                    break;
                // Any other value, such as 7, -1 or 999, lands here and shows the unlicensed text.
                // A new membership code therefore has to be added to the case list above before it
                // is shown as licensed.
                default:
                    labelControl3.Text = "授权状态：未获授权";
                    break;
            }
            // Appends the path as text after the label prefix. If DataBasePath is null, C# string
            // concatenation treats it as empty, so only the prefix is shown.
            labelControl4.Text = "本地数据文件：" + LocalConnection.DataBasePath;
            // The history is loaded last, after the labels are set. Shown is raised only on a
            // form's first display, so the list is built once per form instance, and the
            // ClearNodes call covers any later direct call.
            Show_History();
        }
        #endregion



    }
}
