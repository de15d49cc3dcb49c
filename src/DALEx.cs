/*
 * Copies records between plain value structs, ADO.NET DataRow objects and DevExpress TreeListNode
 * objects. Each copy reads or writes every field under a fixed column name, in either direction.
 * The readers turn boxed cell values into typed fields through Convert or the ExObject helpers,
 * and the writers store the fields back under the same names. A record read from a row or node and
 * written back therefore lands in the same columns, apart from the cases noted on DetailArea and
 * DetailOtherFee. The permission struct folds four differently shaped permission records into one
 * set of flags, and the template struct also builds its own DataTable schema. None of the types
 * keeps static state, so the methods can be called in any order.
 */
using System;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
/// <summary>
/// Serves only as a container for nested structs. It declares no members of its own, so callers
/// reach the records as DALEx followed by the struct name.
/// </summary>
public class DALEx
{
    /// <summary>
    /// A flat project record whose 27 fields map one to one onto columns of the same names. It has
    /// four copy methods, from and to a DataRow and from and to a TreeListNode, plus Default for a
    /// blank record. A row or node handed to these methods must expose all 27 names, or the lookup
    /// of the first missing name fails.
    /// </summary>
    public struct _projects_ProjectGetByID_ProjectEditor_LoadData
    {
        /// <summary>
        /// Read with Convert.ToInt32, so a DBNull cell throws InvalidCastException. A numeric cell
        /// of another type is converted with rounding to even: a decimal 7.5 becomes 8 and 6.5
        /// becomes 6.
        /// </summary>
        public int ID;
        public string kehumingcheng;
        public string gongchengbianhao;
        public string gongchengdizhi;
        public string kehudianhua;
        public string huxing;
        public string zhuangxiufengge;
        public decimal zhuangxiumianji;
        public string shejishi;
        public string shejidianhua;
        /// <summary>
        /// None of the five DateTime fields has a null form. Default fills them with
        /// DateTime.MinValue, and FromDataRow throws on a DBNull date, so a row with an empty date
        /// column cannot be read through this struct.
        /// </summary>
        public DateTime liangfangriqi;
        public decimal dingjin;
        public string kehuyaoqiu;
        public string hetongbianhao;
        public string kehubianhao;
        public DateTime qiandanriqi;
        public decimal hetongjine;
        public string fuzegongchang;
        public string gongchangdianhua;
        public string fuzejianli;
        public string jianlidianhua;
        public DateTime kaigongriqi;
        public DateTime jungongriqi;
        public DateTime yanshouriqi;
        public string hetongbeizhu;
        public string customerkind;
        public string projectname;

