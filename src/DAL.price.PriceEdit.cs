/*
 * Maps two price record structs to and from DevExpress tree-list nodes and ADO.NET data rows by
 * copying each field to or from the cell or column with the same name. Readers convert numeric
 * cells with Convert.ToInt32 or Convert.ToDecimal and text cells with ToString, while writers
 * assign the field values straight back. Default supplies a record with zero numbers and empty
 * text. For _price_PriceCopyCategoryFromLocal, DataTable builds a typed schema named price, which
 * ToDataTable and ArrayToDataTable fill with one row per record through ToDataRow. Column names
 * are the only link between the fields, the schema and the nodes, so a field that is added or
 * renamed has to change in every method that lists it.
 */
using System;

public partial class DAL
{
    public partial struct _price_PriceCopyCategoryFromLocal
    {
        /// <summary>
        /// Builds a record from a tree-list node by reading each cell by its field name. Unlike
        /// _price_PriceEdit, this record reads masteruserid, parentid and sortid and has no ID.
        /// Integer and decimal cells go through Convert, so a DBNull cell throws
        /// InvalidCastException, a null cell yields 0, and a string cell is parsed with the current
        /// culture. Text cells are read with ToString, so DBNull becomes an empty string while a
        /// null cell throws NullReferenceException.
        /// </summary>
        public static _price_PriceCopyCategoryFromLocal FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            // Rounding example: a sortid cell holding the decimal 7.5 becomes 8, and one holding
            // 6.5 becomes 6, because Convert.ToInt32 rounds halves to the even integer. A value
            // above int.MaxValue throws OverflowException instead of wrapping.
            return new _price_PriceCopyCategoryFromLocal
            {
                masteruserid = Convert.ToInt32(Node["masteruserid"]),
                parentid = Convert.ToInt32(Node["parentid"]),
                sortid = Convert.ToInt32(Node["sortid"]),
                pricename = Node["pricename"].ToString(),
                pricecode = Node["pricecode"].ToString(),
                brand = Node["brand"].ToString(),
                guige = Node["guige"].ToString(),
                unit = Node["unit"].ToString(),
                price = Convert.ToDecimal(Node["price"]),
                pricefml = Node["pricefml"].ToString(),
                zhucai = Convert.ToDecimal(Node["zhucai"]),
                zhucaifml = Node["zhucaifml"].ToString(),
                fucai = Convert.ToDecimal(Node["fucai"]),
                fucaifml = Node["fucaifml"].ToString(),
                rengong = Convert.ToDecimal(Node["rengong"]),
                rengongfml = Node["rengongfml"].ToString(),
                jixie = Convert.ToDecimal(Node["jixie"]),
                jixiefml = Node["jixiefml"].ToString(),
                sunhao = Convert.ToDecimal(Node["sunhao"]),
                sunhaofml = Node["sunhaofml"].ToString(),
                chengben = Convert.ToDecimal(Node["chengben"]),
                chengbenfml = Node["chengbenfml"].ToString(),
                yunshu = Convert.ToDecimal(Node["yunshu"]),
                yunshufml = Node["yunshufml"].ToString(),
                gongyi = Node["gongyi"].ToString(),
                gongzhong = Node["gongzhong"].ToString(),
                lirun = Convert.ToDecimal(Node["lirun"]),
                lirunfml = Node["lirunfml"].ToString(),
                guanli = Convert.ToDecimal(Node["guanli"]),
                guanlifml = Node["guanlifml"].ToString(),
                zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]),
                zhucaichengbenfml = Node["zhucaichengbenfml"].ToString(),
                fucaichengben = Convert.ToDecimal(Node["fucaichengben"]),
                fucaichengbenfml = Node["fucaichengbenfml"].ToString(),
                rengongchengben = Convert.ToDecimal(Node["rengongchengben"]),
                rengongchengbenfml = Node["rengongchengbenfml"].ToString(),
                jixiechengben = Convert.ToDecimal(Node["jixiechengben"]),
                jixiechengbenfml = Node["jixiechengbenfml"].ToString(),
                yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]),
                yunshuchengbenfml = Node["yunshuchengbenfml"].ToString(),
                guanlichengben = Convert.ToDecimal(Node["guanlichengben"]),
                guanlichengbenfml = Node["guanlichengbenfml"].ToString(),
                calcrule = Node["calcrule"].ToString(),
                internalremark = Node["internalremark"].ToString(),
                difficulty = Convert.ToDecimal(Node["difficulty"]),
                difficultyfml = Node["difficultyfml"].ToString()
            };
        }
        /// <summary>
        /// Writes every field into the node cell of the same name, the mirror of FromTreeListNode.
        /// A node that is read and then written back holds the converted values: an int cell that
        /// held the decimal 7.5 holds 8 afterwards.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            // Cells are set one statement at a time, so if a later assignment throws, the cells
            // before it have already been overwritten.
            Node["masteruserid"] = masteruserid;
            Node["parentid"] = parentid;
            Node["sortid"] = sortid;
            Node["pricename"] = pricename;
            Node["pricecode"] = pricecode;
            Node["brand"] = brand;
            Node["guige"] = guige;
            Node["unit"] = unit;
            Node["price"] = price;
            Node["pricefml"] = pricefml;
            Node["zhucai"] = zhucai;
            Node["zhucaifml"] = zhucaifml;
            Node["fucai"] = fucai;
            Node["fucaifml"] = fucaifml;
            Node["rengong"] = rengong;
            Node["rengongfml"] = rengongfml;
            Node["jixie"] = jixie;
            Node["jixiefml"] = jixiefml;
            Node["sunhao"] = sunhao;
            Node["sunhaofml"] = sunhaofml;
            Node["chengben"] = chengben;
            Node["chengbenfml"] = chengbenfml;
            Node["yunshu"] = yunshu;
            Node["yunshufml"] = yunshufml;
            Node["gongyi"] = gongyi;
            Node["gongzhong"] = gongzhong;
            Node["lirun"] = lirun;
            Node["lirunfml"] = lirunfml;
            Node["guanli"] = guanli;
            Node["guanlifml"] = guanlifml;
            Node["zhucaichengben"] = zhucaichengben;
            Node["zhucaichengbenfml"] = zhucaichengbenfml;
            Node["fucaichengben"] = fucaichengben;
            Node["fucaichengbenfml"] = fucaichengbenfml;
            Node["rengongchengben"] = rengongchengben;
            Node["rengongchengbenfml"] = rengongchengbenfml;
            Node["jixiechengben"] = jixiechengben;
            Node["jixiechengbenfml"] = jixiechengbenfml;
            Node["yunshuchengben"] = yunshuchengben;
            Node["yunshuchengbenfml"] = yunshuchengbenfml;
            Node["guanlichengben"] = guanlichengben;
            Node["guanlichengbenfml"] = guanlichengbenfml;
            Node["calcrule"] = calcrule;
            Node["internalremark"] = internalremark;
            Node["difficulty"] = difficulty;
            Node["difficultyfml"] = difficultyfml;
        }
        /// <summary>
        /// Returns a record whose numbers are zero and whose text fields are empty strings rather
        /// than null. Code that calls string members on these fields, or writes them into a row or
        /// node, therefore gets text rather than null.
        /// </summary>
        public static _price_PriceCopyCategoryFromLocal Default()
        {
            // A new struct already holds zero in every numeric field and null in every string
            // field. The numeric assignments below only restate that, and the string assignments
            // are what make this record differ from plain new.
            _price_PriceCopyCategoryFromLocal data = new _price_PriceCopyCategoryFromLocal();
            data.masteruserid = default(int);
            data.parentid = default(int);
            data.sortid = default(int);
            data.pricename = "";
            data.pricecode = "";
            data.brand = "";
            data.guige = "";
            data.unit = "";
            data.price = default(decimal);
            data.pricefml = "";
            data.zhucai = default(decimal);
            data.zhucaifml = "";
            data.fucai = default(decimal);
            data.fucaifml = "";
            data.rengong = default(decimal);
            data.rengongfml = "";
            data.jixie = default(decimal);
            data.jixiefml = "";
            data.sunhao = default(decimal);
            data.sunhaofml = "";
            data.chengben = default(decimal);
            data.chengbenfml = "";
            data.yunshu = default(decimal);
            data.yunshufml = "";
            data.gongyi = "";
            data.gongzhong = "";
            data.lirun = default(decimal);
            data.lirunfml = "";
            data.guanli = default(decimal);
            data.guanlifml = "";
            data.zhucaichengben = default(decimal);
            data.zhucaichengbenfml = "";
            data.fucaichengben = default(decimal);
            data.fucaichengbenfml = "";
            data.rengongchengben = default(decimal);
            data.rengongchengbenfml = "";
            data.jixiechengben = default(decimal);
            data.jixiechengbenfml = "";
            data.yunshuchengben = default(decimal);
            data.yunshuchengbenfml = "";
            data.guanlichengben = default(decimal);
            data.guanlichengbenfml = "";
            data.calcrule = "";
            data.internalremark = "";
            data.difficulty = default(decimal);
            data.difficultyfml = "";
            return data;
        }
        /// <summary>
        /// Builds the empty typed schema, named price, that ToDataTable and ArrayToDataTable fill.
        /// Its columns carry the same names as the record's fields, so each one can be addressed by
        /// name. MaxLength -1 means no limit and is used on the int and decimal columns. String
        /// columns get a cap, which DataRow enforces on assignment by throwing ArgumentException.
        /// </summary>
        public static System.Data.DataTable DataTable()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable("price");
            // The table has masteruserid, parentid and sortid but no ID column. A row of this
            // table therefore can't take _price_PriceEdit.ToDataRow, which writes ID, without an
            // ArgumentException.
            dataTable.Columns.Add("masteruserid", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("parentid", typeof(int)).MaxLength = -1;
            dataTable.Columns.Add("sortid", typeof(int)).MaxLength = -1;
            // Example of the cap: a pricename of 200 characters is accepted and one of 201 is
            // rejected when assigned. pricecode and unit stop at 50.
            dataTable.Columns.Add("pricename", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("pricecode", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("brand", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("guige", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("unit", typeof(string)).MaxLength = 50;
            dataTable.Columns.Add("price", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("pricefml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("zhucai", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("zhucaifml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("fucai", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("fucaifml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("rengong", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("rengongfml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("jixie", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("jixiefml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("sunhao", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("sunhaofml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("chengben", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("chengbenfml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("yunshu", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("yunshufml", typeof(string)).MaxLength = 200;
            // gongyi allows 500 characters, unlike the 200 of most other text columns.
            dataTable.Columns.Add("gongyi", typeof(string)).MaxLength = 500;
            dataTable.Columns.Add("gongzhong", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("lirun", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("lirunfml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("guanli", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("guanlifml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("zhucaichengben", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("zhucaichengbenfml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("fucaichengben", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("fucaichengbenfml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("rengongchengben", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("rengongchengbenfml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("jixiechengben", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("jixiechengbenfml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("yunshuchengben", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("yunshuchengbenfml", typeof(string)).MaxLength = 200;
            dataTable.Columns.Add("guanlichengben", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("guanlichengbenfml", typeof(string)).MaxLength = 200;
            // calcrule and internalremark share the 500-character cap with gongyi, while
            // difficultyfml and the other fml columns stay at 200.
            dataTable.Columns.Add("calcrule", typeof(string)).MaxLength = 500;
            dataTable.Columns.Add("internalremark", typeof(string)).MaxLength = 500;
            dataTable.Columns.Add("difficulty", typeof(decimal)).MaxLength = -1;
            dataTable.Columns.Add("difficultyfml", typeof(string)).MaxLength = 200;
            return dataTable;
        }
        /// <summary>
        /// Returns a new single-row table with the DataTable schema, holding this one record.
        /// </summary>
        public System.Data.DataTable ToDataTable()
        {
            System.Data.DataTable dataTable = DataTable();
            // Rows.Add with no values appends a row whose cells start at the column defaults,
            // DBNull here, and returns that row for ToDataRow to fill. The row is already in the
            // table before any field is written to it.
            ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }
        /// <summary>
        /// Converts an array of records into one table with a row per element, in array order. An
        /// empty array gives a table with columns and no rows, and a null array throws
        /// NullReferenceException at the foreach. Duplicate records simply become duplicate rows,
        /// since the schema defines no key.
        /// </summary>
        public static System.Data.DataTable ArrayToDataTable(_price_PriceCopyCategoryFromLocal[] Array)
        {
            System.Data.DataTable dataTable = DataTable();
            // Because the record is a struct, data is a copy of each element, and ToDataRow is
            // called on that copy.
            foreach (var data in Array)
                data.ToDataRow(dataTable.Rows.Add());
            return dataTable;
        }
    }
    /// <summary>
    /// 编辑价格：列 ID, pricename, pricecode, unit, price, zhucai, fucai, rengong, jixie, sunhao, chengben, gongyi, brand, guige, pricefml, zhucaifml, fucaifml, rengongfml, jixiefml, sunhaofml, chengbenfml, yunshu, yunshufml, gongzhong, lirun, lirunfml, guanli, guanlifml, zhucaichengben, zhucaichengbenfml, fucaichengben, fucaichengbenfml, rengongchengben, rengongchengbenfml, jixiechengben, jixiechengbenfml, guanlichengbenfml, guanlichengben, yunshuchengbenfml, yunshuchengben, calcrule, internalremark, difficulty, difficultyfml
    /// </summary>
    public partial struct _price_PriceEdit
    {
        /// <summary>
        /// Only this record has ID, and FromDataRow and FromTreeListNode read it through
        /// Convert.ToInt32. A 64-bit key above int.MaxValue, such as 3000000000, throws
        /// OverflowException rather than wrapping.
        /// </summary>
        public int ID;
        public string pricename;
        public string pricecode;
        public string unit;
        public decimal price;
        public decimal zhucai;
        public decimal fucai;
        public decimal rengong;
        public decimal jixie;
        public decimal sunhao;
        public decimal chengben;
        public string gongyi;
        public string brand;
        public string guige;
        /// <summary>
        /// Each decimal field here has a string companion whose name ends in fml. Every method
        /// copies the two side by side, and no method in this struct computes one from the other.
        /// </summary>
        public string pricefml;
        public string zhucaifml;
        public string fucaifml;
        public string rengongfml;
        public string jixiefml;
        public string sunhaofml;
        public string chengbenfml;
        public decimal yunshu;
        public string yunshufml;
        public string gongzhong;
        public decimal lirun;
        public string lirunfml;
        public decimal guanli;
        public string guanlifml;
        public decimal zhucaichengben;
        public string zhucaichengbenfml;
        public decimal fucaichengben;
        public string fucaichengbenfml;
        public decimal rengongchengben;
        public string rengongchengbenfml;
        public decimal jixiechengben;
        public string jixiechengbenfml;
        /// <summary>
        /// guanlichengbenfml is declared before guanlichengben, and yunshuchengbenfml before
        /// yunshuchengben, the reverse of the other pairs. Every method here follows the same
        /// order, and since every access is by column name, the order has no effect on values.
        /// </summary>
        public string guanlichengbenfml;
        public decimal guanlichengben;
        public string yunshuchengbenfml;
        public decimal yunshuchengben;
        public string calcrule;
        public string internalremark;
        public decimal difficulty;
        public string difficultyfml;
        /// <summary>
        /// Reads a record from a DataRow by column name, so each listed column must exist in the
        /// row's table or the indexer throws ArgumentException. A DBNull in an int or decimal
        /// column throws InvalidCastException. A DBNull in a text column becomes an empty string
        /// through ToString, so a null database value arrives as "".
        /// </summary>
        public static _price_PriceEdit FromDataRow(System.Data.DataRow dataRow)
        {
            // Numeric columns that hold strings are parsed with the current culture, so the same
            // text can convert differently under different regional settings. An ID stored as 7.5
            // becomes 8 under the round-half-to-even rule.
            return new _price_PriceEdit
            {
                ID = Convert.ToInt32(dataRow["ID"]),
                pricename = dataRow["pricename"].ToString(),
                pricecode = dataRow["pricecode"].ToString(),
                unit = dataRow["unit"].ToString(),
                price = Convert.ToDecimal(dataRow["price"]),
                zhucai = Convert.ToDecimal(dataRow["zhucai"]),
                fucai = Convert.ToDecimal(dataRow["fucai"]),
                rengong = Convert.ToDecimal(dataRow["rengong"]),
                jixie = Convert.ToDecimal(dataRow["jixie"]),
                sunhao = Convert.ToDecimal(dataRow["sunhao"]),
                chengben = Convert.ToDecimal(dataRow["chengben"]),
                gongyi = dataRow["gongyi"].ToString(),
                brand = dataRow["brand"].ToString(),
                guige = dataRow["guige"].ToString(),
                pricefml = dataRow["pricefml"].ToString(),
                zhucaifml = dataRow["zhucaifml"].ToString(),
                fucaifml = dataRow["fucaifml"].ToString(),
                rengongfml = dataRow["rengongfml"].ToString(),
                jixiefml = dataRow["jixiefml"].ToString(),
                sunhaofml = dataRow["sunhaofml"].ToString(),
                chengbenfml = dataRow["chengbenfml"].ToString(),
                yunshu = Convert.ToDecimal(dataRow["yunshu"]),
                yunshufml = dataRow["yunshufml"].ToString(),
                gongzhong = dataRow["gongzhong"].ToString(),
                lirun = Convert.ToDecimal(dataRow["lirun"]),
                lirunfml = dataRow["lirunfml"].ToString(),
                guanli = Convert.ToDecimal(dataRow["guanli"]),
                guanlifml = dataRow["guanlifml"].ToString(),
                zhucaichengben = Convert.ToDecimal(dataRow["zhucaichengben"]),
                zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString(),
                fucaichengben = Convert.ToDecimal(dataRow["fucaichengben"]),
                fucaichengbenfml = dataRow["fucaichengbenfml"].ToString(),
                rengongchengben = Convert.ToDecimal(dataRow["rengongchengben"]),
                rengongchengbenfml = dataRow["rengongchengbenfml"].ToString(),
                jixiechengben = Convert.ToDecimal(dataRow["jixiechengben"]),
                jixiechengbenfml = dataRow["jixiechengbenfml"].ToString(),
                guanlichengbenfml = dataRow["guanlichengbenfml"].ToString(),
                guanlichengben = Convert.ToDecimal(dataRow["guanlichengben"]),
                yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString(),
                yunshuchengben = Convert.ToDecimal(dataRow["yunshuchengben"]),
                calcrule = dataRow["calcrule"].ToString(),
                internalremark = dataRow["internalremark"].ToString(),
                difficulty = Convert.ToDecimal(dataRow["difficulty"]),
                difficultyfml = dataRow["difficultyfml"].ToString()
            };
        }
        /// <summary>
        /// Writes every field into the DataRow column of the same name, the mirror of FromDataRow.
        /// The row must have every listed column, and a text field longer than its column's
        /// MaxLength throws ArgumentException.
        /// </summary>
        public void ToDataRow(System.Data.DataRow dataRow)
        {
            // Assignments run in field order, so if one throws, the columns written before it keep
            // their new values in the row.
            dataRow["ID"] = ID;
            dataRow["pricename"] = pricename;
            dataRow["pricecode"] = pricecode;
            dataRow["unit"] = unit;
            dataRow["price"] = price;
            dataRow["zhucai"] = zhucai;
            dataRow["fucai"] = fucai;
            dataRow["rengong"] = rengong;
            dataRow["jixie"] = jixie;
            dataRow["sunhao"] = sunhao;
            dataRow["chengben"] = chengben;
            dataRow["gongyi"] = gongyi;
            dataRow["brand"] = brand;
            dataRow["guige"] = guige;
            dataRow["pricefml"] = pricefml;
            dataRow["zhucaifml"] = zhucaifml;
            dataRow["fucaifml"] = fucaifml;
            dataRow["rengongfml"] = rengongfml;
            dataRow["jixiefml"] = jixiefml;
            dataRow["sunhaofml"] = sunhaofml;
            dataRow["chengbenfml"] = chengbenfml;
            dataRow["yunshu"] = yunshu;
            dataRow["yunshufml"] = yunshufml;
            dataRow["gongzhong"] = gongzhong;
            dataRow["lirun"] = lirun;
            dataRow["lirunfml"] = lirunfml;
            dataRow["guanli"] = guanli;
            dataRow["guanlifml"] = guanlifml;
            dataRow["zhucaichengben"] = zhucaichengben;
            dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
            dataRow["fucaichengben"] = fucaichengben;
            dataRow["fucaichengbenfml"] = fucaichengbenfml;
            dataRow["rengongchengben"] = rengongchengben;
            dataRow["rengongchengbenfml"] = rengongchengbenfml;
            dataRow["jixiechengben"] = jixiechengben;
            dataRow["jixiechengbenfml"] = jixiechengbenfml;
            dataRow["guanlichengbenfml"] = guanlichengbenfml;
            dataRow["guanlichengben"] = guanlichengben;
            dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
            dataRow["yunshuchengben"] = yunshuchengben;
            dataRow["calcrule"] = calcrule;
            dataRow["internalremark"] = internalremark;
            dataRow["difficulty"] = difficulty;
            dataRow["difficultyfml"] = difficultyfml;
        }
        /// <summary>
        /// Same mapping as FromDataRow, but read from a tree-list node. A null cell gives 0 in
        /// numeric fields and throws NullReferenceException in text fields. A DBNull cell throws
        /// InvalidCastException in numeric fields and gives an empty string in text fields.
        /// </summary>
        public static _price_PriceEdit FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            // A cell that already holds a decimal is kept exactly. A double cell such as 0.1 is
            // converted by Convert.ToDecimal and comes back as 0.1m.
            return new _price_PriceEdit
            {
                ID = Convert.ToInt32(Node["ID"]),
                pricename = Node["pricename"].ToString(),
                pricecode = Node["pricecode"].ToString(),
                unit = Node["unit"].ToString(),
                price = Convert.ToDecimal(Node["price"]),
                zhucai = Convert.ToDecimal(Node["zhucai"]),
                fucai = Convert.ToDecimal(Node["fucai"]),
                rengong = Convert.ToDecimal(Node["rengong"]),
                jixie = Convert.ToDecimal(Node["jixie"]),
                sunhao = Convert.ToDecimal(Node["sunhao"]),
                chengben = Convert.ToDecimal(Node["chengben"]),
                gongyi = Node["gongyi"].ToString(),
                brand = Node["brand"].ToString(),
                guige = Node["guige"].ToString(),
                pricefml = Node["pricefml"].ToString(),
                zhucaifml = Node["zhucaifml"].ToString(),
                fucaifml = Node["fucaifml"].ToString(),
                rengongfml = Node["rengongfml"].ToString(),
                jixiefml = Node["jixiefml"].ToString(),
                sunhaofml = Node["sunhaofml"].ToString(),
                chengbenfml = Node["chengbenfml"].ToString(),
                yunshu = Convert.ToDecimal(Node["yunshu"]),
                yunshufml = Node["yunshufml"].ToString(),
                gongzhong = Node["gongzhong"].ToString(),
                lirun = Convert.ToDecimal(Node["lirun"]),
                lirunfml = Node["lirunfml"].ToString(),
                guanli = Convert.ToDecimal(Node["guanli"]),
                guanlifml = Node["guanlifml"].ToString(),
                zhucaichengben = Convert.ToDecimal(Node["zhucaichengben"]),
                zhucaichengbenfml = Node["zhucaichengbenfml"].ToString(),
                fucaichengben = Convert.ToDecimal(Node["fucaichengben"]),
                fucaichengbenfml = Node["fucaichengbenfml"].ToString(),
                rengongchengben = Convert.ToDecimal(Node["rengongchengben"]),
                rengongchengbenfml = Node["rengongchengbenfml"].ToString(),
                jixiechengben = Convert.ToDecimal(Node["jixiechengben"]),
                jixiechengbenfml = Node["jixiechengbenfml"].ToString(),
                guanlichengbenfml = Node["guanlichengbenfml"].ToString(),
                guanlichengben = Convert.ToDecimal(Node["guanlichengben"]),
                yunshuchengbenfml = Node["yunshuchengbenfml"].ToString(),
                yunshuchengben = Convert.ToDecimal(Node["yunshuchengben"]),
                calcrule = Node["calcrule"].ToString(),
                internalremark = Node["internalremark"].ToString(),
                difficulty = Convert.ToDecimal(Node["difficulty"]),
                difficultyfml = Node["difficultyfml"].ToString()
            };
        }
        /// <summary>
        /// Writes the fields back into the node cells of the same names, the reverse of
        /// FromTreeListNode. ID is written too, so the node's ID cell takes whatever ID the record
        /// holds, for example 0 for a record from Default.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = ID;
            Node["pricename"] = pricename;
            Node["pricecode"] = pricecode;
            Node["unit"] = unit;
            Node["price"] = price;
            Node["zhucai"] = zhucai;
            Node["fucai"] = fucai;
            Node["rengong"] = rengong;
            Node["jixie"] = jixie;
            Node["sunhao"] = sunhao;
            Node["chengben"] = chengben;
            Node["gongyi"] = gongyi;
            Node["brand"] = brand;
            Node["guige"] = guige;
            Node["pricefml"] = pricefml;
            Node["zhucaifml"] = zhucaifml;
            Node["fucaifml"] = fucaifml;
            Node["rengongfml"] = rengongfml;
            Node["jixiefml"] = jixiefml;
            Node["sunhaofml"] = sunhaofml;
            Node["chengbenfml"] = chengbenfml;
            Node["yunshu"] = yunshu;
            Node["yunshufml"] = yunshufml;
            Node["gongzhong"] = gongzhong;
            Node["lirun"] = lirun;
            Node["lirunfml"] = lirunfml;
            Node["guanli"] = guanli;
            Node["guanlifml"] = guanlifml;
            Node["zhucaichengben"] = zhucaichengben;
            Node["zhucaichengbenfml"] = zhucaichengbenfml;
            Node["fucaichengben"] = fucaichengben;
            Node["fucaichengbenfml"] = fucaichengbenfml;
            Node["rengongchengben"] = rengongchengben;
            Node["rengongchengbenfml"] = rengongchengbenfml;
            Node["jixiechengben"] = jixiechengben;
            Node["jixiechengbenfml"] = jixiechengbenfml;
            Node["guanlichengbenfml"] = guanlichengbenfml;
            Node["guanlichengben"] = guanlichengben;
            Node["yunshuchengbenfml"] = yunshuchengbenfml;
            Node["yunshuchengben"] = yunshuchengben;
            Node["calcrule"] = calcrule;
            Node["internalremark"] = internalremark;
            Node["difficulty"] = difficulty;
            Node["difficultyfml"] = difficultyfml;
        }
        /// <summary>
        /// Same role as the copy record's Default: zero numbers, empty text and an ID of 0.
        /// </summary>
        public static _price_PriceEdit Default()
        {
            _price_PriceEdit data = new _price_PriceEdit();
            data.ID = default(int);
            // The string assignments replace the null that new leaves in each text field, while
            // the numeric lines only restate zero.
            data.pricename = "";
            data.pricecode = "";
            data.unit = "";
            data.price = default(decimal);
            data.zhucai = default(decimal);
            data.fucai = default(decimal);
            data.rengong = default(decimal);
            data.jixie = default(decimal);
            data.sunhao = default(decimal);
            data.chengben = default(decimal);
            data.gongyi = "";
            data.brand = "";
            data.guige = "";
            data.pricefml = "";
            data.zhucaifml = "";
            data.fucaifml = "";
            data.rengongfml = "";
            data.jixiefml = "";
            data.sunhaofml = "";
            data.chengbenfml = "";
            data.yunshu = default(decimal);
            data.yunshufml = "";
            data.gongzhong = "";
            data.lirun = default(decimal);
            data.lirunfml = "";
            data.guanli = default(decimal);
            data.guanlifml = "";
            data.zhucaichengben = default(decimal);
            data.zhucaichengbenfml = "";
            data.fucaichengben = default(decimal);
            data.fucaichengbenfml = "";
            data.rengongchengben = default(decimal);
            data.rengongchengbenfml = "";
            data.jixiechengben = default(decimal);
            data.jixiechengbenfml = "";
            data.guanlichengbenfml = "";
            data.guanlichengben = default(decimal);
            data.yunshuchengbenfml = "";
            data.yunshuchengben = default(decimal);
            data.calcrule = "";
            data.internalremark = "";
            data.difficulty = default(decimal);
            data.difficultyfml = "";
            return data;
        }
    }
}
