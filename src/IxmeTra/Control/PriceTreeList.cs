/*
 * Builds a DevExpress tree of price categories and price items from two stores, the cloud library
 * behind Program.Cloud and the local library behind Program.Local, under three fixed root nodes
 * created in InitializeComponent (search results, cloud, local). Each node carries its NodeKind in
 * the "kind" column and its store ID in "ID", and the handlers dispatch on that pair. Changes are
 * written to the store first. Adds, edits, copies and cuts then rebuild the affected branch with
 * LoadCloud or LoadLocal and refocus the node by ID, while deletes and moves patch the tree in
 * place. Rebuilding discards node objects, so IDs rather than node references survive a reload,
 * and ExpandedStatusBackup and ExpandedStatusRestore carry expansion across it. Outside code hooks
 * in through events: BeforeAction can veto most operations, AfterUpdated reports which store
 * changed, and DoubleClicked, FocusChanged, UsePrice and ToReLogin pass user intent out.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using IxmeTra;
using IxmeTra.Price;
using IxmeTra.SystemSetting;
using DevExpress.Utils;
using DevExpress.XtraTreeList;

namespace IxmeTra.Control
{
    public partial class PriceTreeList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Chosen through UsingMode. Universal shows the full menu and loads items.
        /// CategorySelector hides every bar item except new-category (4) and refresh (7), hides the
        /// search box, and loads categories only. Manager hides the use-price, new-item and go-to
        /// items and the search box, and also loads categories only, because
        /// LoadPriceCategoryAndItems adds items only in Universal.
        /// </summary>
        public enum Mode
        {
            Universal = 0,
            CategorySelector = 1,
            Manager = 2,
        }
        /// <summary>
        /// Stored in each node's "kind" column and cast back on every read. The three roots use 0
        /// to 2, the values the bold format rule set in InitializeComponent tests for, so the root
        /// rows are the ones drawn bold. ToLogin and the two ToAdd kinds mark the hint rows that
        /// LoadCloud adds; they carry ID 0 and are routed by treeList1_DoubleClick.
        /// </summary>
        public enum NodeKind
        {
            CloudRoot=0,
            LocalRoot=1,
            SearchRoot=2,
            CloudCategory=3,
            CloudPrice=4,
            LocalCategory=5,
            LocalPrice=6,
            ToLogin=7,
            ToAddNewCloudCategory=8,
            ToAddNewCloudPrice=9,
        }
        /// <summary>
        /// Signatures for the public events below. Each event passes this control as sender, except
        /// FocusChanged, which forwards the tree's own sender.
        /// </summary>
        public delegate void ThisAfterUpdated(object sender, AfterUpdatedEventArgs e);
        public delegate void ThisBeforeAction(object sender, BeforeActionEventArgs e);
        public delegate void ThisDoubleClicked(object sender, DoubleClickedEventArgs e);
        public delegate void ThisFocusChanged(object sender, FocusChangedEventArgs e);
        public delegate void ThisToReLogin(object sender, EventArgs e);
        public delegate void ThisUsePrice(object sender, UsePriceEventArgs e);

        /// <summary>
        /// The roots are found by position, in the order InitializeComponent appends them (search,
        /// cloud, local). Every later Nodes.Add in this class adds to a child collection, never to
        /// the top level, so these indexes stay fixed.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode SearchRoot { get { return this.treeList1.Nodes[0]; } }
        private DevExpress.XtraTreeList.Nodes.TreeListNode CloudRoot { get { return this.treeList1.Nodes[1]; } }
        private DevExpress.XtraTreeList.Nodes.TreeListNode LocalRoot { get { return this.treeList1.Nodes[2]; } }
        /// <summary>
        /// Read at the start of each LoadCloud or LoadLocal call; changing them has no effect on
        /// the tree until the next load.
        /// </summary>
        public bool CloudRootVisible { get; set; } = true;
        public bool LocalRootVisible { get; set; } = true;
        private Mode _UsingMode = Mode.Universal;
        /// <summary>
        /// The setter only hides bar items and the search box; it never sets Visibility back, so
        /// items hidden by one mode stay hidden if another mode is set later. The mode is also read
        /// while loading, so set it before LoadData for the tree content to match.
        /// </summary>
        public Mode UsingMode { get { return _UsingMode; } set { _UsingMode = value;
                switch (_UsingMode)
                {
                    default:
                        break;
                    case Mode.Universal:
                        break;
                    case Mode.CategorySelector:
                        barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem15.Visibility=DevExpress.XtraBars.BarItemVisibility.Never;
                        buttonEdit1.Visible = false;
                        break;
                    case Mode.Manager:
                        barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barButtonItem15.Visibility=DevExpress.XtraBars.BarItemVisibility.Never;
                        buttonEdit1.Visible = false;
                        break;
                }
            } }
        /// <summary>
        /// Like FocusedID and FocusedPath, this getter shows a warning box and then throws when no
        /// node is focused, so a caller gets both the dialog and the exception. The import handler
        /// checks FocusedNode itself before reading all three.
        /// </summary>
        public NodeKind FocusedKind { get
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode N = this.treeList1.FocusedNode;
                if (N == null)
                {
                    MessageBox.Show("未选择分类或项目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    throw new Exception("未选择分类或项目。");
                }

                return (NodeKind)N["kind"];
            } }
        public int FocusedID
        {
            get
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode N = this.treeList1.FocusedNode;
                if (N == null)
                {
                    MessageBox.Show("未选择分类或项目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    throw new Exception("未选择分类或项目。");
                }

                return N["ID"].ToInt32();
            }
        }
        public string FocusedPath
        {
            get
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode N = this.treeList1.FocusedNode;
                if (N == null)
                {
                    MessageBox.Show("未选择分类或项目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    throw new Exception("未选择分类或项目。");
                }

                // The path is built from node names by PathGet, so it reflects what is displayed,
                // not store IDs.
                return PathGet(N);
            }
        }
        public PriceTreeList()
        {
            InitializeComponent();
            // Replaces the kind values given to the three roots in InitializeComponent with
            // NodeKind values, which every (NodeKind) cast in this control expects. The numbering
            // differs from row order: the search root, row 0, gets kind 2.
            this.SearchRoot["kind"] =NodeKind.SearchRoot ;
            this.CloudRoot["kind"] = NodeKind.CloudRoot;
            this.LocalRoot["kind"] = NodeKind.LocalRoot;
            // The search branch stays hidden until Search finds results.
            this.SearchRoot.Visible = false;

            // Repeats the CategorySelector part of the UsingMode setter for the value the field
            // holds during construction; the Manager hiding is applied only through the setter.
            switch (UsingMode)
            {
                default:
                    break;
                case Mode.Universal:
                    break;
                case Mode.CategorySelector:
                    barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    buttonEdit1.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Rebuilds both branches and then recomputes which menu items are enabled for whatever
        /// node is focused after the rebuild.
        /// </summary>
        public void LoadData()
        {
            LoadCloud();
            LoadLocal();
            MenuStatus();
        }
        /// <summary>
        /// 加载云盘报价库
        /// </summary>
        /// <returns>不需要Load时返回false</returns>
        public bool LoadCloud()
        {
            // Visibility is reapplied on each call, so turning CloudRootVisible off hides the
            // branch on the next load and returns false without touching its children.
            this.CloudRoot.Visible = this.CloudRootVisible;
            if (!this.CloudRootVisible) return false;
            // BeginUpdate pairs with the EndUpdate at the end. The try swallows store failures:
            // one raised before Nodes.Clear leaves the previous children in place, one raised
            // after it leaves a partial branch, and in both cases the method still returns true.
            this.treeList1.BeginUpdate();
            // Expanded cloud category IDs are taken before Nodes.Clear discards the nodes, then
            // reapplied after the rebuild.
            int[] CloudExpandeds = this.ExpandedStatusBackup(true);//备份当前的Expand状态
            try
            {
                if (Program.Cloud.Logined)
                {
                    DataTable DTCategorys;
                    DataTable DTItems;
                    Program.Cloud.PriceLibCategorysAndItemsGet(out DTCategorys, out DTItems);
                    this.CloudRoot.Nodes.Clear();

                    // Rows are sorted by sortid with ID breaking ties, because
                    // LoadPriceCategoryAndItems adds children in row order. Example: two
                    // categories both with sortid 2 and IDs 7 and 3 appear as ID 3, then ID 7.
                    DTCategorys.DefaultView.Sort = "sortid,ID";
                    DataTable DTSortedCategorys = DTCategorys.Copy();
                    // Only the view's ToTable result is used further; it holds the rows in the
                    // view's sorted order.
                    DTSortedCategorys = DTCategorys.DefaultView.ToTable();

                    DTItems.DefaultView.Sort = "sortid,ID";
                    // Items whose deleted value is not 0 are left out of the tree.
                    DTItems.DefaultView.RowFilter = "deleted=0";
                    DataTable DTSortedItems = DTItems.Copy();
                    DTSortedItems = DTItems.DefaultView.ToTable();
                    // CloudRoot's ID of 0 is what top-level rows are matched against, so
                    // categories and items with parentid 0 land directly under the root.
                    this.LoadPriceCategoryAndItems(CloudRoot, DTSortedCategorys, DTSortedItems, NodeKind.CloudCategory);
                    DTCategorys.Dispose();
                    DTItems.Dispose();
                    DTSortedCategorys.Dispose();
                    DTSortedItems.Dispose();

                    //如果什么都没有，则增加一个提示（双击）
                    if (this.CloudRoot.Nodes.Count == 0)
                    {
                        // Empty cloud library: Universal gets both hint rows, new item and new
                        // category; Manager gets only the new-category hint; CategorySelector gets
                        // none. The hints use ID 0 and image 7, and PriceAddNew and CategoryAddNew
                        // treat them like the cloud root, creating at top level.
                        if (this.UsingMode == Mode.Universal)
                        {
                            DevExpress.XtraTreeList.Nodes.TreeListNode Node = this.CloudRoot.Nodes.Add();
                            Node["name"] = "双击新建施工项目";
                            Node["ID"] = 0;
                            Node["kind"] = NodeKind.ToAddNewCloudPrice;
                            Node.ImageIndex = 7;
                            Node.SelectImageIndex = 7;
                        }
                        if (this.UsingMode == Mode.Universal || this.UsingMode == Mode.Manager)
                        {
                            DevExpress.XtraTreeList.Nodes.TreeListNode Node = this.CloudRoot.Nodes.Add();
                            Node["name"] = "双击新建分类";
                            Node["ID"] = 0;
                            Node["kind"] = NodeKind.ToAddNewCloudCategory;
                            Node.ImageIndex = 7;
                            Node.SelectImageIndex = 7;
                        }
                    }
                }
                else//未登录
                {
                    // Logged out: Universal offers a login hint whose double-click raises
                    // ToReLogin, while the other modes hide the cloud branch entirely.
                    this.CloudRoot.Nodes.Clear();
                    if (this.UsingMode == Mode.Universal)
                    {
                        DevExpress.XtraTreeList.Nodes.TreeListNode Node = this.CloudRoot.Nodes.Add();
                        Node["name"] = "双击此登录...";
                        Node["ID"] = 0;
                        Node["kind"] = NodeKind.ToLogin;
                        Node.ImageIndex = 7;
                        Node.SelectImageIndex = 7;
                    }
                    else
                    {
                        this.CloudRoot.Visible = false;
                    }
                }
            }
            catch { }
            // The root itself is expanded every time so the first level shows; the restore then
            // reopens the deeper categories that were open before.
            this.CloudRoot.Expanded = true;
            this.ExpandedStatusRestore(true, CloudExpandeds);//恢复操作前的Expand状态
            this.treeList1.EndUpdate();
            return true;
        }
        public void LoadLocal()
        {
            // Same flow as LoadCloud for the local store, with two differences: a logged-in
            // account that is neither master nor granted allowshowlocalpricelib gets the branch
            // hidden, and no hint rows are added when the library is empty.
            this.LocalRoot.Visible = this.LocalRootVisible;
            if (!this.LocalRootVisible) return;
            //如果已登录，但主帐号没允许查看本机报价，则本机报价库不显示
            if (Program.Cloud.Logined)
            {
                // This check applies only while logged in; when logged out the local branch is
                // shown without a permission check.
                if (!Program.Cloud.IsMasterUser && !Program.Cloud.PermissionCheck("allowshowlocalpricelib"))
                {
                    LocalRoot.Visible = false;
                    return;
                }
            }

            this.treeList1.BeginUpdate();
            int[] LocalExpandeds = this.ExpandedStatusBackup(false);//备份当前的Expand状态
            try
            {
                DataTable DTCategorys;
                DataTable DTItems;
                Program.Local.PriceCategorysAndItemsGet(out DTCategorys, out DTItems);
                this.LocalRoot.Nodes.Clear();
                // AddColumnsAndFillValue is given "deleted" and false here; unlike the cloud load,
                // no deleted row filter follows.
                DTItems.AddColumnsAndFillValue("deleted", false);

                DTCategorys.DefaultView.Sort = "sortid,ID";
                DataTable DTSortedCategorys = DTCategorys.Copy();
                DTSortedCategorys = DTCategorys.DefaultView.ToTable();

                DTItems.DefaultView.Sort = "sortid,ID";
                DataTable DTSortedItems = DTItems.Copy();
                DTSortedItems = DTItems.DefaultView.ToTable();

                this.LoadPriceCategoryAndItems(LocalRoot, DTSortedCategorys, DTSortedItems, NodeKind.LocalCategory);
                DTCategorys.Dispose();
                DTItems.Dispose();
                DTSortedCategorys.Dispose();
                DTSortedItems.Dispose();
            }
            catch { }
            this.LocalRoot.Expanded = true;
            this.ExpandedStatusRestore(false, LocalExpandeds);//恢复操作前的Expand状态
            this.treeList1.EndUpdate();
        }
        /// <summary>
        /// 定位到节点，并展开其父节点
        /// </summary>
        /// <param name="Kind"></param>
        /// <param name="ID"></param>
        public void FocusTo(NodeKind Kind, int ID)
        {
            // The lookup is limited to the cloud and local branches so a search-result row with
            // the same kind and ID is not picked. Cloud and local IDs come from separate stores,
            // so Kind is what tells them apart: FocusTo(CloudPrice, 12) does not land on local
            // price 12.
            TreeListNode Node = this.treeList1.FindNode(n => (
            n.RootNode == CloudRoot || n.RootNode == LocalRoot) &&
            ((NodeKind)n["kind"]) == Kind && n["ID"].ToInt32() == ID);
            if (Node != null)
            {
                // Only the direct parent is expanded, which reveals the node when its higher
                // ancestors are already open, as after ExpandedStatusRestore.
                Node.ParentNode.Expanded = true;
                this.treeList1.SetFocusedNode(Node);
            }
        }
        /// <summary>
        /// 将指定的子项查找定位，并展开
        /// </summary>
        /// <param name="Kind"></param>
        /// <param name="ID"></param>
        public void FocusNodeAndExpand(NodeKind Kind, int ID)
        {
            // Same lookup as FocusTo, but expands the found node itself rather than its parent, so
            // a pasted or moved category shows its contents.
            TreeListNode Node = this.treeList1.FindNode(n => (
                n.RootNode == CloudRoot || n.RootNode == LocalRoot) &&
                ((NodeKind)n["kind"]) == Kind && n["ID"].ToInt32() == ID);
            if (Node != null)
            {
                Node.Expanded = true;
                this.treeList1.SetFocusedNode(Node);
            }
        }
        #region ------展开状态处理------
        /// <summary>
        /// 备份Cloud或Local价格树的Expand正确状态，用于在加载报价树后恢复Expand状态
        /// 因为加载报价树时会收拢，因此把修改前的Expand状态记录下来，再在加载报价树后恢复
        /// </summary>
        /// <param name="IsForCloud"></param>
        /// <returns></returns>
        private int[] ExpandedStatusBackup(bool IsForCloud)
        {
            // Only category nodes are recorded, since items have no children, and the root check
            // keeps cloud and local IDs apart. Example: with cloud categories 5 and 9 open, the
            // result is {5, 9}.
            DevExpress.XtraTreeList.Nodes.TreeListNode rootnode = IsForCloud ? CloudRoot : LocalRoot;
            NodeKind nk = IsForCloud ? NodeKind.CloudCategory : NodeKind.LocalCategory;
            return this.treeList1.GetNodeList().Where(a => ((NodeKind)a["kind"]) == nk && a.RootNode == rootnode && a.Expanded == true).Select(a => a["ID"].ToInt32()).ToArray();
        }
        /// <summary>
        /// 恢复Cloud或Local价格树的Expand状态
        /// 因为加载报价树时会收拢，因此把修改前的Expand状态记录下来，再在加载报价树后恢复
        /// </summary>
        /// <param name="IsForCloud"></param>
        /// <param name="Expandeds"></param>
        private void ExpandedStatusRestore(bool IsForCloud, int[] Expandeds)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode rootnode = IsForCloud ? CloudRoot : LocalRoot;
            NodeKind nk = IsForCloud ? NodeKind.CloudCategory : NodeKind.LocalCategory;
            // Matching is by ID, so a category moved elsewhere in the same branch is reopened at
            // its new place, and a recorded ID that no longer exists, such as a deleted category,
            // matches nothing and is ignored.
            this.treeList1.GetNodeList().Where(a => ((NodeKind)a["kind"]) == nk && a.RootNode == rootnode && Expandeds.Contains(a["ID"].ToInt32())).ToList().ForEach(a => a.Expanded = true);
        }
        #endregion
        /// <summary>
        /// 加载看到的报价项目
        /// </summary>
        /// <param name="Parent"></param>
        /// <param name="Category"></param>
        /// <param name="Items"></param>
        private void LoadPriceCategoryAndItems(DevExpress.XtraTreeList.Nodes.TreeListNode Parent, DataTable Category, DataTable Items, NodeKind CategoryKind)
        {
            TreeListNode ParentNode = Parent;

            // Recurses depth first: for each category row whose parentid equals Parent's ID, a
            // node is added and its own subtree is built before the next sibling. Each call scans
            // the whole table. Example: rows (ID 1, parent 0), (ID 2, parent 1), (ID 3, parent 0)
            // give 1 with child 2, then 3.
            foreach (DataRow row in Category.AsEnumerable().Where(a => a["parentid"].ToInt32() == Parent["ID"].ToInt32()).ToArray())
            {
                var v = DAL._pricecategory_ProjectsAndPricesLibGet.FromDataRow(row);

                DevExpress.XtraTreeList.Nodes.TreeListNode Node = ParentNode.Nodes.Add();
                Node["ID"] = v.ID;
                Node["name"] = v.categoryname;
                Node["categorycode"] = v.categorycode;
                Node["internalremark"] = v.internalremark;
                Node["kind"] = CategoryKind;
                Node.ImageIndex = 3;
                Node.SelectImageIndex = 4;
                // The category record is kept in Tag; item nodes get no Tag.
                Node.Tag = v;
                LoadPriceCategoryAndItems(Node, Category, Items, CategoryKind);
            }


            // Items are added after all subcategories of the same parent, so in each category the
            // subfolders list before the items; the move handlers keep that order by swapping only
            // with a neighbour of the same kind.
            if (this.UsingMode == Mode.Universal)
            {
                foreach (DataRow row in Items.AsEnumerable().Where(a => a["parentid"].ToInt32() == Parent["ID"].ToInt32()).ToArray())
                {
                    var v = DAL._price_ProjectsAndPricesLibGet.FromDataRow(row);
                    DevExpress.XtraTreeList.Nodes.TreeListNode Node = ParentNode.Nodes.Add();
                    Node["ID"] = v.ID;
                    Node["name"] = v.pricename;
                    Node["pricecode"] = v.pricecode;
                    Node["brand"] = v.brand;
                    Node["guige"] = v.guige;
                    Node["gongzhong"] = v.gongzhong;
                    Node["unit"] = v.unit;
                    // Price is stored as text with two decimals, e.g. 12.5 becomes "12.50"; the
                    // tooltip parses it back with ToDecimal.
                    Node["price"] = v.price.ToString("F2");
                    Node["gongyi"] = v.gongyi;
                    // The item kind follows the store implied by the category kind passed in, so
                    // one method serves both branches.
                    Node["kind"] = (CategoryKind == NodeKind.CloudCategory) ? NodeKind.CloudPrice : NodeKind.LocalPrice;
                    Node.ImageIndex = 5;
                    Node.SelectImageIndex = 6;
                }
            }
        }
        #region ------新建施工项目和分类------
        private void PriceAddNew()
        {
            TreeListNode Node = this.treeList1.FocusedNode;
            if (Node != null)
            {
                // The cloud root and both cloud hint rows add a top-level item with parent 0; a
                // cloud category adds inside itself. Cloud targets go to the store without the
                // AllowManagerPriceLib check that the local targets below pass through.
                if ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                    (NodeKind)Node["kind"] == NodeKind.ToAddNewCloudPrice ||
                    (NodeKind)Node["kind"] == NodeKind.ToAddNewCloudCategory)
                {
                    this.CloudPriceAddNew(0);
                    return;
                }
                if ((NodeKind)Node["kind"] == NodeKind.CloudCategory)
                {
                    this.CloudPriceAddNew(Node["ID"].ToInt32());
                    return;
                }
                // Reached only once the target is known not to be cloud, so this check's dialogs
                // appear only for local targets. Focus on an item, the search root or the login
                // hint matches no branch and nothing is created.
                if (this.AllowManagerPriceLib())
                {
                    if ((NodeKind)Node["kind"] == NodeKind.LocalRoot)
                    {
                        this.LocalPriceAddNew(0);
                        return;
                    }
                    if ((NodeKind)Node["kind"] == NodeKind.LocalCategory)
                    {
                        this.LocalPriceAddNew(Node["ID"].ToInt32());
                    }
                }
            }
        }
        private void CategoryAddNew()
        {
            // Category creation asks BeforeAction first and stops when cancelled. The target
            // dispatch mirrors PriceAddNew but passes the parent node rather than its ID.
            if (this.CallBeforeAction(Action.CategoryAddNew)) return;
            TreeListNode Node = this.treeList1.FocusedNode;
            if (Node != null)
            {
                if ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                    (NodeKind)Node["kind"] == NodeKind.ToAddNewCloudPrice ||
                    (NodeKind)Node["kind"] == NodeKind.ToAddNewCloudCategory)
                {
                    this.CloudCategoryAddNew(CloudRoot);
                    return;
                }
                if ((NodeKind)Node["kind"] == NodeKind.CloudCategory)
                {
                    this.CloudCategoryAddNew(Node);
                    return;
                }
                if (this.AllowManagerPriceLib())
                {
                    if ((NodeKind)Node["kind"] == NodeKind.LocalRoot)
                    {
                        this.LocalCategoryAddNew(LocalRoot);
                        return;
                    }
                    if ((NodeKind)Node["kind"] == NodeKind.LocalCategory)
                    {
                        this.LocalCategoryAddNew(Node);
                    }
                }
            }
        }
        /// <summary>
        /// 检查是否允许管理报价库
        /// </summary>
        /// <returns></returns>
        private bool AllowManagerPriceLib()
        {
            // Logged in, the cloud account decides: the master account or the allowmanageprice
            // permission allows, otherwise a warning is shown and false returned. Logged out, a
            // local admin is allowed, else LocalAdminLogin.Shows prompts and its result decides.
            // Because it can show dialogs, it is called only at the point an action is about to
            // run.
            bool Allow = false;
            if (Program.Cloud.Logined)
            {
                if (Program.Cloud.IsMasterUser)
                {
                    Allow = true;
                }
                else if (Program.Cloud.PermissionCheck("allowmanageprice"))
                {
                    Allow = true;
                }
                else
                {
                    MessageBox.Show("本子帐号无管理报价库权限。\r\n" + "如需使用该功能，请由主帐号为该子帐号启用【允许管理报价库】权限。", "管理报价库", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Allow = false;
                }
            }
            else if (Program.Local.IsAdmin)
            {
                Allow = true;
            }
            else if (LocalAdminLogin.Shows())
            {
                Allow = true;
            }
            return Allow;
        }
        private void CloudCategoryAddNew(TreeListNode Parent)
        {
            try
            {
                int NewCategoryID;
                // The editor dialog receives the parent node and reports the new category's ID;
                // when it returns false nothing is reloaded.
                if (PriceCategoryEditor.ShowsForAddNew(Parent, out NewCategoryID))
                {
                    // The reload comes before FocusTo because the new category has no node until
                    // the branch is rebuilt.
                    this.LoadCloud();
                    this.CallAfterUpdated(true, false);
                    this.FocusTo(NodeKind.CloudCategory, NewCategoryID);
                }
            }
            catch { }
        }
        private void CloudPriceAddNew(int ParentID)
        {
            try
            {
                int NewPriceID;
                // The item is created in the store at once with default values, with no dialog.
                // Any exception from the store call is swallowed by the catch, leaving the tree
                // unchanged.
                Program.Cloud.PriceAddNewWithDefaultFormula(ParentID, out NewPriceID);
                this.LoadCloud();
                this.CallAfterUpdated(true, false);
                this.FocusTo(NodeKind.CloudPrice, NewPriceID);
            }
            catch { }
        }
        private void LocalCategoryAddNew(TreeListNode Parent)
        {
            try
            {
                int NewCategoryID;
                // Same sequence as CloudCategoryAddNew, but only the local branch is rebuilt and a
                // local update is reported.
                if (PriceCategoryEditor.ShowsForAddNew(Parent, out NewCategoryID))
                {
                    this.LoadLocal();
                    this.CallAfterUpdated(false, true);
                    this.FocusTo(NodeKind.LocalCategory, NewCategoryID);
                }
            }
            catch { }
        }
        private void LocalPriceAddNew(int ParentID)
        {
            try
            {
                int NewPriceID;
                Program.Local.PriceAddNewWithDefaultFormula(ParentID, out NewPriceID);
                this.LoadLocal();
                this.CallAfterUpdated(false, true);
                this.FocusTo(NodeKind.LocalPrice, NewPriceID);
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// 取得节点的完整路径
        /// </summary>
        /// <param name="Node"></param>
        /// <returns></returns>
        internal static string PathGet(TreeListNode Node)
        {
            // Walks up through ParentNode recursively, joining names with a backslash, root name
            // included. Example: item "Paint" in category "Walls" under the cloud root gives the
            // root's name, then \Walls\Paint.
            string Path = Node["name"].ToString();
            if (Node.ParentNode != null)
            {
                Path = PathGet(Node.ParentNode) + "\\" + Path;
            }
            return Path;
        }
        /// <summary>
        /// 根据当前聚焦的节点设置菜单按钮的可用状态
        /// </summary>
        private void MenuStatus()
        {
            // Every item starts disabled except refresh (7) and recycle bin (12); the focused
            // node's kind then enables its own set. The search root and the hint rows have no case
            // below, so only those two stay active for them.
            barButtonItem1.Enabled = false;
            barButtonItem2.Enabled = false;
            barButtonItem3.Enabled = false;
            barButtonItem4.Enabled = false;
            barButtonItem5.Enabled = false;
            barButtonItem6.Enabled = false;
            barButtonItem7.Enabled = true;
            barButtonItem8.Enabled = false;
            barButtonItem9.Enabled = false;
            barButtonItem10.Enabled = false;
            barButtonItem11.Enabled = false;
            barButtonItem12.Enabled = true;
            barButtonItem13.Enabled = false;
            barButtonItem14.Enabled = false;
            barButtonItem15.Enabled = false;
            TreeListNode Node = this.treeList1.FocusedNode;
            if (Node != null)
            {
                switch ((NodeKind)Node["kind"])
                {
                    case NodeKind.CloudRoot:
                    case NodeKind.LocalRoot:
                        barButtonItem3.Enabled = true;
                        barButtonItem4.Enabled = true;
                        // Paste is offered on roots and categories whenever anything is on the
                        // clipboard; the paste handler decides from the source and target kinds
                        // whether anything happens.
                        if (this.CopyNode != null || this.CutNode != null)
                            barButtonItem10.Enabled = true;
                        break;
                    case NodeKind.CloudCategory:
                    case NodeKind.LocalCategory:
                        barButtonItem2.Enabled = true;
                        barButtonItem3.Enabled = true;
                        barButtonItem4.Enabled = true;
                        barButtonItem5.Enabled = true;
                        barButtonItem6.Enabled = true;
                        barButtonItem8.Enabled = true;
                        barButtonItem9.Enabled = true;
                        if (this.CopyNode != null || this.CutNode != null)
                            barButtonItem10.Enabled = true;
                        barButtonItem11.Enabled = true;
                        // Enabled for any neighbour, but the move handlers also require the
                        // neighbour to be the same kind, so the first item after a subcategory
                        // shows Move Up yet nothing moves.
                        if (Node.PrevNode != null)
                            barButtonItem13.Enabled = true;
                        if (Node.NextNode != null)
                            barButtonItem14.Enabled = true;
                        break;
                    case NodeKind.CloudPrice:
                    case NodeKind.LocalPrice:
                        barButtonItem1.Enabled = true;
                        barButtonItem5.Enabled = true;
                        barButtonItem8.Enabled = true;
                        barButtonItem9.Enabled = true;
                        barButtonItem11.Enabled = true;
                        if (Node.PrevNode != null)
                            barButtonItem13.Enabled = true;
                        if (Node.NextNode != null)
                            barButtonItem14.Enabled = true;
                        // Go-to-location is enabled only for items listed in search results, whose
                        // parent is the search root.
                        if (Node.ParentNode == SearchRoot)
                            barButtonItem15.Enabled = true;
                        break;
                }
            }
        }
        /// <summary>
        /// 编辑当前聚焦的分类或施工项目
        /// </summary>
        public void EditAction()
        {
            // Asks BeforeAction, then AllowManagerPriceLib, which may show its permission message
            // for cloud nodes as well. Roots, hints and the search root match no branch and
            // nothing is edited.
            if (this.CallBeforeAction(Action.Edit)) return;
            TreeListNode Node = this.treeList1.FocusedNode;
            if (Node != null && this.AllowManagerPriceLib())
            {
                if ((NodeKind)Node["kind"] == NodeKind.CloudCategory)
                {
                    // The ID is read before the reload because LoadCloud replaces every cloud
                    // node; FocusTo then finds the rebuilt node by ID. Editing an item shown under
                    // search results therefore ends with focus on its row in the cloud branch.
                    int ID = Node["ID"].ToInt32();
                    if (PriceCategoryEditor.ShowsForEdit((NodeKind)Node["kind"], ID))
                    {
                        this.LoadCloud();
                        this.CallAfterUpdated(true, false);
                        this.FocusTo(NodeKind.CloudCategory, ID);
                    }
                }
                else if ((NodeKind)Node["kind"] == NodeKind.CloudPrice)
                {
                    int ID = Node["ID"].ToInt32();
                    // PriceEditor receives the node itself; only a true result triggers the reload
                    // and refocus.
                    if (IxmeTra.Price.PriceEditor.Shows(Node))
                    {
                        this.LoadCloud();
                        this.CallAfterUpdated(true, false);
                        this.FocusTo(NodeKind.CloudPrice, ID);
                    }
                }
                else if ((NodeKind)Node["kind"] == NodeKind.LocalCategory)
                {
                    int ID = Node["ID"].ToInt32();
                    if (PriceCategoryEditor.ShowsForEdit((NodeKind)Node["kind"], ID))
                    {
                        this.LoadLocal();
                        this.CallAfterUpdated(false, true);
                        this.FocusTo(NodeKind.LocalCategory, ID);
                    }
                }
                else if ((NodeKind)Node["kind"] == NodeKind.LocalPrice)
                {
                    int ID = Node["ID"].ToInt32();
                    if (IxmeTra.Price.PriceEditor.Shows(Node))
                    {
                        this.LoadLocal();
                        this.CallAfterUpdated(false, true);
                        this.FocusTo(NodeKind.LocalPrice, ID);
                    }
                }
            }
        }
        /// <summary>
        /// 当选择器模式时，允许执行使用报价。这2个方法用于触发它
        /// </summary>
        public event ThisUsePrice UsePrice;
        /// <summary>
        /// Filled by CallUsePrice from the focused node and handed to UsePrice listeners.
        /// </summary>
        public class UsePriceEventArgs : EventArgs
        {
            public NodeKind Kind;
            public int[] IDs;
        }
        /// <summary>
        /// Raises UsePrice only when a handler exists and a node is focused. For a category, IDs
        /// are its direct child items only. For other kinds, Kind and IDs stay at default values
        /// (Kind is CloudRoot, IDs is null).
        /// </summary>
        private void CallUsePrice()
        {
            TreeListNode Node = this.treeList1.FocusedNode;
            if (Node != null)
            {
                if (UsePrice != null)
                {
                    UsePriceEventArgs p = new UsePriceEventArgs();
                    switch ((NodeKind)Node["kind"])
                    {
                        case NodeKind.CloudPrice:
                            p.Kind = NodeKind.CloudPrice;
                            p.IDs = new[] { Node["ID"].ToInt32() };
                            break;
                        case NodeKind.CloudCategory:
                            p.Kind = NodeKind.CloudPrice;
                            // Only direct children of the item kind count; items in subcategories
                            // are not included. In modes that load no items the array is empty,
                            // and the event is still raised with it.
                            p.IDs = Node.Nodes.Where(a => (NodeKind)a["kind"] == NodeKind.CloudPrice).Select(a => a["ID"].ToInt32()).ToArray();
                            break;
                        case NodeKind.LocalPrice:
                            p.Kind = NodeKind.LocalPrice;
                            p.IDs = new[] { Node["ID"].ToInt32() };
                            break;
                        case NodeKind.LocalCategory:
                            p.Kind = NodeKind.LocalPrice;
                            p.IDs = Node.Nodes.Where(a => (NodeKind)a["kind"] == NodeKind.LocalPrice).Select(a => a["ID"].ToInt32()).ToArray();
                            break;
                    }
                    this.UsePrice(this, p);
                }
            }
        }

        #region ------当被双击时，触发以供外部编辑报价。------
        public event ThisDoubleClicked DoubleClicked;
        public class DoubleClickedEventArgs : EventArgs
        {
            public bool AllowExecDefaultAction;
            public NodeKind Kind;
            public int ID;
        }
        /// <summary>
        /// With no handler, or when the handler leaves AllowExecDefaultAction false, the result is
        /// false and the double-click has no further effect; a handler opts into the built-in
        /// EditAction by setting it true.
        /// </summary>
        private bool CallDoubleClicked(TreeListNode Node)
        {
            bool AllowExecDefaultAction = false;
            if (this.DoubleClicked != null)
            {
                DoubleClickedEventArgs e = new DoubleClickedEventArgs();
                e.AllowExecDefaultAction = false;
                e.Kind = (NodeKind)Node["kind"];
                e.ID = Node["ID"].ToInt32();
                this.DoubleClicked(this, e);
                AllowExecDefaultAction = e.AllowExecDefaultAction;
            }
            return AllowExecDefaultAction;
        }
        #endregion
        #region ------双击【此登录...】时触发以重新登录。------
        /// <summary>
        /// 双击【此登录...】时触发以重新登录。
        /// </summary>
        public event ThisToReLogin ToReLogin;
        /// <summary>
        /// Raised only from the login hint row; without a handler nothing happens.
        /// </summary>
        private void CallToReLogin()
        {
            if (this.ToReLogin != null)
            {
                this.ToReLogin(this, new EventArgs());
            }
        }
        #endregion
        #region ------双击【新建项目】时触发新建;双击【新建分类】时触发新建分类------
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Hint rows are handled here and never reach DoubleClicked; every other node,
                // roots and search results included, goes to CallDoubleClicked with its kind and
                // ID.
                TreeListNode Node = this.treeList1.FocusedNode;
                if (Node != null)
                {
                    if ((NodeKind)Node["kind"] == NodeKind.ToAddNewCloudCategory)
                    {
                        this.CategoryAddNew();
                    }
                    else if ((NodeKind)Node["kind"] == NodeKind.ToAddNewCloudPrice)
                    {
                        this.PriceAddNew();
                    }
                    else if ((NodeKind)Node["kind"] == NodeKind.ToLogin)
                    {
                        this.CallToReLogin();
                    }
                    else
                    {
                        if (this.CallDoubleClicked(Node))
                        {
                            this.EditAction();
                        }
                    }
                }
            }
            catch { }
        }
        #endregion

        #region 当聚焦点发生变化时
        /// <summary>
        /// 当聚焦点发生变化时
        /// </summary>
        public event ThisFocusChanged FocusChanged;

        public class FocusChangedEventArgs : EventArgs
        {
            public NodeKind Kind;
            public int ID;
        }
        private void CallFocusChanged(object sender, FocusChangedEventArgs e)
        {
            if (this.FocusChanged != null)
            {
                this.FocusChanged(sender, e);
            }
        }
        /// <summary>
        /// Closes any open context menu before recomputing enablement, so the menu does not stay
        /// open with the old node's item states.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            this.popupMenu1.HidePopup();
            this.MenuStatus();
            // A null e.Node updates the menu but raises no FocusChanged.
            if (e.Node != null)
            {
                FocusChangedEventArgs p = new FocusChangedEventArgs();
                p.Kind = (NodeKind)e.Node["kind"];
                p.ID = e.Node["ID"].ToInt32();
                this.CallFocusChanged(sender, p);
            }
        }
        private void treeList1_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            // A BeforeAction handler that cancels ChangeFocus keeps focus on the current node.
            if (this.CallBeforeAction(Action.ChangeFocus))
            {
                e.CanFocus = false;
            }
        }
        #endregion

        #region ------更新后------
        public event ThisAfterUpdated AfterUpdated;
        public class AfterUpdatedEventArgs : EventArgs
        {
            public bool CloudUpdated;
            public bool LocalUpdated;
        }
        /// <summary>
        /// The flags say which store changed; a cross-store cut raises this twice, once for each
        /// store.
        /// </summary>
        private void CallAfterUpdated(bool CloudUpdated, bool LocalUpdated)
        {
            if (this.AfterUpdated != null)
            {
                AfterUpdatedEventArgs e = new AfterUpdatedEventArgs();
                e.CloudUpdated = CloudUpdated;
                e.LocalUpdated = LocalUpdated;
                this.AfterUpdated(this, e);
            }
        }
        #endregion

        #region ------操作之前------
        /// <summary>
        /// 操作之前
        /// </summary>
        public event ThisBeforeAction BeforeAction;
        /// <summary>
        /// Identifies the operation in BeforeActionEventArgs. Item creation through PriceAddNew and
        /// the use-price buttons do not raise BeforeAction.
        /// </summary>
        public enum Action
        {
            None = 0,
            CategoryAddNew = 1,
            Edit = 2,
            Import = 3,
            Reflesh = 4,
            Copy = 5,
            Cut = 6,
            Paste = 7,
            Delete = 8,
            RecycleOpen = 9,
            MoveUp = 10,
            MoveDown = 11,
            ChangeFocus = 12,
        }
        public class BeforeActionEventArgs : EventArgs
        {
            public Action Action;
            public bool Cancel;
        }
        /// <summary>
        /// 返回True表示取消操作
        /// </summary>
        /// <param name="Action"></param>
        /// <returns></returns>
        private bool CallBeforeAction(Action Action)
        {
            // With no handler, Cancel keeps its default false and the action proceeds.
            BeforeActionEventArgs e = new BeforeActionEventArgs();
            e.Action = Action;
            if (this.BeforeAction != null)
            {
                this.BeforeAction(this, e);
            }
            return e.Cancel;
        }
        #endregion

        #region ------Bar按钮中---创建、编辑、删除------
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//新增施工项目
        {
            try
            {
                this.PriceAddNew();
            }
            catch { }
        }
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//刷新
        {
            if (this.CallBeforeAction(Action.Reflesh)) return;//如果在编辑窗口有数据，将终止刷新
            try
            {
                // LoadData rebuilds both branches, keeping their expansion through the backup and
                // restore in each loader.
                this.LoadData();
            }
            catch { }
        }
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//新建报价分类
        {
            try
            {
                this.CategoryAddNew();
            }
            catch { }
        }
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//修改...
        {
            try
            {
                this.EditAction();
            }
            catch { }
        }
        #endregion
        #region ------复制粘贴剪切------
        /// <summary>
        /// Clipboard for copy and cut. At most one is set, since Copy clears CutNode and Cut clears
        /// CopyNode; paste and delete clear both. Paste reads only the kind and ID from the stored
        /// node.
        /// </summary>
        private TreeListNode CopyNode = null;
        private TreeListNode CutNode = null;
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//导入外部数据
        {
            // Import runs only on a category node and after the manage-library check. On a true
            // result the branch of the kind PriceImport reports is rebuilt; on a false result the
            // cloudUpdated and localUpdated flags still decide whether a branch is rebuilt, cloud
            // taking precedence.
            if (CallBeforeAction(Action.Import)) return;
            try
            {
                TreeListNode Node = this.treeList1.FocusedNode;
                if (Node != null)
                {
                    if ((NodeKind)Node["kind"] == NodeKind.CloudCategory ||
                        (NodeKind)Node["kind"] == NodeKind.LocalCategory)
                    {
                        if (this.AllowManagerPriceLib())
                        {
                            NodeKind kind;
                            int id;
                            bool cloudUpdated;
                            bool localUpdated;
                            if (PriceImport.Shows(FocusedKind,FocusedID,FocusedPath,out kind,out id, out cloudUpdated, out localUpdated))
                            {
                                if (kind == NodeKind.CloudCategory)
                                {
                                    this.LoadCloud();
                                    this.CallAfterUpdated(true, false);
                                }
                                else if (kind == NodeKind.LocalCategory)
                                {
                                    this.LoadLocal();
                                    this.CallAfterUpdated(false, true);
                                }
                            }
                            else
                            {
                                if (cloudUpdated)
                                {
                                    this.LoadCloud();
                                    this.CallAfterUpdated(true, false);
                                }
                                else if (localUpdated)
                                {
                                    this.LoadLocal();
                                    this.CallAfterUpdated(false, true);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//复制
        {
            if (this.CallBeforeAction(Action.Copy)) return;
            TreeListNode Node = this.treeList1.FocusedNode;
            if (Node != null)
            {
                // Items under search results also carry CloudPrice or LocalPrice, so they can be
                // copied like items in the tree.
                if ((NodeKind)Node["kind"] == NodeKind.CloudCategory ||
                    (NodeKind)Node["kind"] == NodeKind.CloudPrice ||
                    (NodeKind)Node["kind"] == NodeKind.LocalCategory ||
                    (NodeKind)Node["kind"] == NodeKind.LocalPrice)
                {
                    this.CopyNode = Node;
                    this.CutNode = null;
                }
            }
        }
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//剪贴
        {
            if (this.CallBeforeAction(Action.Cut)) return;
            TreeListNode Node = this.treeList1.FocusedNode;
            if (Node != null)
            {
                if ((NodeKind)Node["kind"] == NodeKind.CloudCategory ||
                    (NodeKind)Node["kind"] == NodeKind.CloudPrice ||
                    (NodeKind)Node["kind"] == NodeKind.LocalCategory ||
                    (NodeKind)Node["kind"] == NodeKind.LocalPrice)
                {
                    this.CopyNode = null;
                    this.CutNode = Node;
                }
            }
        }
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//粘贴
        {
            if (this.CallBeforeAction(Action.Paste)) return;
            try
            {
                TreeListNode Node = this.treeList1.FocusedNode;
                if (Node != null)
                {
                    // Copy is checked before cut, though only one can be set. Sixteen branches map
                    // the source's store and type, category or item, together with a target that
                    // is a root or category of either store, to one helper. A root's ID is passed
                    // as the destination, which the loader treats as parentid 0, that is top
                    // level. Pasting onto an item, the search root or a hint matches no branch.
                    if (this.CopyNode != null)
                    {
                        TreeListNode CopyNodeX = this.CopyNode;
                        if ((NodeKind)CopyNodeX["kind"] == NodeKind.CloudCategory &&
                            ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                             (NodeKind)Node["kind"] == NodeKind.CloudCategory))
                        {
                            this.CopyCategoryCloudToCloud(CopyNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CopyNodeX["kind"] == NodeKind.CloudCategory &&
                            ((NodeKind)Node["kind"] == NodeKind.LocalRoot ||
                             (NodeKind)Node["kind"] == NodeKind.LocalCategory))
                        {
                            this.CopyCategoryCloudToLocal(CopyNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CopyNodeX["kind"] == NodeKind.LocalCategory &&
                            ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                             (NodeKind)Node["kind"] == NodeKind.CloudCategory))
                        {
                            this.CopyCategoryLocalToCloud(CopyNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CopyNodeX["kind"] == NodeKind.LocalCategory &&
                            ((NodeKind)Node["kind"] == NodeKind.LocalRoot ||
                             (NodeKind)Node["kind"] == NodeKind.LocalCategory))
                        {
                            this.CopyCategoryLocalToLocal(CopyNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CopyNodeX["kind"] == NodeKind.CloudPrice &&
                            ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                             (NodeKind)Node["kind"] == NodeKind.CloudCategory))
                        {
                            this.CopyPriceCloudToCloud(CopyNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CopyNodeX["kind"] == NodeKind.CloudPrice &&
                            ((NodeKind)Node["kind"] == NodeKind.LocalRoot ||
                             (NodeKind)Node["kind"] == NodeKind.LocalCategory))
                        {
                            this.CopyPriceCloudToLocal(CopyNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CopyNodeX["kind"] == NodeKind.LocalPrice &&
                            ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                             (NodeKind)Node["kind"] == NodeKind.CloudCategory))
                        {
                            this.CopyPriceLocalToCloud(CopyNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CopyNodeX["kind"] == NodeKind.LocalPrice &&
                            ((NodeKind)Node["kind"] == NodeKind.LocalRoot ||
                             (NodeKind)Node["kind"] == NodeKind.LocalCategory))
                        {
                            this.CopyPriceLocalToLocal(CopyNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                    }
                    else if (this.CutNode != null)
                    {
                        TreeListNode CutNodeX = this.CutNode;
                        if ((NodeKind)CutNodeX["kind"] == NodeKind.CloudCategory &&
                            ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                             (NodeKind)Node["kind"] == NodeKind.CloudCategory))
                        {
                            this.CutCategoryCloudToCloud(CutNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CutNodeX["kind"] == NodeKind.CloudCategory &&
                            ((NodeKind)Node["kind"] == NodeKind.LocalRoot ||
                             (NodeKind)Node["kind"] == NodeKind.LocalCategory))
                        {
                            this.CutCategoryCloudToLocal(CutNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CutNodeX["kind"] == NodeKind.LocalCategory &&
                            ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                             (NodeKind)Node["kind"] == NodeKind.CloudCategory))
                        {
                            this.CutCategoryLocalToCloud(CutNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CutNodeX["kind"] == NodeKind.LocalCategory &&
                            ((NodeKind)Node["kind"] == NodeKind.LocalRoot ||
                             (NodeKind)Node["kind"] == NodeKind.LocalCategory))
                        {
                            this.CutCategoryLocalToLocal(CutNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CutNodeX["kind"] == NodeKind.CloudPrice &&
                            ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                             (NodeKind)Node["kind"] == NodeKind.CloudCategory))
                        {
                            this.CutPriceCloudToCloud(CutNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CutNodeX["kind"] == NodeKind.CloudPrice &&
                            ((NodeKind)Node["kind"] == NodeKind.LocalRoot ||
                             (NodeKind)Node["kind"] == NodeKind.LocalCategory))
                        {
                            this.CutPriceCloudToLocal(CutNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CutNodeX["kind"] == NodeKind.LocalPrice &&
                            ((NodeKind)Node["kind"] == NodeKind.CloudRoot ||
                             (NodeKind)Node["kind"] == NodeKind.CloudCategory))
                        {
                            this.CutPriceLocalToCloud(CutNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                        else if ((NodeKind)CutNodeX["kind"] == NodeKind.LocalPrice &&
                            ((NodeKind)Node["kind"] == NodeKind.LocalRoot ||
                             (NodeKind)Node["kind"] == NodeKind.LocalCategory))
                        {
                            this.CutPriceLocalToLocal(CutNodeX["ID"].ToInt32(), Node["ID"].ToInt32());
                        }
                    }
                    // The clipboard is cleared after any paste attempt, even one that matched no
                    // branch, so each copy or cut pastes once. A helper that throws jumps to the
                    // catch and leaves the clipboard set.
                    this.CopyNode = null;
                    this.CutNode = null;
                }
            }
            catch { }
        }
        #region ------以下8个Copy用于数据的复制------
        private void CopyCategoryCloudToCloud(int SrcID, int DesID)//复制且不删除原来的（云分类-->云分类）
        {
            // Each copy helper keeps the same order: the store call returns the new ID, the
            // destination branch is rebuilt, AfterUpdated is raised for that store, and the new
            // node is focused and expanded by ID. Cross-store copies go through CloudLocalBridge,
            // same-store copies through the store itself.
            int NewCategoryID = 0;
            Program.Cloud.PriceCategoryCopy(SrcID, DesID, out NewCategoryID);

            this.LoadCloud();
            this.CallAfterUpdated(true, false);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.CloudCategory, NewCategoryID);
        }
        private void CopyCategoryCloudToLocal(int SrcCategoryID, int DesCategoryID)
        {
            int NewCategoryID;
            CloudLocalBridge.CopyCategoryCloudToLocal(SrcCategoryID, DesCategoryID, out NewCategoryID);

            this.LoadLocal();
            this.CallAfterUpdated(false, true);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.LocalCategory, NewCategoryID);
        }
        private void CopyCategoryLocalToCloud(int SrcCategoryID, int DesCategoryID)
        {
            int NewCategoryID;
            CloudLocalBridge.CopyCategoryLocalToCloud(SrcCategoryID, DesCategoryID, out NewCategoryID);

            this.LoadCloud();
            this.CallAfterUpdated(true, false);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.CloudCategory, NewCategoryID);
        }
        private void CopyCategoryLocalToLocal(int SrcCategoryID, int DesCategoryID)//复制且不删除原来的（本机分类-->本机分类）
        {
            int NewCategoryID;
            Program.Local.PriceCopyCategory(SrcCategoryID, DesCategoryID, out NewCategoryID);

            this.LoadLocal();
            this.CallAfterUpdated(false, true);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.LocalCategory, NewCategoryID);
        }
        private void CopyPriceCloudToCloud(int SrcPriceID, int DesCategoryID)//复制且不删除原来的（云项目-->云分类）
        {
            int NewPriceID;
            // The store takes an array of item IDs; a one-element array is passed and the single
            // new ID comes back.
            Program.Cloud.PriceLibCopyPrice(new int[] { SrcPriceID }, DesCategoryID, out NewPriceID);

            this.LoadCloud();
            this.CallAfterUpdated(true, false);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.CloudPrice, NewPriceID);
        }
        private void CopyPriceCloudToLocal(int SrcPriceID, int DesCategoryID)
        {
            int NewPriceID;
            CloudLocalBridge.CopyPriceCloudToLocal(new[] { SrcPriceID }, DesCategoryID, out NewPriceID);

            this.LoadLocal();
            this.CallAfterUpdated(false, true);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.LocalPrice, NewPriceID);
        }
        private void CopyPriceLocalToCloud(int SrcPriceID, int DesCategoryID)
        {
            int NewPriceID;
            CloudLocalBridge.CopyPriceLocalToCloud(new[] { SrcPriceID }, DesCategoryID, out NewPriceID);

            this.LoadCloud();
            this.CallAfterUpdated(true, false);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.CloudPrice, NewPriceID);
        }
        private void CopyPriceLocalToLocal(int SrcPriceID, int DesCategoryID)//复制且不删除原来的（本机项目-->本机分类）
        {
            int NewPriceID;
            Program.Local.PriceCopyPrice(new int[] { SrcPriceID }, DesCategoryID, out NewPriceID);

            this.LoadLocal();
            this.CallAfterUpdated(false, true);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.LocalPrice, NewPriceID);
        }
        #endregion

        #region ------以下8个Cut用于数据的剪贴------
        private void CutCategoryCloudToCloud(int SrcCategoryID, int DesCategoryID)
        {
            // A same-store cut moves the category in the store, so its ID is unchanged and the
            // source ID is the one focused after the reload.
            Program.Cloud.PriceLibCategoryCut(SrcCategoryID, DesCategoryID);

            this.LoadCloud();
            this.CallAfterUpdated(true, false);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.CloudCategory, SrcCategoryID);
        }
        private void CutCategoryCloudToLocal(int SrcCategoryID, int DesCategoryID)
        {
            // Cross-store cut is copy then remove: the copy rebuilds the local branch and focuses
            // the new category, the cloud original is removed, and the cloud branch is rebuilt. If
            // the copy throws, the remove does not run because the exception leaves the method.
            CopyCategoryCloudToLocal(SrcCategoryID, DesCategoryID);
            Program.Cloud.PriceCategoryRemove(SrcCategoryID);

            this.LoadCloud();
            this.CallAfterUpdated(true, false);
        }
        private void CutCategoryLocalToCloud(int SrcCategoryID, int DesCategoryID)
        {
            // Mirror of the cloud-to-local cut: copy into the cloud branch first, then remove the
            // local original and rebuild the local branch.
            CopyCategoryLocalToCloud(SrcCategoryID, DesCategoryID);
            Program.Local.PriceCategoryRemove(SrcCategoryID);

            this.LoadLocal();
            this.CallAfterUpdated(false, true);
        }
        private void CutCategoryLocalToLocal(int SrcCategoryID, int DesCategoryID)
        {
            Program.Local.PriceCutCategory(SrcCategoryID, DesCategoryID);

            this.LoadLocal();
            this.CallAfterUpdated(false, true);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.LocalCategory, SrcCategoryID);
        }
        private void CutPriceCloudToCloud(int SrcPriceID, int DesCategoryID)
        {
            Program.Cloud.PriceLibPriceCut(new int[] { SrcPriceID }, DesCategoryID);

            this.LoadCloud();
            this.CallAfterUpdated(true, false);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.CloudPrice, SrcPriceID);
        }
        private void CutPriceCloudToLocal(int SrcPriceID, int DesCategoryID)
        {
            CopyPriceCloudToLocal(SrcPriceID, DesCategoryID);//复制到本机
            Program.Cloud.PriceRemoveByIDs(new[] { SrcPriceID });//在云端删除

            // The cloud branch is rebuilt to drop the removed item; together with the copy this
            // raises two AfterUpdated events, first local, then cloud.
            this.LoadCloud();
            this.CallAfterUpdated(true, false);
        }
        private void CutPriceLocalToCloud(int SrcPriceID, int DesCategoryID)
        {
            CopyPriceLocalToCloud(SrcPriceID, DesCategoryID);//复制到云端
            Program.Local.PriceItemRemoveByIDs(new[] { SrcPriceID });//在本机删除

            this.LoadLocal();
            this.CallAfterUpdated(false, true);
        }
        private void CutPriceLocalToLocal(int SrcPriceID, int DesCategoryID)
        {
            Program.Local.PriceLibPriceCut(new int[] { SrcPriceID }, DesCategoryID);

            this.LoadLocal();
            this.CallAfterUpdated(false, true);
            //刷新显示，选中并打开要导入到的价格树
            FocusNodeAndExpand(NodeKind.LocalPrice, SrcPriceID);
        }
        #endregion

        #endregion
        #region ------删除------
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//删除
        {
            if (this.CallBeforeAction(Action.Delete)) return;
            try
            {
                TreeListNode Node = this.treeList1.FocusedNode;
                if (Node != null)
                {
                    // The confirmation shows the node's name. Roots and hint rows can reach it but
                    // match no case below, so nothing is removed for them.
                    if (MessageBox.Show("确定要删除【" + Node["name"].ToString() + "】吗？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        bool NeedReflesh = false;
                        switch ((NodeKind)Node["kind"])
                        {
                            case NodeKind.CloudCategory:
                                Program.Cloud.PriceCategoryRemove(Node["ID"].ToInt32());
                                NeedReflesh = true;
                                break;
                            case NodeKind.CloudPrice:
                                Program.Cloud.PriceRemoveByIDs(new int[] { Node["ID"].ToInt32() });
                                NeedReflesh = true;
                                break;
                            case NodeKind.LocalCategory:
                                Program.Local.PriceCategoryRemove(Node["ID"].ToInt32());
                                NeedReflesh = true;
                                break;
                            case NodeKind.LocalPrice:
                                Program.Local.PriceItemRemoveByIDs(new int[] { Node["ID"].ToInt32() });
                                NeedReflesh = true;
                                break;
                        }
                        if (NeedReflesh)
                        {
                            // The clipboard is cleared since it may hold the deleted node. Focus
                            // moves to the previous sibling, else the parent, before DeleteNode
                            // removes the node from the tree directly; no reload happens, which
                            // keeps the other nodes' expansion.
                            this.CopyNode = null;
                            this.CutNode = null;
                            if (Node.PrevNode != null)
                                this.treeList1.SetFocusedNode(Node.PrevNode);
                            else if (Node.ParentNode != null)
                                this.treeList1.SetFocusedNode(Node.ParentNode);

                            this.treeList1.DeleteNode(Node);
                        }
                        // When the last cloud child is gone, LoadCloud is run so the empty-library
                        // hint rows, or the login hint, appear.
                        if (!CloudRoot.HasChildren)
                        {
                            LoadCloud();
                        }
                        this.CallAfterUpdated(true, false);
                    }
                }
            }
            catch { }
        }
        #endregion

        #region ------打开回收站------
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//云盘报价库回收站
        {
            if (CallBeforeAction(Action.RecycleOpen)) return;
            try
            {
                // The cloud branch is rebuilt only when the dialog returns true.
                if (CloudPriceLibRecycle.Shows())
                {
                    this.LoadCloud();
                    this.CallAfterUpdated(true, false);
                }
            }
            catch { }
        }
        #endregion

        #region ------右键菜单中---上移/下移------
        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//上移
        {
            if (CallBeforeAction(Action.MoveUp)) return;
            try
            {
                TreeListNode Node = this.treeList1.FocusedNode;
                if (Node != null)
                {
                    // The neighbour must be the same kind, which keeps subcategories ahead of
                    // items within a category.
                    if (Node.PrevNode != null && (NodeKind)Node.PrevNode["kind"] == (NodeKind)Node["kind"])
                    {
                        this.NodeMove(Node, Node.PrevNode);
                    }
                }
            }
            catch { }
        }
        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//下移
        {
            if (CallBeforeAction(Action.MoveDown)) return;
            try
            {
                TreeListNode Node = this.treeList1.FocusedNode;
                if (Node != null)
                {
                    if (Node.NextNode != null && (NodeKind)Node.NextNode["kind"] == (NodeKind)Node["kind"])
                    {
                        this.NodeMove(Node, Node.NextNode);
                    }
                }
            }
            catch { }
        }
        private void NodeMove(TreeListNode Node1, TreeListNode Node2)
        {
            int ID1 = Node1["ID"].ToInt32();
            // The root check excludes search results. The store records the new order first, then
            // SetNodeIndex places Node1 at Node2's index without a reload. Example: siblings A at
            // 0 and B at 1; moving B up passes A as Node2 with index 0, so B goes to 0 and A
            // shifts to 1. Only cloud moves raise AfterUpdated.
            if (Node1.RootNode == CloudRoot || Node1.RootNode == LocalRoot)
            {
                switch ((NodeKind)Node1["kind"])
                {
                    case NodeKind.CloudCategory:
                        Program.Cloud.PriceLibCategoryMove(ID1, Node2["ID"].ToInt32());//调整云盘中的报价库分类顺序
                        this.treeList1.SetNodeIndex(Node1, this.treeList1.GetNodeIndex(Node2));
                        this.CallAfterUpdated(true, false);
                        break;
                    case NodeKind.CloudPrice:
                        Program.Cloud.PriceLibPriceMove(ID1, Node2["ID"].ToInt32());//调整云盘中的报价库价格顺序
                        this.treeList1.SetNodeIndex(Node1, this.treeList1.GetNodeIndex(Node2));
                        this.CallAfterUpdated(true, false);
                        break;
                    case NodeKind.LocalCategory:
                        Program.Local.PriceLibCategoryMove(ID1, Node2["ID"].ToInt32());//调整本机中的报价库分类顺序
                        this.treeList1.SetNodeIndex(Node1, this.treeList1.GetNodeIndex(Node2));
                        break;
                    case NodeKind.LocalPrice:
                        Program.Local.PriceLibPriceMove(ID1, Node2["ID"].ToInt32());//调整本机中的报价库价格顺序
                        this.treeList1.SetNodeIndex(Node1, this.treeList1.GetNodeIndex(Node2));
                        break;
                }
            }
        }
        #endregion

        #region ------搜索报价------
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The two editor buttons are told apart by caption, so these strings must match
                // the captions set in InitializeComponent.
                if (e.Button.Caption == "查询")
                {
                    Search();
                }
                else if (e.Button.Caption == "清除")
                {
                    this.buttonEdit1.Text = "";
                    SearchRoot.Nodes.Clear();
                    this.SearchRoot.Visible = false;
                }
            }
            catch { }
        }
        private void buttonEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter, so pressing Enter runs the same search as the button.
            if (e.KeyChar == 13)
            {
                Search();
            }
        }
        private void Search()
        {
            // Empty text clears and hides the results branch. Otherwise the branch is shown and
            // refilled; with results it is expanded and focused, and with none a message is shown
            // and the branch hidden again.
            if(this.buttonEdit1.Text!="")
            {
                this.SearchRoot.Visible = true;
                this.SearchRoot.Nodes.Clear();
                LoadSearchResult(this.buttonEdit1.Text);

                if (this.SearchRoot.Nodes.Count > 0)
                {
                    treeList1.BeginUpdate();

                    this.SearchRoot.ExpandAll();
                    // Focus goes to the results root itself, which MenuStatus treats as having no
                    // actions besides refresh and recycle bin.
                    this.treeList1.SetFocusedNode(this.SearchRoot);

                    treeList1.EndUpdate();
                }
                else
                {
                    MessageBox.Show("没有符合查询条件的施工项目。", "查询施工项目", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.SearchRoot.Visible = false;
                }
            }
            else
            {
                treeList1.BeginUpdate();
                SearchRoot.Nodes.Clear();
                SearchRoot.Visible = false;
                treeList1.EndUpdate();
            }
        }
        private void LoadSearchResult(string Key)
        {
            SearchRoot.TreeList.BeginUpdate();
            try
            {
                // Cloud items are searched only while logged in and local items only while the
                // local branch is visible. Results are listed flat, cloud first, each tagged with
                // its store's item kind and ID so edit, copy and use act on them as on the tree's
                // own items.
                if (Program.Cloud.Logined)
                {
                    DataTable dt;
                    Program.Cloud.PriceGetItemByKey(Key, out dt);
                    foreach (DataRow DR in dt.Rows)
                    {
                        var v = DAL._price_ProjectsAndPricesLibGet.FromDataRow(DR);
                        DevExpress.XtraTreeList.Nodes.TreeListNode Node = this.SearchRoot.Nodes.Add();
                        Node["ID"] = v.ID;
                        Node["name"] = v.pricename;
                        Node["pricecode"] = v.pricecode;
                        Node["brand"] = v.brand;
                        Node["guige"] = v.guige;
                        Node["gongzhong"] = v.gongzhong;
                        Node["unit"] = v.unit;
                        Node["price"] = v.price.ToString("F2");
                        Node["gongyi"] = v.gongyi;
                        Node["kind"] = NodeKind.CloudPrice;
                        Node.ImageIndex = 5;
                        Node.SelectImageIndex = 6;
                    }
                    dt.Dispose();
                }

                if (this.LocalRoot.Visible)
                {
                    DataTable dt;
                    Program.Local.PriceLibSearch(Key, out dt);
                    foreach (DataRow DR in dt.Rows)
                    {
                        var v = DALLocal.ITEMS_PRICE__PriceLibSearch.FromDataRow(DR);
                        DevExpress.XtraTreeList.Nodes.TreeListNode Node = this.SearchRoot.Nodes.Add();
                        Node["ID"] = v.ID;
                        Node["name"] = v.pricename;
                        Node["pricecode"] = v.pricecode;
                        Node["brand"] = v.brand;
                        Node["guige"] = v.guige;
                        Node["gongzhong"] = v.gongzhong;
                        Node["unit"] = v.unit;
                        Node["price"] = v.price.ToString("F2");
                        Node["gongyi"] = v.gongyi;
                        Node["kind"] = NodeKind.LocalPrice;
                        Node.ImageIndex = 5;
                        Node.SelectImageIndex = 6;
                    }
                    dt.Dispose();
                }
            }
            catch { }
            SearchRoot.TreeList.EndUpdate();
        }
        /// <summary>
        /// 定位
        /// </summary>
        /// <param name="Kind"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool Seek(NodeKind Kind,int ID)
        {
            bool Success = false;
            // Finds the first node of that kind and ID outside the search results; roots are
            // excluded as well since they have no parent. Unlike FocusTo it does not expand the
            // parent. Returns false when no such node is loaded, for example an item in a mode
            // that loads categories only.
            var node = treeList1.GetNodeList().Where(a => ((NodeKind)a["kind"]) == Kind && a["ID"].ToInt32() == ID && a.ParentNode != null && ((NodeKind)a.ParentNode["kind"]) != NodeKind.SearchRoot).FirstOrDefault();
            if (node != null)
            {
                treeList1.SetFocusedNode(node);
                Success = true;
            }
            return Success;
        }
        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//转到该项在分类中的位置
        {
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode Node = this.treeList1.FocusedNode;
                if (Node != null)
                {
                    // Acts only on nodes inside the search results branch, the same nodes for
                    // which MenuStatus enables this item.
                    if (Node.RootNode == SearchRoot)
                    {
                        this.Seek((NodeKind)Node["kind"], Node["ID"].ToInt32());
                    }
                }
            }
            catch { }
        }
        #endregion

        #region ------弹出右键菜单------
        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
            // Shows the shared context menu at the screen cursor position; which items are active
            // comes from MenuStatus for the focused node. InitializeComponent turns on
            // SelectNodesOnRightClick for the tree.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                System.Drawing.Point p = new System.Drawing.Point();
                p.X = Cursor.Position.X;
                p.Y = Cursor.Position.Y;
                this.popupMenu1.ShowPopup(p);
            }
        }
        #endregion

        #region ------显示悬停时的提示信息------
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                // A tooltip is built only for a cell under the mouse: items get a multi-line
                // summary of their fields with the name as title, and the two store roots get a
                // description. For the search root, categories and hints e.Info stays unset, so no
                // tooltip shows.
                if (e.SelectedControl is DevExpress.XtraTreeList.TreeList)
                {
                    TreeListHitInfo hi = (e.SelectedControl as TreeList).CalcHitInfo(e.ControlMousePosition);
                    if (hi.Node != null && hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
                    {
                        object obj = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(hi.Node, hi.Column, null);
                        if ((NodeKind)hi.Node["kind"] == NodeKind.CloudPrice ||
                            (NodeKind)hi.Node["kind"] == NodeKind.LocalPrice)
                        {
                            // The price text stored as "12.50" is parsed back with ToDecimal and
                            // printed again with two decimals.
                            string txt = "单价：" + hi.Node["price"].ToDecimal().ToString("F2") + "\r\n";
                            txt += "编码：" + hi.Node["pricecode"].ToString() + "\r\n";
                            txt += "品牌：" + hi.Node["brand"].ToString() + "\r\n";
                            txt += "规格：" + hi.Node["guige"].ToString() + "\r\n";
                            txt += "工种：" + hi.Node["gongzhong"].ToString() + "\r\n";
                            txt += "单位：" + hi.Node["unit"].ToString() + "\r\n";
                            txt += "工艺：" + hi.Node["gongyi"].ToString() + "\r\n";
                            e.Info = new DevExpress.Utils.ToolTipControlInfo(obj, txt, hi.Node["name"].ToString(), DevExpress.Utils.ToolTipIconType.Information);
                        }
                        else if (((NodeKind)hi.Node["kind"] == NodeKind.CloudRoot))
                        {
                            e.Info = new DevExpress.Utils.ToolTipControlInfo(obj, "保存在云盘报价库的施工项目，可以与同事共享、异地登录共享。", hi.Node["name"].ToString(), DevExpress.Utils.ToolTipIconType.Information);
                        }
                        else if (((NodeKind)hi.Node["kind"] == NodeKind.LocalRoot))
                        {
                            e.Info = new DevExpress.Utils.ToolTipControlInfo(obj, "保存在本机报价库的施工项目，只在本机上可见和操作。", hi.Node["name"].ToString(), DevExpress.Utils.ToolTipIconType.Information);
                        }
                    }

                }
            }
            catch { }
        }
        #endregion

        #region ------使用报价（触发至外界，以使用报价（新增或覆盖））------
        /// <summary>
        /// Both use buttons raise UsePrice through CallUsePrice, which works out the IDs from the
        /// focused node; MenuStatus enables the first for items and the second for categories.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CallUsePrice();
        }
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CallUsePrice();
        }
        #endregion
    }
}