        /// <summary>
        /// Builds a record by looking up each column of the row by name. Text columns go through
        /// ToString, so a DBNull cell gives an empty string rather than an error. Int, decimal and
        /// date columns go through Convert, which throws InvalidCastException on DBNull and
        /// FormatException on text it cannot parse. A column missing from the row's table throws
        /// ArgumentException.
        /// </summary>
        public static _projects_ProjectGetByID_ProjectEditor_LoadData FromDataRow(DataRow dataRow)
        {
            // A struct local declared without new, so C# requires every field to be assigned
            // before Result can be returned. A field added to the struct without a matching
            // assignment here, in FromTreeListNode and in Default stops the build with an
            // unassigned-local error.
            _projects_ProjectGetByID_ProjectEditor_LoadData Result;
            
             // When the cell holds text rather than a number, Convert.ToInt32 parses it. For
             // example, "42" gives 42, but "42.0" throws FormatException because integer parsing
             // accepts no decimal point.
             Result.ID = Convert.ToInt32(dataRow["ID"]);
             Result.kehumingcheng = dataRow["kehumingcheng"].ToString();
             Result.gongchengbianhao = dataRow["gongchengbianhao"].ToString();
             Result.gongchengdizhi = dataRow["gongchengdizhi"].ToString();
             Result.kehudianhua = dataRow["kehudianhua"].ToString();
             Result.huxing = dataRow["huxing"].ToString();
             Result.zhuangxiufengge = dataRow["zhuangxiufengge"].ToString();
             // Convert.ToDecimal accepts any numeric cell and text in the current culture's number
             // format. An int cell of 85 becomes 85m, while text such as "85,5" parses only where
             // the comma is the decimal separator.
             Result.zhuangxiumianji = Convert.ToDecimal(dataRow["zhuangxiumianji"]);
             Result.shejishi = dataRow["shejishi"].ToString();
             Result.shejidianhua = dataRow["shejidianhua"].ToString();
             // A DateTime cell passes through unchanged. A text cell is parsed with the current
             // culture, so the same text can give different dates on machines with different
             // regional settings.
             Result.liangfangriqi = Convert.ToDateTime(dataRow["liangfangriqi"]);
             Result.dingjin = Convert.ToDecimal(dataRow["dingjin"]);
             Result.kehuyaoqiu = dataRow["kehuyaoqiu"].ToString();
             Result.hetongbianhao = dataRow["hetongbianhao"].ToString();
             Result.kehubianhao = dataRow["kehubianhao"].ToString();
             Result.qiandanriqi = Convert.ToDateTime(dataRow["qiandanriqi"]);
             // Like the other decimal fields, this keeps the full decimal precision of the cell. A
             // cell stored as a double is converted, though, and carries the double's rounding
             // into the decimal.
             Result.hetongjine = Convert.ToDecimal(dataRow["hetongjine"]);
             Result.fuzegongchang = dataRow["fuzegongchang"].ToString();
             Result.gongchangdianhua = dataRow["gongchangdianhua"].ToString();
             Result.fuzejianli = dataRow["fuzejianli"].ToString();
             Result.jianlidianhua = dataRow["jianlidianhua"].ToString();
             Result.kaigongriqi = Convert.ToDateTime(dataRow["kaigongriqi"]);
             Result.jungongriqi = Convert.ToDateTime(dataRow["jungongriqi"]);
             Result.yanshouriqi = Convert.ToDateTime(dataRow["yanshouriqi"]);
             Result.hetongbeizhu = dataRow["hetongbeizhu"].ToString();
             Result.customerkind = dataRow["customerkind"].ToString();
             Result.projectname = dataRow["projectname"].ToString();;
            
            return Result;
        }
        /// <summary>
        /// Writes every field into the given row under the names FromDataRow reads. When the column
        /// types match the field types, reading the row back gives the same values. Each value is
        /// converted to the column's DataType as it is assigned, and a value that cannot be
        /// converted throws. Dates from a Default record go in as DateTime.MinValue, not DBNull.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            
             // The assignments run one at a time on a row that may already belong to a table. Each
             // one raises that table's column change events separately, so an event handler can
             // see the row with only some of the fields updated.
             dataRow["ID"]= ID;
             dataRow["kehumingcheng"]= kehumingcheng;
             dataRow["gongchengbianhao"]= gongchengbianhao;
             dataRow["gongchengdizhi"]= gongchengdizhi;
             dataRow["kehudianhua"]= kehudianhua;
             dataRow["huxing"]= huxing;
             dataRow["zhuangxiufengge"]= zhuangxiufengge;
             dataRow["zhuangxiumianji"]= zhuangxiumianji;
             dataRow["shejishi"]= shejishi;
             dataRow["shejidianhua"]= shejidianhua;
             dataRow["liangfangriqi"]= liangfangriqi;
             dataRow["dingjin"]= dingjin;
             dataRow["kehuyaoqiu"]= kehuyaoqiu;
             dataRow["hetongbianhao"]= hetongbianhao;
             dataRow["kehubianhao"]= kehubianhao;
             dataRow["qiandanriqi"]= qiandanriqi;
             dataRow["hetongjine"]= hetongjine;
             dataRow["fuzegongchang"]= fuzegongchang;
             dataRow["gongchangdianhua"]= gongchangdianhua;
             dataRow["fuzejianli"]= fuzejianli;
             dataRow["jianlidianhua"]= jianlidianhua;
             dataRow["kaigongriqi"]= kaigongriqi;
             dataRow["jungongriqi"]= jungongriqi;
             dataRow["yanshouriqi"]= yanshouriqi;
             dataRow["hetongbeizhu"]= hetongbeizhu;
             dataRow["customerkind"]= customerkind;
             dataRow["projectname"]= projectname;;
        }
        /// <summary>
        /// Node counterpart of FromDataRow, using the same conversions on the node's cells. Text
        /// fields call ToString on the cell directly, so a cell holding null throws
        /// NullReferenceException, while a DBNull cell still reads as an empty string. Numeric and
        /// date fields follow Convert's rules: a null cell gives 0 or DateTime.MinValue, and DBNull
        /// throws InvalidCastException.
        /// </summary>
        public static _projects_ProjectGetByID_ProjectEditor_LoadData FromTreeListNode(TreeListNode Node)
        {
            _projects_ProjectGetByID_ProjectEditor_LoadData Result;
            
             // Convert.ToInt32 of a null cell returns 0 instead of throwing. A node with an empty
             // ID therefore reads as ID 0, the same value Default gives.
             Result.ID = Convert.ToInt32(Node["ID"]);
             Result.kehumingcheng = Node["kehumingcheng"].ToString();
             Result.gongchengbianhao = Node["gongchengbianhao"].ToString();
             Result.gongchengdizhi = Node["gongchengdizhi"].ToString();
             Result.kehudianhua = Node["kehudianhua"].ToString();
             Result.huxing = Node["huxing"].ToString();
             Result.zhuangxiufengge = Node["zhuangxiufengge"].ToString();
             Result.zhuangxiumianji = Convert.ToDecimal(Node["zhuangxiumianji"]);
             Result.shejishi = Node["shejishi"].ToString();
             Result.shejidianhua = Node["shejidianhua"].ToString();
             // A null date cell becomes DateTime.MinValue here, which is indistinguishable from a
             // Default record's date. A DBNull date cell throws instead.
             Result.liangfangriqi = Convert.ToDateTime(Node["liangfangriqi"]);
             Result.dingjin = Convert.ToDecimal(Node["dingjin"]);
             Result.kehuyaoqiu = Node["kehuyaoqiu"].ToString();
             Result.hetongbianhao = Node["hetongbianhao"].ToString();
             Result.kehubianhao = Node["kehubianhao"].ToString();
             Result.qiandanriqi = Convert.ToDateTime(Node["qiandanriqi"]);
             Result.hetongjine = Convert.ToDecimal(Node["hetongjine"]);
             Result.fuzegongchang = Node["fuzegongchang"].ToString();
             Result.gongchangdianhua = Node["gongchangdianhua"].ToString();
             Result.fuzejianli = Node["fuzejianli"].ToString();
             Result.jianlidianhua = Node["jianlidianhua"].ToString();
             Result.kaigongriqi = Convert.ToDateTime(Node["kaigongriqi"]);
             Result.jungongriqi = Convert.ToDateTime(Node["jungongriqi"]);
             Result.yanshouriqi = Convert.ToDateTime(Node["yanshouriqi"]);
             Result.hetongbeizhu = Node["hetongbeizhu"].ToString();
             Result.customerkind = Node["customerkind"].ToString();
             Result.projectname = Node["projectname"].ToString();;
            
            return Result;
        }
        /// <summary>
        /// Counterpart of FromTreeListNode: it writes each field under the name the reader uses, so
        /// a record written here and read back keeps its values. Dates are written as DateTime
        /// values, including DateTime.MinValue for a record made by Default, so a node filled from
        /// a blank record shows that minimum date rather than an empty cell.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            
             Node["ID"]= ID;
             Node["kehumingcheng"]= kehumingcheng;
             Node["gongchengbianhao"]= gongchengbianhao;
             Node["gongchengdizhi"]= gongchengdizhi;
             Node["kehudianhua"]= kehudianhua;
             Node["huxing"]= huxing;
             Node["zhuangxiufengge"]= zhuangxiufengge;
             Node["zhuangxiumianji"]= zhuangxiumianji;
             Node["shejishi"]= shejishi;
             Node["shejidianhua"]= shejidianhua;
             Node["liangfangriqi"]= liangfangriqi;
             Node["dingjin"]= dingjin;
             Node["kehuyaoqiu"]= kehuyaoqiu;
             Node["hetongbianhao"]= hetongbianhao;
             Node["kehubianhao"]= kehubianhao;
             Node["qiandanriqi"]= qiandanriqi;
             Node["hetongjine"]= hetongjine;
             Node["fuzegongchang"]= fuzegongchang;
             Node["gongchangdianhua"]= gongchangdianhua;
             Node["fuzejianli"]= fuzejianli;
             Node["jianlidianhua"]= jianlidianhua;
             Node["kaigongriqi"]= kaigongriqi;
             Node["jungongriqi"]= jungongriqi;
             Node["yanshouriqi"]= yanshouriqi;
             Node["hetongbeizhu"]= hetongbeizhu;
             Node["customerkind"]= customerkind;
             Node["projectname"]= projectname;;
        }
        /// <summary>
        /// Returns a blank project record. ID and the decimal amounts are zero, every text field is
        /// an empty string and every date is DateTime.MinValue. Code that checks for an unset date
        /// has to compare against DateTime.MinValue, because the struct has no null date.
        /// </summary>
        public static _projects_ProjectGetByID_ProjectEditor_LoadData Default()
        {
            _projects_ProjectGetByID_ProjectEditor_LoadData Result;
            
             Result.ID = 0;
             Result.kehumingcheng = "";
             Result.gongchengbianhao = "";
             Result.gongchengdizhi = "";
             Result.kehudianhua = "";
             Result.huxing = "";
             Result.zhuangxiufengge = "";
             Result.zhuangxiumianji = 0;
             Result.shejishi = "";
             Result.shejidianhua = "";
             Result.liangfangriqi = DateTime.MinValue;
             Result.dingjin = 0;
             Result.kehuyaoqiu = "";
             Result.hetongbianhao = "";
             Result.kehubianhao = "";
             Result.qiandanriqi = DateTime.MinValue;
             Result.hetongjine = 0;
             Result.fuzegongchang = "";
             Result.gongchangdianhua = "";
             Result.fuzejianli = "";
             Result.jianlidianhua = "";
             Result.kaigongriqi = DateTime.MinValue;
             Result.jungongriqi = DateTime.MinValue;
             Result.yanshouriqi = DateTime.MinValue;
             Result.hetongbeizhu = "";
             Result.customerkind = "";
             Result.projectname = "";;
            
            return Result;
        }
    }
    /// <summary>
    /// A small view of a detail row that carries only the key, the parent link, the kind, the name
    /// and the quantity. It reads through ExObject helpers rather than Convert. Unlike
    /// DetailOtherFee, its readers never take nodekind from the source; they always set it to a
    /// fixed literal.
    /// </summary>
    public struct DetailArea
    {
        public int tableindex;
        public int parentid;
        public string nodekind;
        public string pricename;
        public decimal shuliang;

        /// <summary>
        /// Writes the five fields into the node under their own names. nodekind is written as held,
        /// so a value made by either From overload carries the fixed literal into the node.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            Node["tableindex"] = tableindex;
            Node["parentid"] = parentid;
            Node["nodekind"] = nodekind;
            Node["pricename"] = pricename;
            Node["shuliang"] = shuliang;
        }

        /// <summary>
        /// Reads the key, the parent and the quantity through ExObject conversions, whose handling
        /// of DBNull or bad text belongs to those helpers. Any nodekind column in the row is
        /// ignored. pricename uses ToString, so a DBNull cell gives an empty string, and a missing
        /// column throws ArgumentException.
        /// </summary>
        public static DetailArea From(DataRow DetailRow)
        {
            DetailArea detailArea;
            detailArea.tableindex = ExObject.ToInt32(DetailRow["tableindex"]);
            detailArea.parentid = ExObject.ToInt32(DetailRow["parentid"]);
            // Whatever nodekind the row holds, the result gets this literal. A row of any kind
            // read here and written back through To or ToTreeListNode comes out carrying this
            // kind.
            detailArea.nodekind = "施工单元";
            detailArea.pricename = DetailRow["pricename"].ToString();
            detailArea.shuliang = ExObject.ToDecimal(DetailRow["shuliang"]);
            return detailArea;
        }
        /// <summary>
        /// Same steps as the DataRow overload, reading the node by column name. Any nodekind on the
        /// node is replaced by the same literal, and pricename calls ToString on the cell, so a
        /// null cell throws NullReferenceException.
        /// </summary>
        public static DetailArea From(TreeListNode Node)
        {
            DetailArea detailArea;
            detailArea.tableindex = ExObject.ToInt32(Node["tableindex"]);
            detailArea.parentid = ExObject.ToInt32(Node["parentid"]);
            detailArea.nodekind = "施工单元";
            detailArea.pricename = Node["pricename"].ToString();
            detailArea.shuliang = ExObject.ToDecimal(Node["shuliang"]);
            return detailArea;
        }
        /// <summary>
        /// Writes the five fields back to the row, which must have all five columns. Combined with
        /// From(DataRow), a read-then-write cycle leaves the literal kind in the row's nodekind
        /// column, whatever it held before.
        /// </summary>
        public void To(DataRow dataRow)
        {
            dataRow["tableindex"] = tableindex;
            dataRow["parentid"] = parentid;
            dataRow["nodekind"] = nodekind;
            dataRow["pricename"] = pricename;
            dataRow["shuliang"] = shuliang;
        }
    }
    
    /// <summary>
    /// A fee record with key, parent, name, method text, kind, price and auto-calculation settings.
    /// The node methods keep the price in a column named rowtotal, while the row methods use a
    /// column named price. The same amount therefore sits under different column names in the tree
    /// and in the table, and each reader matches only its own writer.
    /// </summary>
    public struct DetailOtherFee
    {
        /// <summary>
        /// 子表主键
        /// </summary>
        public int tableindex;
        /// <summary>
        /// 明细行父ID
        /// </summary>
        public int parentid;
        /// <summary>
        /// 其他费用名
        /// </summary>
        public string pricename;
        /// <summary>
        /// 工艺做法
        /// </summary>
        public string gongyi;
        /// <summary>
        /// 节点类型 
        /// </summary>
        public string nodekind;

        /// <summary>
        /// 价格
        /// </summary>
        public decimal price;

        /// <summary>
        /// 自动算
        /// </summary>
        public string autocalc;
        /// <summary>
        /// 自动算参数
        /// </summary>
        public string autocalcparam1;

        /// <summary>
        /// Writes the eight fields into the node. The price goes into the rowtotal column, which
        /// From(TreeListNode) reads back, so code on the node side has to read this fee's amount
        /// from rowtotal.
        /// </summary>
        public void To(TreeListNode Node)
        {
            Node["tableindex"] = this.tableindex;
            Node["parentid"] = this.parentid;
            Node["pricename"] = this.pricename;
            Node["gongyi"] = this.gongyi;
            Node["nodekind"] = this.nodekind;
            // Stored under rowtotal, not price. This is the only column whose node name differs
            // from both the field name and the name the row methods use.
            Node["rowtotal"] = this.price;
            Node["autocalc"] = this.autocalc;
            Node["autocalcparam1"] = this.autocalcparam1;
        }

        /// <summary>
        /// Writes the same eight fields into a row, this time putting the price under its own name,
        /// where From(DataRow) reads it. autocalcparam1 is a string here, so if the row's column is
        /// numeric, the text is converted on assignment and text that is not a number throws.
        /// </summary>
        public void To(DataRow dataRow)
        {
            dataRow["tableindex"] = this.tableindex;
            dataRow["parentid"] = this.parentid;
            dataRow["pricename"] = this.pricename;
            dataRow["gongyi"] = this.gongyi;
            dataRow["nodekind"] = this.nodekind;
            dataRow["price"] = this.price;
            dataRow["autocalc"] = this.autocalc;
            dataRow["autocalcparam1"] = this.autocalcparam1;
        }

        /// <summary>
        /// 费用节点
        /// </summary>
        public static DetailOtherFee From(DataRow DetailRow)
        {
            // Builds a fee from a row. Key, parent and price go through ExObject conversions, and
            // the five text fields go through ToString, so DBNull text cells become empty strings.
            // The row needs all eight column names, including price, or the lookup throws
            // ArgumentException.
            DetailOtherFee detailOtherFee;
            detailOtherFee.tableindex = ExObject.ToInt32(DetailRow["tableindex"]);
            detailOtherFee.parentid = ExObject.ToInt32(DetailRow["parentid"]);
            detailOtherFee.pricename = DetailRow["pricename"].ToString();
            detailOtherFee.gongyi = DetailRow["gongyi"].ToString();
            detailOtherFee.nodekind = DetailRow["nodekind"].ToString();
            // Reads the price column. This is the DataRow side of the price/rowtotal split, so a
            // table built to match the node layout has no column under this name.
            detailOtherFee.price = ExObject.ToDecimal(DetailRow["price"]);
            detailOtherFee.autocalc = DetailRow["autocalc"].ToString();
            detailOtherFee.autocalcparam1 = DetailRow["autocalcparam1"].ToString();
            return detailOtherFee;
        }

        /// <summary>
        /// 获得费用节点
        /// </summary>
        public static DetailOtherFee From(TreeListNode Node)
        {
            // Node version of the reader. It takes the price from rowtotal, to match
            // To(TreeListNode). Each text field calls ToString on the cell, so a null cell throws
            // NullReferenceException rather than giving an empty string.
            DetailOtherFee detailOtherFee;
            detailOtherFee.tableindex = ExObject.ToInt32(Node["tableindex"]);
            detailOtherFee.parentid = ExObject.ToInt32(Node["parentid"]);
            detailOtherFee.pricename = Node["pricename"].ToString();
            detailOtherFee.gongyi = Node["gongyi"].ToString();
            detailOtherFee.nodekind = Node["nodekind"].ToString();
            // Reads rowtotal rather than price. For example, a fee with price 120 written by
            // To(TreeListNode) sits in the node as rowtotal 120 and is read back here through
            // ExObject.ToDecimal. A price column on the node, if any, is not consulted.
            detailOtherFee.price = ExObject.ToDecimal(Node["rowtotal"]);
            detailOtherFee.autocalc = Node["autocalc"].ToString();
            detailOtherFee.autocalcparam1 = Node["autocalcparam1"].ToString();
            return detailOtherFee;
        }
    }

    /// <summary>
    /// A flat set of show and edit flags for quote detail columns, filled from one of four
    /// permission records: DAL._masteruser_MasterUserPermissionsGet,
    /// DAL._childrenuser_ChildUserPermissionsGet, DALLocal.localadmin__AdminPermissionGet or
    /// DALLocal.localchild__ChildUserPermissionGet. Each overload fills every flag. The DALLocal
    /// records use Chinese property names but feed the same flags.
    /// </summary>
    public struct ProjectQuoteDetailPermission
    {
        /// <summary>
        /// Set in every overload, but copied from the input in only two. The two child overloads
        /// read it from their record, while the master-user and local-admin overloads set it to
        /// true regardless of the input.
        /// </summary>
        public bool alloweditotherfee;
        public bool allowedititemname;
        public bool alloweditprice;
        public bool alloweditunit;
        public bool alloweditshuliang;
        public bool allowshowbrand;
        public bool alloweditbrand;
        public bool allowshowguige;
        public bool alloweditguige;
        public bool allowshowgongyi;
        public bool alloweditgongyi;
        public bool allowshowzhucai;
        public bool alloweditzhucai;
        public bool allowshowfucai;
        public bool alloweditfucai;
        public bool allowshowrengong;
        public bool alloweditrengong;
        public bool allowshowjixie;
        public bool alloweditjixie;
        public bool allowshowsunhao;
        public bool alloweditsunhao;
        public bool allowshowchengben;
        public bool alloweditchengben;
        public bool allowshowyunshu;
        public bool allowedityunshu;
        public bool alloweditareaname;
        public bool allowshowgongzhong;
        public bool alloweditgongzhong;
        public bool allowshowlirun;
        public bool alloweditlirun;
        public bool allowshowguanli;
        public bool alloweditguanli;
        public bool allowshowzhucaichengben;
        public bool alloweditzhucaichengben;
        public bool allowshowfucaichengben;
        public bool alloweditfucaichengben;
        public bool allowshowrengongchengben;
        public bool alloweditrengongchengben;
        public bool allowshowjixiechengben;
        public bool alloweditjixiechengben;
        public bool allowshowyunshuchengben;
        public bool allowedityunshuchengben;
        public bool allowshowguanlichengben;
        public bool alloweditguanlichengben;
        public bool allowshowdifficulty;
        public bool alloweditdifficulty;
        public bool allowshowcalcrule;
        public bool alloweditcalcrule;
        public bool allowshowpricebeforediscount;
        public bool alloweditpricebeforediscount;
        /// <summary>
        /// The struct holds only this show flag for the discount and no matching edit flag. All
        /// four overloads copy it straight from their input.
        /// </summary>
        public bool allowshowdiscount;

        /// <summary>
        /// Copies every flag from the master-user record under the identical name, except
        /// alloweditotherfee. The target is a struct local declared without new, so the compiler
        /// requires all flags to be assigned. A flag added to the struct must therefore be added to
        /// each of the four overloads, or the build fails.
        /// </summary>
        public static ProjectQuoteDetailPermission From(DAL._masteruser_MasterUserPermissionsGet Permission)
        {
            ProjectQuoteDetailPermission projectquotedetailPermission;
            // Forced to true rather than read from Permission, so this flag is set for every
            // master-user record whatever the stored value holds.
            projectquotedetailPermission.alloweditotherfee = true;
            projectquotedetailPermission.allowedititemname = Permission.allowedititemname;
            projectquotedetailPermission.alloweditprice = Permission.alloweditprice;
            projectquotedetailPermission.alloweditunit = Permission.alloweditunit;
            projectquotedetailPermission.alloweditshuliang = Permission.alloweditshuliang;
            projectquotedetailPermission.allowshowbrand = Permission.allowshowbrand;
            projectquotedetailPermission.alloweditbrand = Permission.alloweditbrand;
            projectquotedetailPermission.allowshowguige = Permission.allowshowguige;
            projectquotedetailPermission.alloweditguige = Permission.alloweditguige;
            projectquotedetailPermission.allowshowgongyi = Permission.allowshowgongyi;
            projectquotedetailPermission.alloweditgongyi = Permission.alloweditgongyi;
            projectquotedetailPermission.allowshowzhucai = Permission.allowshowzhucai;
            projectquotedetailPermission.alloweditzhucai = Permission.alloweditzhucai;
            projectquotedetailPermission.allowshowfucai = Permission.allowshowfucai;
            projectquotedetailPermission.alloweditfucai = Permission.alloweditfucai;
            projectquotedetailPermission.allowshowrengong = Permission.allowshowrengong;
            projectquotedetailPermission.alloweditrengong = Permission.alloweditrengong;
            projectquotedetailPermission.allowshowjixie = Permission.allowshowjixie;
            projectquotedetailPermission.alloweditjixie = Permission.alloweditjixie;
            projectquotedetailPermission.allowshowsunhao = Permission.allowshowsunhao;
            projectquotedetailPermission.alloweditsunhao = Permission.alloweditsunhao;
            projectquotedetailPermission.allowshowchengben = Permission.allowshowchengben;
            projectquotedetailPermission.alloweditchengben = Permission.alloweditchengben;
            projectquotedetailPermission.allowshowyunshu = Permission.allowshowyunshu;
            projectquotedetailPermission.allowedityunshu = Permission.allowedityunshu;
            projectquotedetailPermission.alloweditareaname = Permission.alloweditareaname;
            projectquotedetailPermission.allowshowgongzhong = Permission.allowshowgongzhong;
            projectquotedetailPermission.alloweditgongzhong = Permission.alloweditgongzhong;
            projectquotedetailPermission.allowshowlirun = Permission.allowshowlirun;
            projectquotedetailPermission.alloweditlirun = Permission.alloweditlirun;
            projectquotedetailPermission.allowshowguanli = Permission.allowshowguanli;
            projectquotedetailPermission.alloweditguanli = Permission.alloweditguanli;
            projectquotedetailPermission.allowshowzhucaichengben = Permission.allowshowzhucaichengben;
            projectquotedetailPermission.alloweditzhucaichengben = Permission.alloweditzhucaichengben;
            projectquotedetailPermission.allowshowfucaichengben = Permission.allowshowfucaichengben;
            projectquotedetailPermission.alloweditfucaichengben = Permission.alloweditfucaichengben;
            projectquotedetailPermission.allowshowrengongchengben = Permission.allowshowrengongchengben;
            projectquotedetailPermission.alloweditrengongchengben = Permission.alloweditrengongchengben;
            projectquotedetailPermission.allowshowjixiechengben = Permission.allowshowjixiechengben;
            projectquotedetailPermission.alloweditjixiechengben = Permission.alloweditjixiechengben;
            projectquotedetailPermission.allowshowyunshuchengben = Permission.allowshowyunshuchengben;
            projectquotedetailPermission.allowedityunshuchengben = Permission.allowedityunshuchengben;
            projectquotedetailPermission.allowshowguanlichengben = Permission.allowshowguanlichengben;
            projectquotedetailPermission.alloweditguanlichengben = Permission.alloweditguanlichengben;
            projectquotedetailPermission.allowshowdifficulty = Permission.allowshowdifficulty;
            projectquotedetailPermission.alloweditdifficulty = Permission.alloweditdifficulty;
            projectquotedetailPermission.allowshowcalcrule = Permission.allowshowcalcrule;
            projectquotedetailPermission.alloweditcalcrule = Permission.alloweditcalcrule;
            projectquotedetailPermission.allowshowpricebeforediscount = Permission.allowshowpricebeforediscount;
            projectquotedetailPermission.alloweditpricebeforediscount = Permission.alloweditpricebeforediscount;
            projectquotedetailPermission.allowshowdiscount = Permission.allowshowdiscount;
            return projectquotedetailPermission;
        }

        /// <summary>
        /// Copies all flags from the child-user record one for one, including alloweditotherfee.
        /// For a child user, every flag depends entirely on that record.
        /// </summary>
        public static ProjectQuoteDetailPermission From(DAL._childrenuser_ChildUserPermissionsGet Permission)
        {
            ProjectQuoteDetailPermission projectquotedetailPermission;
            // The point where the child path differs from the master path: here the value comes
            // from the record instead of being forced to true.
            projectquotedetailPermission.alloweditotherfee = Permission.alloweditotherfee;
            projectquotedetailPermission.allowedititemname = Permission.allowedititemname;
            projectquotedetailPermission.alloweditprice = Permission.alloweditprice;
            projectquotedetailPermission.alloweditunit = Permission.alloweditunit;
            projectquotedetailPermission.alloweditshuliang = Permission.alloweditshuliang;
            projectquotedetailPermission.allowshowbrand = Permission.allowshowbrand;
            projectquotedetailPermission.alloweditbrand = Permission.alloweditbrand;
            projectquotedetailPermission.allowshowguige = Permission.allowshowguige;
            projectquotedetailPermission.alloweditguige = Permission.alloweditguige;
            projectquotedetailPermission.allowshowgongyi = Permission.allowshowgongyi;
            projectquotedetailPermission.alloweditgongyi = Permission.alloweditgongyi;
            projectquotedetailPermission.allowshowzhucai = Permission.allowshowzhucai;
            projectquotedetailPermission.alloweditzhucai = Permission.alloweditzhucai;
            projectquotedetailPermission.allowshowfucai = Permission.allowshowfucai;
            projectquotedetailPermission.alloweditfucai = Permission.alloweditfucai;
            projectquotedetailPermission.allowshowrengong = Permission.allowshowrengong;
            projectquotedetailPermission.alloweditrengong = Permission.alloweditrengong;
            projectquotedetailPermission.allowshowjixie = Permission.allowshowjixie;
            projectquotedetailPermission.alloweditjixie = Permission.alloweditjixie;
            projectquotedetailPermission.allowshowsunhao = Permission.allowshowsunhao;
            projectquotedetailPermission.alloweditsunhao = Permission.alloweditsunhao;
            projectquotedetailPermission.allowshowchengben = Permission.allowshowchengben;
            projectquotedetailPermission.alloweditchengben = Permission.alloweditchengben;
            projectquotedetailPermission.allowshowyunshu = Permission.allowshowyunshu;
            projectquotedetailPermission.allowedityunshu = Permission.allowedityunshu;
            projectquotedetailPermission.alloweditareaname = Permission.alloweditareaname;
            projectquotedetailPermission.allowshowgongzhong = Permission.allowshowgongzhong;
            projectquotedetailPermission.alloweditgongzhong = Permission.alloweditgongzhong;
            projectquotedetailPermission.allowshowlirun = Permission.allowshowlirun;
            projectquotedetailPermission.alloweditlirun = Permission.alloweditlirun;
            projectquotedetailPermission.allowshowguanli = Permission.allowshowguanli;
            projectquotedetailPermission.alloweditguanli = Permission.alloweditguanli;
            projectquotedetailPermission.allowshowzhucaichengben = Permission.allowshowzhucaichengben;
            projectquotedetailPermission.alloweditzhucaichengben = Permission.alloweditzhucaichengben;
            projectquotedetailPermission.allowshowfucaichengben = Permission.allowshowfucaichengben;
            projectquotedetailPermission.alloweditfucaichengben = Permission.alloweditfucaichengben;
            projectquotedetailPermission.allowshowrengongchengben = Permission.allowshowrengongchengben;
            projectquotedetailPermission.alloweditrengongchengben = Permission.alloweditrengongchengben;
            projectquotedetailPermission.allowshowjixiechengben = Permission.allowshowjixiechengben;
            projectquotedetailPermission.alloweditjixiechengben = Permission.alloweditjixiechengben;
            projectquotedetailPermission.allowshowyunshuchengben = Permission.allowshowyunshuchengben;
            projectquotedetailPermission.allowedityunshuchengben = Permission.allowedityunshuchengben;
            projectquotedetailPermission.allowshowguanlichengben = Permission.allowshowguanlichengben;
            projectquotedetailPermission.alloweditguanlichengben = Permission.alloweditguanlichengben;
            projectquotedetailPermission.allowshowdifficulty = Permission.allowshowdifficulty;
            projectquotedetailPermission.alloweditdifficulty = Permission.alloweditdifficulty;
            projectquotedetailPermission.allowshowcalcrule = Permission.allowshowcalcrule;
            projectquotedetailPermission.alloweditcalcrule = Permission.alloweditcalcrule;
            projectquotedetailPermission.allowshowpricebeforediscount = Permission.allowshowpricebeforediscount;
            projectquotedetailPermission.alloweditpricebeforediscount = Permission.alloweditpricebeforediscount;
            projectquotedetailPermission.allowshowdiscount = Permission.allowshowdiscount;
            return projectquotedetailPermission;
        }

        /// <summary>
        /// Maps the local admin record onto the same flags, one flag per line, in the same order as
        /// the master-user overload. Like that overload, it sets alloweditotherfee to true instead
        /// of reading it. Each flag is paired with the property named on its line, so moving lines
        /// around is harmless, but swapping a property name changes which flag it feeds.
        /// </summary>
        public static ProjectQuoteDetailPermission From(DALLocal.localadmin__AdminPermissionGet Permission)
        {
            ProjectQuoteDetailPermission projectquotedetailPermission;
            projectquotedetailPermission.alloweditotherfee = true;
            // The Chinese-named properties on the right are the local record's members. Each pairs
            // with the English-named flag on the left of its own line; the order of the lines
            // plays no part.
            projectquotedetailPermission.allowedititemname = Permission.允许修改施工项目名称;
            projectquotedetailPermission.alloweditprice = Permission.允许修改单价;
            projectquotedetailPermission.alloweditunit = Permission.允许修改单位;
            projectquotedetailPermission.alloweditshuliang = Permission.允许修改数量;
            projectquotedetailPermission.allowshowbrand = Permission.是否显示品牌;
            projectquotedetailPermission.alloweditbrand = Permission.允许修改品牌;
            projectquotedetailPermission.allowshowguige = Permission.是否显示规格;
            projectquotedetailPermission.alloweditguige = Permission.允许修改规格;
            projectquotedetailPermission.allowshowgongyi = Permission.是否显示工艺做法;
            projectquotedetailPermission.alloweditgongyi = Permission.允许修改工艺做法;
            projectquotedetailPermission.allowshowzhucai = Permission.是否显示主材;
            projectquotedetailPermission.alloweditzhucai = Permission.允许修改主材;
            projectquotedetailPermission.allowshowfucai = Permission.是否显示辅材;
            projectquotedetailPermission.alloweditfucai = Permission.允许修改辅材;
            projectquotedetailPermission.allowshowrengong = Permission.是否显示人工;
            projectquotedetailPermission.alloweditrengong = Permission.允许修改人工;
            projectquotedetailPermission.allowshowjixie = Permission.是否显示机械;
            projectquotedetailPermission.alloweditjixie = Permission.允许修改机械;
            projectquotedetailPermission.allowshowsunhao = Permission.是否显示损耗;
            projectquotedetailPermission.alloweditsunhao = Permission.允许修改损耗;
            projectquotedetailPermission.allowshowchengben = Permission.是否显示成本;
            projectquotedetailPermission.alloweditchengben = Permission.允许修改成本;
            projectquotedetailPermission.allowshowyunshu = Permission.是否显示运输;
            projectquotedetailPermission.allowedityunshu = Permission.允许修改运输;
            projectquotedetailPermission.alloweditareaname = Permission.允许修改施工方位名称;
            projectquotedetailPermission.allowshowgongzhong = Permission.是否显示工种;
            projectquotedetailPermission.alloweditgongzhong = Permission.允许修改工种;
            projectquotedetailPermission.allowshowlirun = Permission.是否显示利润;
            projectquotedetailPermission.alloweditlirun = Permission.允许修改利润;
            projectquotedetailPermission.allowshowguanli = Permission.是否显示管理;
            projectquotedetailPermission.alloweditguanli = Permission.允许修改管理;
            projectquotedetailPermission.allowshowzhucaichengben = Permission.是否显示主材成本;
            projectquotedetailPermission.alloweditzhucaichengben = Permission.允许修改主材成本;
            projectquotedetailPermission.allowshowfucaichengben = Permission.是否显示辅材成本;
            projectquotedetailPermission.alloweditfucaichengben = Permission.允许修改辅材成本;
            projectquotedetailPermission.allowshowrengongchengben = Permission.是否显示人工成本;
            projectquotedetailPermission.alloweditrengongchengben = Permission.允许修改人工成本;
            projectquotedetailPermission.allowshowjixiechengben = Permission.是否显示机械成本;
            projectquotedetailPermission.alloweditjixiechengben = Permission.允许修改机械成本;
            projectquotedetailPermission.allowshowyunshuchengben = Permission.是否显示运输成本;
            projectquotedetailPermission.allowedityunshuchengben = Permission.允许修改运输成本;
            projectquotedetailPermission.allowshowguanlichengben = Permission.是否显示管理成本;
            projectquotedetailPermission.alloweditguanlichengben = Permission.允许修改管理成本;
            projectquotedetailPermission.allowshowdifficulty = Permission.是否显示难度系数;
            projectquotedetailPermission.alloweditdifficulty = Permission.允许修改难度系数;
            projectquotedetailPermission.allowshowcalcrule = Permission.是否显示计价规则;
            projectquotedetailPermission.alloweditcalcrule = Permission.允许修改计价规则;
            projectquotedetailPermission.allowshowpricebeforediscount = Permission.是否显示折前单价;
            projectquotedetailPermission.alloweditpricebeforediscount = Permission.允许修改折前单价;
            projectquotedetailPermission.allowshowdiscount = Permission.是否显示折扣;
            return projectquotedetailPermission;
        }

        /// <summary>
        /// Local counterpart of the child-user overload. Every flag, including alloweditotherfee,
        /// is read from the record's Chinese-named properties.
        /// </summary>
        public static ProjectQuoteDetailPermission From(DALLocal.localchild__ChildUserPermissionGet Permission)
        {
            ProjectQuoteDetailPermission projectquotedetailPermission;
            // Unlike the local admin overload, this flag comes from the record, matching how the
            // child-user DAL overload treats it.
            projectquotedetailPermission.alloweditotherfee = Permission.允许新增删除修改附加费用;
            projectquotedetailPermission.allowedititemname = Permission.允许修改施工项目名称;
            projectquotedetailPermission.alloweditprice = Permission.允许修改单价;
            projectquotedetailPermission.alloweditunit = Permission.允许修改单位;
            projectquotedetailPermission.alloweditshuliang = Permission.允许修改数量;
            projectquotedetailPermission.allowshowbrand = Permission.是否显示品牌;
            projectquotedetailPermission.alloweditbrand = Permission.允许修改品牌;
            projectquotedetailPermission.allowshowguige = Permission.是否显示规格;
            projectquotedetailPermission.alloweditguige = Permission.允许修改规格;
            projectquotedetailPermission.allowshowgongyi = Permission.是否显示工艺做法;
            projectquotedetailPermission.alloweditgongyi = Permission.允许修改工艺做法;
            projectquotedetailPermission.allowshowzhucai = Permission.是否显示主材;
            projectquotedetailPermission.alloweditzhucai = Permission.允许修改主材;
            projectquotedetailPermission.allowshowfucai = Permission.是否显示辅材;
            projectquotedetailPermission.alloweditfucai = Permission.允许修改辅材;
            projectquotedetailPermission.allowshowrengong = Permission.是否显示人工;
            projectquotedetailPermission.alloweditrengong = Permission.允许修改人工;
            projectquotedetailPermission.allowshowjixie = Permission.是否显示机械;
            projectquotedetailPermission.alloweditjixie = Permission.允许修改机械;
            projectquotedetailPermission.allowshowsunhao = Permission.是否显示损耗;
            projectquotedetailPermission.alloweditsunhao = Permission.允许修改损耗;
            projectquotedetailPermission.allowshowchengben = Permission.是否显示成本;
            projectquotedetailPermission.alloweditchengben = Permission.允许修改成本;
            projectquotedetailPermission.allowshowyunshu = Permission.是否显示运输;
            projectquotedetailPermission.allowedityunshu = Permission.允许修改运输;
            projectquotedetailPermission.alloweditareaname = Permission.允许修改施工方位名称;
            projectquotedetailPermission.allowshowgongzhong = Permission.是否显示工种;
            projectquotedetailPermission.alloweditgongzhong = Permission.允许修改工种;
            projectquotedetailPermission.allowshowlirun = Permission.是否显示利润;
            projectquotedetailPermission.alloweditlirun = Permission.允许修改利润;
            projectquotedetailPermission.allowshowguanli = Permission.是否显示管理;
            projectquotedetailPermission.alloweditguanli = Permission.允许修改管理;
            projectquotedetailPermission.allowshowzhucaichengben = Permission.是否显示主材成本;
            projectquotedetailPermission.alloweditzhucaichengben = Permission.允许修改主材成本;
            projectquotedetailPermission.allowshowfucaichengben = Permission.是否显示辅材成本;
            projectquotedetailPermission.alloweditfucaichengben = Permission.允许修改辅材成本;
            projectquotedetailPermission.allowshowrengongchengben = Permission.是否显示人工成本;
            projectquotedetailPermission.alloweditrengongchengben = Permission.允许修改人工成本;
            projectquotedetailPermission.allowshowjixiechengben = Permission.是否显示机械成本;
            projectquotedetailPermission.alloweditjixiechengben = Permission.允许修改机械成本;
            projectquotedetailPermission.allowshowyunshuchengben = Permission.是否显示运输成本;
            projectquotedetailPermission.allowedityunshuchengben = Permission.允许修改运输成本;
            projectquotedetailPermission.allowshowguanlichengben = Permission.是否显示管理成本;
            projectquotedetailPermission.alloweditguanlichengben = Permission.允许修改管理成本;
            projectquotedetailPermission.allowshowdifficulty = Permission.是否显示难度系数;
            projectquotedetailPermission.alloweditdifficulty = Permission.允许修改难度系数;
            projectquotedetailPermission.allowshowcalcrule = Permission.是否显示计价规则;
            projectquotedetailPermission.alloweditcalcrule = Permission.允许修改计价规则;
            projectquotedetailPermission.allowshowpricebeforediscount = Permission.是否显示折前单价;
            projectquotedetailPermission.alloweditpricebeforediscount = Permission.允许修改折前单价;
            projectquotedetailPermission.allowshowdiscount = Permission.是否显示折扣;
            return projectquotedetailPermission;
        }
    }
    /// <summary>
    /// One detail line with 52 fields: a key, links, names, a quantity, and for each cost part a
    /// decimal value plus a text field with the fml suffix. The row, node and table methods all use
    /// the same 52 names, and DataTable() defines them. A row from that table reads back through
    /// FromDataRow once every numeric column holds a value.
    /// </summary>
    public struct _projectdetailtemplate_ProjectGetByID_201901
    {
        public int tableindex;
        public string nodekind;
        public int parentid;
        public int priceid;
        public string pricecode;
        public string pricename;
        public string brand;
        public string guige;
        public string gongzhong;
        public decimal shuliang;
        public string unit;
        public decimal price;
        public string pricefml;
        public decimal difficulty;
        public string difficultyfml;
        public decimal sunhao;
        public string sunhaofml;
        public decimal lirun;
        public string lirunfml;
        public decimal chengben;
        public string chengbenfml;
        public decimal zhucai;
        public string zhucaifml;
        public decimal zhucaichengben;
        public string zhucaichengbenfml;
        public decimal fucai;
        public string fucaifml;
        public decimal fucaichengben;
        public string fucaichengbenfml;
        public decimal rengong;
        public string rengongfml;
        public decimal rengongchengben;
        public string rengongchengbenfml;
        public decimal jixie;
        public string jixiefml;
        public decimal jixiechengben;
        public string jixiechengbenfml;
        public decimal yunshu;
        public string yunshufml;
        public decimal yunshuchengben;
        public string yunshuchengbenfml;
        public decimal guanli;
        public string guanlifml;
        public decimal guanlichengben;
        public string guanlichengbenfml;
        public string gongyi;
        public string calcrule;
        public string autocalc;
        /// <summary>
        /// A decimal here, while DetailOtherFee holds a field of the same name as a string. The
        /// column that DataTable() builds for it is Decimal too.
        /// </summary>
        public decimal autocalcparam1;
        public int calcmode;
        public string calcparam1;
        /// <summary>
        /// The only field that can be null. FromDataRow and FromTreeListNode map DBNull to null,
        /// and Default sets it to null, so code using it has to handle a null array.
        /// </summary>
        public byte[] calcparam2;

        /// <summary>
        /// Reads all 52 columns. Int and decimal columns go through Convert, so every numeric
        /// column must be non-DBNull, while a DBNull text column reads as an empty string. A row
        /// just added to a table from DataTable() and not yet written holds DBNull in its columns,
        /// so it throws here until ToDataRow fills it.
        /// </summary>
        public static _projectdetailtemplate_ProjectGetByID_201901 FromDataRow(DataRow dataRow)
        {
            _projectdetailtemplate_ProjectGetByID_201901 Result;
            
             // Convert.ToInt32 rounds a non-integer numeric cell to even. A decimal 2.5 in
             // tableindex would read as 2 and 3.5 as 4, which can change which node a parentid
             // points to.
             Result.tableindex = Convert.ToInt32(dataRow["tableindex"]);
             Result.nodekind = dataRow["nodekind"].ToString();
             Result.parentid = Convert.ToInt32(dataRow["parentid"]);
             // priceid goes through the same Convert.ToInt32 path, so a DBNull priceid throws
             // InvalidCastException and the whole line fails to read.
             Result.priceid = Convert.ToInt32(dataRow["priceid"]);
             Result.pricecode = dataRow["pricecode"].ToString();
             Result.pricename = dataRow["pricename"].ToString();
             Result.brand = dataRow["brand"].ToString();
             Result.guige = dataRow["guige"].ToString();
             Result.gongzhong = dataRow["gongzhong"].ToString();
             Result.shuliang = Convert.ToDecimal(dataRow["shuliang"]);
             Result.unit = dataRow["unit"].ToString();
             Result.price = Convert.ToDecimal(dataRow["price"]);
             Result.pricefml = dataRow["pricefml"].ToString();
             Result.difficulty = Convert.ToDecimal(dataRow["difficulty"]);
             Result.difficultyfml = dataRow["difficultyfml"].ToString();
             Result.sunhao = Convert.ToDecimal(dataRow["sunhao"]);
             Result.sunhaofml = dataRow["sunhaofml"].ToString();
             Result.lirun = Convert.ToDecimal(dataRow["lirun"]);
             Result.lirunfml = dataRow["lirunfml"].ToString();
             Result.chengben = Convert.ToDecimal(dataRow["chengben"]);
             Result.chengbenfml = dataRow["chengbenfml"].ToString();
             Result.zhucai = Convert.ToDecimal(dataRow["zhucai"]);
             Result.zhucaifml = dataRow["zhucaifml"].ToString();
             Result.zhucaichengben = Convert.ToDecimal(dataRow["zhucaichengben"]);
             Result.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
             Result.fucai = Convert.ToDecimal(dataRow["fucai"]);
             Result.fucaifml = dataRow["fucaifml"].ToString();
             Result.fucaichengben = Convert.ToDecimal(dataRow["fucaichengben"]);
             Result.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
             Result.rengong = Convert.ToDecimal(dataRow["rengong"]);
             Result.rengongfml = dataRow["rengongfml"].ToString();
             Result.rengongchengben = Convert.ToDecimal(dataRow["rengongchengben"]);
             Result.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
             Result.jixie = Convert.ToDecimal(dataRow["jixie"]);
             Result.jixiefml = dataRow["jixiefml"].ToString();
             Result.jixiechengben = Convert.ToDecimal(dataRow["jixiechengben"]);
             Result.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
             Result.yunshu = Convert.ToDecimal(dataRow["yunshu"]);
             Result.yunshufml = dataRow["yunshufml"].ToString();
             Result.yunshuchengben = Convert.ToDecimal(dataRow["yunshuchengben"]);
             Result.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
             Result.guanli = Convert.ToDecimal(dataRow["guanli"]);
             Result.guanlifml = dataRow["guanlifml"].ToString();
             Result.guanlichengben = Convert.ToDecimal(dataRow["guanlichengben"]);
             Result.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
             Result.gongyi = dataRow["gongyi"].ToString();
             Result.calcrule = dataRow["calcrule"].ToString();
             Result.autocalc = dataRow["autocalc"].ToString();
             // Read as a decimal with Convert, so a text value such as "1.2" parses with the
             // current culture, and text that is not a number throws FormatException.
             Result.autocalcparam1 = Convert.ToDecimal(dataRow["autocalcparam1"]);
             // Read as an int with Convert, so a text value such as "2" gives 2, while "2.0"
             // throws FormatException.
             Result.calcmode = Convert.ToInt32(dataRow["calcmode"]);
             Result.calcparam1 = dataRow["calcparam1"].ToString();
             // The one nullable read: DBNull gives a null array. Any other value is cast to
             // byte[], which throws InvalidCastException if the column holds a different type.
             Result.calcparam2 = dataRow["calcparam2"]!=System.DBNull.Value?(byte[])dataRow["calcparam2"]:null;
            
            return Result;
        }
        /// <summary>
        /// Writes all 52 fields under the names DataTable() defines. Against a table from
        /// DataTable(), text longer than a column's MaxLength throws on assignment. For example, a
        /// 201-character pricename fails against the 200 limit, while gongyi of up to 500
        /// characters fits.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            
             dataRow["tableindex"]= tableindex;
             dataRow["nodekind"]= nodekind;
             dataRow["parentid"]= parentid;
             dataRow["priceid"]= priceid;
             dataRow["pricecode"]= pricecode;
             dataRow["pricename"]= pricename;
             dataRow["brand"]= brand;
             dataRow["guige"]= guige;
             dataRow["gongzhong"]= gongzhong;
             dataRow["shuliang"]= shuliang;
             dataRow["unit"]= unit;
             dataRow["price"]= price;
             dataRow["pricefml"]= pricefml;
             dataRow["difficulty"]= difficulty;
             dataRow["difficultyfml"]= difficultyfml;
             dataRow["sunhao"]= sunhao;
             dataRow["sunhaofml"]= sunhaofml;
             dataRow["lirun"]= lirun;
             dataRow["lirunfml"]= lirunfml;
             dataRow["chengben"]= chengben;
             dataRow["chengbenfml"]= chengbenfml;
             dataRow["zhucai"]= zhucai;
             dataRow["zhucaifml"]= zhucaifml;
             dataRow["zhucaichengben"]= zhucaichengben;
             dataRow["zhucaichengbenfml"]= zhucaichengbenfml;
             dataRow["fucai"]= fucai;
             dataRow["fucaifml"]= fucaifml;
             dataRow["fucaichengben"]= fucaichengben;
             dataRow["fucaichengbenfml"]= fucaichengbenfml;
             dataRow["rengong"]= rengong;
             dataRow["rengongfml"]= rengongfml;
             dataRow["rengongchengben"]= rengongchengben;
             dataRow["rengongchengbenfml"]= rengongchengbenfml;
             dataRow["jixie"]= jixie;
             dataRow["jixiefml"]= jixiefml;
             dataRow["jixiechengben"]= jixiechengben;
             dataRow["jixiechengbenfml"]= jixiechengbenfml;
             dataRow["yunshu"]= yunshu;
             dataRow["yunshufml"]= yunshufml;
             dataRow["yunshuchengben"]= yunshuchengben;
             dataRow["yunshuchengbenfml"]= yunshuchengbenfml;
             dataRow["guanli"]= guanli;
             dataRow["guanlifml"]= guanlifml;
             dataRow["guanlichengben"]= guanlichengben;
             dataRow["guanlichengbenfml"]= guanlichengbenfml;
             dataRow["gongyi"]= gongyi;
             dataRow["calcrule"]= calcrule;
             dataRow["autocalc"]= autocalc;
             dataRow["autocalcparam1"]= autocalcparam1;
             dataRow["calcmode"]= calcmode;
             dataRow["calcparam1"]= calcparam1;
             dataRow["calcparam2"]= calcparam2;
        }
        /// <summary>
        /// Node counterpart of FromDataRow, with the same conversions. Text fields call ToString on
        /// the cell, so a null cell throws NullReferenceException. Int and decimal fields go
        /// through Convert, where a null cell gives 0 and DBNull throws InvalidCastException.
        /// </summary>
        public static _projectdetailtemplate_ProjectGetByID_201901 FromTreeListNode(TreeListNode Node)
        {
            _projectdetailtemplate_ProjectGetByID_201901 Result;
            
             Result.tableindex = Convert.ToInt32(Node["tableindex"]);
             Result.nodekind = Node["nodekind"].ToString();
             Result.parentid = Convert.ToInt32(Node["parentid"]);
             Result.priceid = Convert.ToInt32(Node["priceid"]);
             Result.pricecode = Node["pricecode"].ToString();
             Result.pricename = Node["pricename"].ToString();
             Result.brand = Node["brand"].ToString();
             Result.guige = Node["guige"].ToString();
             Result.gongzhong = Node["gongzhong"].ToString();
             Result.shuliang = Convert.ToDecimal(Node["shuliang"]);
             Result.unit = Node["unit"].ToString();
             Result.price = Convert.ToDecimal(Node["price"]);
             Result.pricefml = Node["pricefml"].ToString();
             Result.difficulty = Convert.ToDecimal(Node["difficulty"]);
             Result.difficultyfml = Node["difficultyfml"].ToString();
             Result.sunhao = Convert.ToDecimal(Node["sunhao"]);
             Result.sunhaofml = Node["sunhaofml"].ToString();
             Result.lirun = Convert.ToDecimal(Node["lirun"]);
             Result.lirunfml = Node["lirunfml"].ToString();
             Result.chengben = Convert.ToDecimal(Node["chengben"]);
             Result.chengbenfml = Node["chengbenfml"].ToString();
             Result.zhucai = Convert.ToDecimal(Node["zhucai"]);
             Result.zhucaifml = Node["zhucaifml"].ToString();
             Result.zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]);
             Result.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
             Result.fucai = Convert.ToDecimal(Node["fucai"]);
             Result.fucaifml = Node["fucaifml"].ToString();
             Result.fucaichengben = Convert.ToDecimal(Node["fucaichengben"]);
             Result.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
             Result.rengong = Convert.ToDecimal(Node["rengong"]);
             Result.rengongfml = Node["rengongfml"].ToString();
             Result.rengongchengben = Convert.ToDecimal(Node["rengongchengben"]);
             Result.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
             Result.jixie = Convert.ToDecimal(Node["jixie"]);
             Result.jixiefml = Node["jixiefml"].ToString();
             Result.jixiechengben = Convert.ToDecimal(Node["jixiechengben"]);
             Result.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
             Result.yunshu = Convert.ToDecimal(Node["yunshu"]);
             Result.yunshufml = Node["yunshufml"].ToString();
             Result.yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]);
             Result.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
             Result.guanli = Convert.ToDecimal(Node["guanli"]);
             Result.guanlifml = Node["guanlifml"].ToString();
             Result.guanlichengben = Convert.ToDecimal(Node["guanlichengben"]);
             Result.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
             Result.gongyi = Node["gongyi"].ToString();
             Result.calcrule = Node["calcrule"].ToString();
             Result.autocalc = Node["autocalc"].ToString();
             // As in FromDataRow, a decimal read through Convert. A null node cell therefore
             // yields 0, which is also what Default puts here.
             Result.autocalcparam1 = Convert.ToDecimal(Node["autocalcparam1"]);
             Result.calcmode = Convert.ToInt32(Node["calcmode"]);
             Result.calcparam1 = Node["calcparam1"].ToString();
             // As in FromDataRow, a DBNull node value becomes a null array; a null node value also
             // casts to a null array.
             Result.calcparam2 = Node["calcparam2"]!=System.DBNull.Value?(byte[])Node["calcparam2"]:null;
            
            return Result;
        }
        /// <summary>
        /// Writes every field into the node under the same names FromTreeListNode reads. calcparam2
        /// is written as it is held, which may be null.
        /// </summary>
        public void ToTreeListNode(TreeListNode Node)
        {
            
             Node["tableindex"]= tableindex;
             Node["nodekind"]= nodekind;
             Node["parentid"]= parentid;
             Node["priceid"]= priceid;
             Node["pricecode"]= pricecode;
             Node["pricename"]= pricename;
             Node["brand"]= brand;
             Node["guige"]= guige;
             Node["gongzhong"]= gongzhong;
             Node["shuliang"]= shuliang;
             Node["unit"]= unit;
             Node["price"]= price;
             Node["pricefml"]= pricefml;
             Node["difficulty"]= difficulty;
             Node["difficultyfml"]= difficultyfml;
             Node["sunhao"]= sunhao;
             Node["sunhaofml"]= sunhaofml;
             Node["lirun"]= lirun;
             Node["lirunfml"]= lirunfml;
             Node["chengben"]= chengben;
             Node["chengbenfml"]= chengbenfml;
             Node["zhucai"]= zhucai;
             Node["zhucaifml"]= zhucaifml;
             Node["zhucaichengben"]= zhucaichengben;
             Node["zhucaichengbenfml"]= zhucaichengbenfml;
             Node["fucai"]= fucai;
             Node["fucaifml"]= fucaifml;
             Node["fucaichengben"]= fucaichengben;
             Node["fucaichengbenfml"]= fucaichengbenfml;
             Node["rengong"]= rengong;
             Node["rengongfml"]= rengongfml;
             Node["rengongchengben"]= rengongchengben;
             Node["rengongchengbenfml"]= rengongchengbenfml;
             Node["jixie"]= jixie;
             Node["jixiefml"]= jixiefml;
             Node["jixiechengben"]= jixiechengben;
             Node["jixiechengbenfml"]= jixiechengbenfml;
             Node["yunshu"]= yunshu;
             Node["yunshufml"]= yunshufml;
             Node["yunshuchengben"]= yunshuchengben;
             Node["yunshuchengbenfml"]= yunshuchengbenfml;
             Node["guanli"]= guanli;
             Node["guanlifml"]= guanlifml;
             Node["guanlichengben"]= guanlichengben;
             Node["guanlichengbenfml"]= guanlichengbenfml;
             Node["gongyi"]= gongyi;
             Node["calcrule"]= calcrule;
             Node["autocalc"]= autocalc;
             Node["autocalcparam1"]= autocalcparam1;
             Node["calcmode"]= calcmode;
             Node["calcparam1"]= calcparam1;
             Node["calcparam2"]= calcparam2;
        }
        /// <summary>
        /// Returns a blank line: zero for every number, an empty string for every text field and
        /// null for calcparam2. After ToDataRow, its int and decimal columns hold 0 rather than
        /// DBNull, so FromDataRow can read them back.
        /// </summary>
        public static _projectdetailtemplate_ProjectGetByID_201901 Default()
        {
            _projectdetailtemplate_ProjectGetByID_201901 Result;
            
             Result.tableindex = 0;
             Result.nodekind = "";
             Result.parentid = 0;
             Result.priceid = 0;
             Result.pricecode = "";
             Result.pricename = "";
             Result.brand = "";
             Result.guige = "";
             Result.gongzhong = "";
             Result.shuliang = 0;
             Result.unit = "";
             Result.price = 0;
             Result.pricefml = "";
             Result.difficulty = 0;
             Result.difficultyfml = "";
             Result.sunhao = 0;
             Result.sunhaofml = "";
             Result.lirun = 0;
             Result.lirunfml = "";
             Result.chengben = 0;
             Result.chengbenfml = "";
             Result.zhucai = 0;
             Result.zhucaifml = "";
             Result.zhucaichengben = 0;
             Result.zhucaichengbenfml = "";
             Result.fucai = 0;
             Result.fucaifml = "";
             Result.fucaichengben = 0;
             Result.fucaichengbenfml = "";
             Result.rengong = 0;
             Result.rengongfml = "";
             Result.rengongchengben = 0;
             Result.rengongchengbenfml = "";
             Result.jixie = 0;
             Result.jixiefml = "";
             Result.jixiechengben = 0;
             Result.jixiechengbenfml = "";
             Result.yunshu = 0;
             Result.yunshufml = "";
             Result.yunshuchengben = 0;
             Result.yunshuchengbenfml = "";
             Result.guanli = 0;
             Result.guanlifml = "";
             Result.guanlichengben = 0;
             Result.guanlichengbenfml = "";
             Result.gongyi = "";
             Result.calcrule = "";
             Result.autocalc = "";
             Result.autocalcparam1 = 0;
             Result.calcmode = 0;
             Result.calcparam1 = "";
             Result.calcparam2 = null;
            
            return Result;
        }
        /// <summary>
        /// Builds an empty table named projectdetailtemplate with 52 columns that match the field
        /// names and types, no rows and no primary key. Each text column gets a MaxLength of 50,
        /// 200 or 500 characters. The int, decimal and byte[] columns keep -1, meaning no limit.
        /// Each call returns a new, separate table.
        /// </summary>
        public static DataTable DataTable()
        {
            DataTable dataTable = new DataTable("projectdetailtemplate");
           
             // MaxLength -1 is the default for a column and means no limit, so these assignments
             // on the int and decimal columns leave them unrestricted.
             dataTable.Columns.Add("tableindex",typeof(System.Int32)).MaxLength = -1;
             // The 50-character text columns reject longer text with an exception when a row value
             // is set, not when the table is built.
             dataTable.Columns.Add("nodekind",typeof(System.String)).MaxLength = 50;
             dataTable.Columns.Add("parentid",typeof(System.Int32)).MaxLength = -1;
             dataTable.Columns.Add("priceid",typeof(System.Int32)).MaxLength = -1;
             dataTable.Columns.Add("pricecode",typeof(System.String)).MaxLength = 50;
             dataTable.Columns.Add("pricename",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("brand",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("guige",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("gongzhong",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("shuliang",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("unit",typeof(System.String)).MaxLength = 50;
             dataTable.Columns.Add("price",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("pricefml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("difficulty",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("difficultyfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("sunhao",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("sunhaofml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("lirun",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("lirunfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("chengben",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("chengbenfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("zhucai",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("zhucaifml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("zhucaichengben",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("zhucaichengbenfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("fucai",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("fucaifml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("fucaichengben",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("fucaichengbenfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("rengong",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("rengongfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("rengongchengben",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("rengongchengbenfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("jixie",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("jixiefml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("jixiechengben",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("jixiechengbenfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("yunshu",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("yunshufml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("yunshuchengben",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("yunshuchengbenfml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("guanli",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("guanlifml",typeof(System.String)).MaxLength = 200;
             dataTable.Columns.Add("guanlichengben",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("guanlichengbenfml",typeof(System.String)).MaxLength = 200;
             // gongyi and calcrule get the widest limit, 500 characters, compared with 200 for the
             // name, brand and fml text columns.
             dataTable.Columns.Add("gongyi",typeof(System.String)).MaxLength = 500;
             dataTable.Columns.Add("calcrule",typeof(System.String)).MaxLength = 500;
             dataTable.Columns.Add("autocalc",typeof(System.String)).MaxLength = 50;
             dataTable.Columns.Add("autocalcparam1",typeof(System.Decimal)).MaxLength = -1;
             dataTable.Columns.Add("calcmode",typeof(System.Int32)).MaxLength = -1;
             dataTable.Columns.Add("calcparam1",typeof(string)).MaxLength = 200;
             // A byte[] column with no length limit. It is the only binary column, and the only
             // one whose value may legitimately come back as DBNull through FromDataRow.
             dataTable.Columns.Add("calcparam2",typeof(byte[])).MaxLength = -1;
            
            return dataTable;
        }
        /// <summary>
        /// Returns a new table holding exactly one row with this record. Rows.Add() with no
        /// arguments appends a row whose cells start at their column defaults, and ToDataRow then
        /// overwrites every column with this record's values.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable  dataTable = DataTable();
            // The row joins the table before it is filled, so each assignment inside ToDataRow is
            // checked against the table's column types and MaxLength limits as it happens.
            ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }
        
        /// <summary>
        /// 数组转换为datatable
        /// </summary>
        public static DataTable ArrayToDataTable(_projectdetailtemplate_ProjectGetByID_201901[] Array)
        {
            // Makes one table for the whole array, one row per element in array order. For
            // example, three elements give rows 0, 1 and 2 holding items 0, 1 and 2. An empty
            // array gives the schema with no rows, and a null array throws NullReferenceException
            // at the foreach.
            DataTable  dataTable = DataTable();
            foreach(_projectdetailtemplate_ProjectGetByID_201901 item in Array)
            {
                // Each item is a copy of the array element, which is enough here because ToDataRow
                // only reads the fields. An element whose text exceeds a MaxLength stops the loop
                // with an exception, and the partly filled table is never returned.
                item.ToDataRow(dataTable.Rows.Add());
            }
            return dataTable;
        }
    }
}
