/*
 * Maps rows for a default-settings record, price categories and price items between three shapes:
 * ADO.NET DataRow objects, DevExpress TreeList nodes and the nested structs. Each struct pairs
 * static readers (FromDataRow, FromTreeListNode) with writers (ToDataRow, ToTreeListNode). The
 * readers pull every column by name and convert it; the writers put the fields back under the same
 * names. DataTable() builds an empty table whose columns match those names and types, and
 * ToDataTable() fills one row of such a table from the struct. The static ViewDef holds a source
 * name and the same column list as one comma-separated string. Column names are the only link
 * between these members, so a rename has to be made in all of them at once.
 */
using System;
using System.Data;

public partial class DALLocal
{
    public partial struct defaultsetting__DefaultSettingGet
    {
        /// <summary>
        /// Reads the settings row column by column. String columns go through ToString, so a DBNull
        /// cell becomes "" rather than failing. The five rate columns go through Convert.ToDecimal,
        /// which throws InvalidCastException on DBNull. A column absent from the row's table makes
        /// the indexer throw ArgumentException before anything is returned.
        /// </summary>
        public static DALLocal.defaultsetting__DefaultSettingGet FromDataRow(DataRow dataRow)
        {
            // The local starts unassigned, so C# definite assignment requires every field of the
            // struct to be set below before the return compiles. A field added to the struct needs
            // a line here and in FromTreeListNode.
            DALLocal.defaultsetting__DefaultSettingGet _default;
            // DBNull.ToString() returns "", so after reading, an empty formula and a NULL formula
            // look the same.
            _default.pricefml = dataRow["pricefml"].ToString();
            _default.zhucaifml = dataRow["zhucaifml"].ToString();
            _default.fucaifml = dataRow["fucaifml"].ToString();
            _default.rengongfml = dataRow["rengongfml"].ToString();
            _default.jixiefml = dataRow["jixiefml"].ToString();
            _default.sunhaofml = dataRow["sunhaofml"].ToString();
            _default.chengbenfml = dataRow["chengbenfml"].ToString();
            _default.yunshufml = dataRow["yunshufml"].ToString();
            _default.lirunfml = dataRow["lirunfml"].ToString();
            _default.guanlifml = dataRow["guanlifml"].ToString();
            _default.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            _default.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            _default.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            _default.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            _default.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            _default.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            _default.difficultyfml = dataRow["difficultyfml"].ToString();
            _default.feedesignbase = dataRow["feedesignbase"].ToString();
            // Convert.ToDecimal passes a decimal cell through unchanged but parses a string cell
            // with the current culture. A text value "0.06" therefore reads as 0.06 only where the
            // decimal separator is a dot.
            _default.feedesignrate = Convert.ToDecimal(dataRow["feedesignrate"]);
            _default.feemanagebase = dataRow["feemanagebase"].ToString();
            _default.feemanagerate = Convert.ToDecimal(dataRow["feemanagerate"]);
            _default.feeclearbase = dataRow["feeclearbase"].ToString();
            _default.feeclearrate = Convert.ToDecimal(dataRow["feeclearrate"]);
            _default.feetaxbase = dataRow["feetaxbase"].ToString();
            _default.feetaxrate = Convert.ToDecimal(dataRow["feetaxrate"]);
            _default.feediscountbase = dataRow["feediscountbase"].ToString();
            _default.feediscountrate = Convert.ToDecimal(dataRow["feediscountrate"]);
            return _default;
        }

        /// <summary>
        /// Writes each field into the same-named column of the given row. The row's table needs all
        /// 27 columns, as built by DataTable(); otherwise the first missing name throws
        /// ArgumentException, and columns written before it keep their new values.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["pricefml"] = this.pricefml;
            dataRow["zhucaifml"] = this.zhucaifml;
            dataRow["fucaifml"] = this.fucaifml;
            dataRow["rengongfml"] = this.rengongfml;
            dataRow["jixiefml"] = this.jixiefml;
            dataRow["sunhaofml"] = this.sunhaofml;
            dataRow["chengbenfml"] = this.chengbenfml;
            dataRow["yunshufml"] = this.yunshufml;
            dataRow["lirunfml"] = this.lirunfml;
            dataRow["guanlifml"] = this.guanlifml;
            dataRow["zhucaichengbenfml"] = this.zhucaichengbenfml;
            dataRow["fucaichengbenfml"] = this.fucaichengbenfml;
            dataRow["rengongchengbenfml"] = this.rengongchengbenfml;
            dataRow["jixiechengbenfml"] = this.jixiechengbenfml;
            dataRow["yunshuchengbenfml"] = this.yunshuchengbenfml;
            dataRow["guanlichengbenfml"] = this.guanlichengbenfml;
            dataRow["difficultyfml"] = this.difficultyfml;
            dataRow["feedesignbase"] = this.feedesignbase;
            dataRow["feedesignrate"] = this.feedesignrate;
            dataRow["feemanagebase"] = this.feemanagebase;
            dataRow["feemanagerate"] = this.feemanagerate;
            dataRow["feeclearbase"] = this.feeclearbase;
            dataRow["feeclearrate"] = this.feeclearrate;
            dataRow["feetaxbase"] = this.feetaxbase;
            dataRow["feetaxrate"] = this.feetaxrate;
            dataRow["feediscountbase"] = this.feediscountbase;
            dataRow["feediscountrate"] = this.feediscountrate;
        }

        /// <summary>
        /// Same reading as FromDataRow, but from a TreeList node's cell values. The two readers
        /// stay column-for-column identical, so a record converts the same way whichever view it
        /// was taken from.
        /// </summary>
        public static DALLocal.defaultsetting__DefaultSettingGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            DALLocal.defaultsetting__DefaultSettingGet _default;
            // The node indexer returns object; if it yields a null reference, ToString throws
            // NullReferenceException. On the rate lines, Convert.ToDecimal turns null into 0, and
            // only a DBNull value throws.
            _default.pricefml = Node["pricefml"].ToString();
            _default.zhucaifml = Node["zhucaifml"].ToString();
            _default.fucaifml = Node["fucaifml"].ToString();
            _default.rengongfml = Node["rengongfml"].ToString();
            _default.jixiefml = Node["jixiefml"].ToString();
            _default.sunhaofml = Node["sunhaofml"].ToString();
            _default.chengbenfml = Node["chengbenfml"].ToString();
            _default.yunshufml = Node["yunshufml"].ToString();
            _default.lirunfml = Node["lirunfml"].ToString();
            _default.guanlifml = Node["guanlifml"].ToString();
            _default.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
            _default.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
            _default.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
            _default.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
            _default.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
            _default.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
            _default.difficultyfml = Node["difficultyfml"].ToString();
            _default.feedesignbase = Node["feedesignbase"].ToString();
            _default.feedesignrate = Convert.ToDecimal(Node["feedesignrate"]);
            _default.feemanagebase = Node["feemanagebase"].ToString();
            _default.feemanagerate = Convert.ToDecimal(Node["feemanagerate"]);
            _default.feeclearbase = Node["feeclearbase"].ToString();
            _default.feeclearrate = Convert.ToDecimal(Node["feeclearrate"]);
            _default.feetaxbase = Node["feetaxbase"].ToString();
            _default.feetaxrate = Convert.ToDecimal(Node["feetaxrate"]);
            _default.feediscountbase = Node["feediscountbase"].ToString();
            _default.feediscountrate = Convert.ToDecimal(Node["feediscountrate"]);
            return _default;
        }

        /// <summary>
        /// Mirror of FromTreeListNode: each field is stored under its column name, with the rates
        /// stored as decimal, so reading the node back through FromTreeListNode gives equal values
        /// while the cells hold those objects.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["pricefml"] = this.pricefml;
            Node["zhucaifml"] = this.zhucaifml;
            Node["fucaifml"] = this.fucaifml;
            Node["rengongfml"] = this.rengongfml;
            Node["jixiefml"] = this.jixiefml;
            Node["sunhaofml"] = this.sunhaofml;
            Node["chengbenfml"] = this.chengbenfml;
            Node["yunshufml"] = this.yunshufml;
            Node["lirunfml"] = this.lirunfml;
            Node["guanlifml"] = this.guanlifml;
            Node["zhucaichengbenfml"] = this.zhucaichengbenfml;
            Node["fucaichengbenfml"] = this.fucaichengbenfml;
            Node["rengongchengbenfml"] = this.rengongchengbenfml;
            Node["jixiechengbenfml"] = this.jixiechengbenfml;
            Node["yunshuchengbenfml"] = this.yunshuchengbenfml;
            Node["guanlichengbenfml"] = this.guanlichengbenfml;
            Node["difficultyfml"] = this.difficultyfml;
            Node["feedesignbase"] = this.feedesignbase;
            Node["feedesignrate"] = this.feedesignrate;
            Node["feemanagebase"] = this.feemanagebase;
            Node["feemanagerate"] = this.feemanagerate;
            Node["feeclearbase"] = this.feeclearbase;
            Node["feeclearrate"] = this.feeclearrate;
            Node["feetaxbase"] = this.feetaxbase;
            Node["feetaxrate"] = this.feetaxrate;
            Node["feediscountbase"] = this.feediscountbase;
            Node["feediscountrate"] = this.feediscountrate;
        }

        /// <summary>
        /// Gives a neutral record in which every formula and base string is "" and every rate is 0.
        /// With default(T) alone, the strings would be null instead.
        /// </summary>
        public static DALLocal.defaultsetting__DefaultSettingGet Default()
        {
            // Starting from default(...) leaves the local fully assigned. Unlike in the readers, a
            // field missing from the list below would stay null or 0 instead of stopping the
            // build.
            DALLocal.defaultsetting__DefaultSettingGet _default = default(DALLocal.defaultsetting__DefaultSettingGet);
            _default.pricefml = "";
            _default.zhucaifml = "";
            _default.fucaifml = "";
            _default.rengongfml = "";
            _default.jixiefml = "";
            _default.sunhaofml = "";
            _default.chengbenfml = "";
            _default.yunshufml = "";
            _default.lirunfml = "";
            _default.guanlifml = "";
            _default.zhucaichengbenfml = "";
            _default.fucaichengbenfml = "";
            _default.rengongchengbenfml = "";
            _default.jixiechengbenfml = "";
            _default.yunshuchengbenfml = "";
            _default.guanlichengbenfml = "";
            _default.difficultyfml = "";
            _default.feedesignbase = "";
            // The int literal 0 converts implicitly to decimal 0.
            _default.feedesignrate = 0;
            _default.feemanagebase = "";
            _default.feemanagerate = 0;
            _default.feeclearbase = "";
            _default.feeclearrate = 0;
            _default.feetaxbase = "";
            _default.feetaxrate = 0;
            _default.feediscountbase = "";
            _default.feediscountrate = 0;
            return _default;
        }

        /// <summary>
        /// Builds an empty table named "defaultsetting" whose 27 columns follow the order of
        /// ViewDef.Field: strings for the formulas and bases, decimal for the five rates. A cell
        /// never written holds DBNull.
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("defaultsetting")
            {
                Columns =
                {
                    {"pricefml",typeof(string)},
                    {"zhucaifml",typeof(string)},
                    {"fucaifml",typeof(string)},
                    {"rengongfml",typeof(string)},
                    {"jixiefml",typeof(string)},
                    {"sunhaofml",typeof(string)},
                    {"chengbenfml",typeof(string)},
                    {"yunshufml",typeof(string)},
                    {"lirunfml",typeof(string)},
                    {"guanlifml",typeof(string)},
                    {"zhucaichengbenfml",typeof(string)},
                    {"fucaichengbenfml",typeof(string)},
                    {"rengongchengbenfml",typeof(string)},
                    {"jixiechengbenfml",typeof(string)},
                    {"yunshuchengbenfml",typeof(string)},
                    {"guanlichengbenfml",typeof(string)},
                    {"difficultyfml",typeof(string)},
                    {"feedesignbase",typeof(string)},
                    {"feedesignrate",typeof(decimal)},
                    {"feemanagebase",typeof(string)},
                    {"feemanagerate",typeof(decimal)},
                    {"feeclearbase",typeof(string)},
                    {"feeclearrate",typeof(decimal)},
                    {"feetaxbase",typeof(string)},
                    {"feetaxrate",typeof(decimal)},
                    {"feediscountbase",typeof(string)},
                    {"feediscountrate",typeof(decimal)}
                }
            };
        }

        /// <summary>
        /// Produces a one-row table holding this record, for places that take a DataTable rather
        /// than the struct.
        /// </summary>
        public DataTable ToDataTable()
        {
            // Uses the static schema builder, so the row has exactly the columns ToDataRow writes.
            DataTable _table = DALLocal.defaultsetting__DefaultSettingGet.DataTable();
            // Rows.Add with an empty array appends a row whose cells keep the column defaults
            // (DBNull) and returns it with state Added. ToDataRow then overwrites every cell, so
            // no DBNull remains and FromDataRow can read the row back without failing on the
            // rates.
            this.ToDataRow(_table.Rows.Add(new object[0]));
            return _table;
        }

        /// <summary>
        /// Static and not readonly: From names the source and Field lists the 27 columns in
        /// DataTable() order. A change here is seen by every user of this struct type.
        /// </summary>
        public static DALLocal.ViewDef ViewDef = new DALLocal.ViewDef()
        {
            From = "defaultsetting",
            Field = "pricefml,zhucaifml,fucaifml,rengongfml,jixiefml,sunhaofml,chengbenfml,yunshufml,lirunfml,guanlifml,zhucaichengbenfml,fucaichengbenfml,rengongchengbenfml,jixiechengbenfml,yunshuchengbenfml,guanlichengbenfml,difficultyfml,feedesignbase,feedesignrate,feemanagebase,feemanagerate,feeclearbase,feeclearrate,feetaxbase,feetaxrate,feediscountbase,feediscountrate"
        };
    }

    /// <summary>
    /// Values for adding a category: two integers for placement plus three text fields, with no ID
    /// field.
    /// </summary>
    public struct ITEMS_CAT__PriceCategoryAddNew
    {
        public int PARENTID;
        public int SORTID;
        public string categoryname;
        public string categorycode;
        public string internalremark;


        /// <summary>
        /// Reads the five columns. Convert.ToInt32 on the two integer columns throws
        /// InvalidCastException for DBNull and rounds a fractional numeric value to the nearest
        /// even integer, so 2.5 becomes 2 and 3.5 becomes 4. The text columns turn DBNull into "".
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategoryAddNew FromDataRow(DataRow dataRow)
        {
            // Unassigned local: each of the five fields has to be set before the return, or the
            // method does not compile.
            DALLocal.ITEMS_CAT__PriceCategoryAddNew _itemscat__priceCategoryAddNew;
            _itemscat__priceCategoryAddNew.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
            _itemscat__priceCategoryAddNew.SORTID = Convert.ToInt32(dataRow["SORTID"]);
            _itemscat__priceCategoryAddNew.categoryname = dataRow["categoryname"].ToString();
            _itemscat__priceCategoryAddNew.categorycode = dataRow["categorycode"].ToString();
            _itemscat__priceCategoryAddNew.internalremark = dataRow["internalremark"].ToString();
            return _itemscat__priceCategoryAddNew;
        }

        /// <summary>
        /// Writes the five fields back by name; the target row needs the PARENTID, SORTID,
        /// categoryname, categorycode and internalremark columns, as in a row from DataTable().
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["PARENTID"] = this.PARENTID;
            dataRow["SORTID"] = this.SORTID;
            dataRow["categoryname"] = this.categoryname;
            dataRow["categorycode"] = this.categorycode;
            dataRow["internalremark"] = this.internalremark;
        }

        /// <summary>
        /// Node counterpart of FromDataRow. A null from the indexer reads as 0 for PARENTID and
        /// SORTID through Convert.ToInt32, but it throws on the text columns' ToString.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategoryAddNew FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            DALLocal.ITEMS_CAT__PriceCategoryAddNew _itemscat__priceCategoryAddNew;
            _itemscat__priceCategoryAddNew.PARENTID = Convert.ToInt32(Node["PARENTID"]);
            _itemscat__priceCategoryAddNew.SORTID = Convert.ToInt32(Node["SORTID"]);
            _itemscat__priceCategoryAddNew.categoryname = Node["categoryname"].ToString();
            _itemscat__priceCategoryAddNew.categorycode = Node["categorycode"].ToString();
            _itemscat__priceCategoryAddNew.internalremark = Node["internalremark"].ToString();
            return _itemscat__priceCategoryAddNew;
        }

        /// <summary>
        /// Stores the fields as boxed int and string values under the names FromTreeListNode reads.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["PARENTID"] = this.PARENTID;
            Node["SORTID"] = this.SORTID;
            Node["categoryname"] = this.categoryname;
            Node["categorycode"] = this.categorycode;
            Node["internalremark"] = this.internalremark;
        }

        /// <summary>
        /// Zero for both integers and "" for every string, so ToDataRow on a default record writes
        /// no DBNull.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategoryAddNew Default()
        {
            DALLocal.ITEMS_CAT__PriceCategoryAddNew _itemscat__priceCategoryAddNew;
            _itemscat__priceCategoryAddNew.PARENTID = 0;
            _itemscat__priceCategoryAddNew.SORTID = 0;
            _itemscat__priceCategoryAddNew.categoryname = "";
            _itemscat__priceCategoryAddNew.categorycode = "";
            _itemscat__priceCategoryAddNew.internalremark = "";
            return _itemscat__priceCategoryAddNew;
        }

        /// <summary>
        /// Schema named "ITEMS_CAT" with two int and three string columns, in the order listed by
        /// ViewDef.Field.
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("ITEMS_CAT")
            {
                Columns =
                {
                    {"PARENTID",typeof(int)},
                    {"SORTID",typeof(int)},
                    {"categoryname",typeof(string)},
                    {"categorycode",typeof(string)},
                    {"internalremark",typeof(string)}
                }
            };
        }

        /// <summary>
        /// One-row table for this record, built from the static schema.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable _table = DALLocal.ITEMS_CAT__PriceCategoryAddNew.DataTable();
            // The added row starts with DBNull in all five cells, and ToDataRow overwrites every
            // cell before the table is returned.
            this.ToDataRow(_table.Rows.Add(new object[0]));
            return _table;
        }

        /// <summary>
        /// Lists the same five columns as DataTable(); the two have to change together.
        /// </summary>
        public static DALLocal.ViewDef ViewDef = new DALLocal.ViewDef()
        {
            From = "ITEMS_CAT",
            Field = "PARENTID,SORTID,categoryname,categorycode,internalremark"
        };
    }

    /// <summary>
    /// Identifies the category by ID and carries the three text fields, but has no PARENTID or
    /// SORTID. This mapper therefore cannot express moving or reordering a category.
    /// </summary>
    public struct ITEMS_CAT__PriceCategoryEdit
    {
        /// <summary>
        /// ID comes from the row and is written back unchanged; Default() sets it to 0.
        /// </summary>
        public int ID;
        public string categoryname;
        public string categorycode;
        public string internalremark;


        /// <summary>
        /// Reads ID and the three text fields; only ID can fail on DBNull.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategoryEdit FromDataRow(DataRow dataRow)
        {
            DALLocal.ITEMS_CAT__PriceCategoryEdit _itemscat__priceCategoryEdit;
            // A DBNull ID throws InvalidCastException instead of yielding 0; a text value "15"
            // parses to 15.
            _itemscat__priceCategoryEdit.ID = Convert.ToInt32(dataRow["ID"]);
            _itemscat__priceCategoryEdit.categoryname = dataRow["categoryname"].ToString();
            _itemscat__priceCategoryEdit.categorycode = dataRow["categorycode"].ToString();
            _itemscat__priceCategoryEdit.internalremark = dataRow["internalremark"].ToString();
            return _itemscat__priceCategoryEdit;
        }

        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = this.ID;
            dataRow["categoryname"] = this.categoryname;
            dataRow["categorycode"] = this.categorycode;
            dataRow["internalremark"] = this.internalremark;
        }

        /// <summary>
        /// Same as FromDataRow over a node's cells. A null from the indexer gives ID 0 but throws
        /// for the three strings.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategoryEdit FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            DALLocal.ITEMS_CAT__PriceCategoryEdit _itemscat__priceCategoryEdit;
            _itemscat__priceCategoryEdit.ID = Convert.ToInt32(Node["ID"]);
            _itemscat__priceCategoryEdit.categoryname = Node["categoryname"].ToString();
            _itemscat__priceCategoryEdit.categorycode = Node["categorycode"].ToString();
            _itemscat__priceCategoryEdit.internalremark = Node["internalremark"].ToString();
            return _itemscat__priceCategoryEdit;
        }

        /// <summary>
        /// Writes the four fields into the node under the names FromTreeListNode reads.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = this.ID;
            Node["categoryname"] = this.categoryname;
            Node["categorycode"] = this.categorycode;
            Node["internalremark"] = this.internalremark;
        }

        /// <summary>
        /// ID 0 and empty strings, so every field is non-null.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategoryEdit Default()
        {
            DALLocal.ITEMS_CAT__PriceCategoryEdit _itemscat__priceCategoryEdit;
            _itemscat__priceCategoryEdit.ID = 0;
            _itemscat__priceCategoryEdit.categoryname = "";
            _itemscat__priceCategoryEdit.categorycode = "";
            _itemscat__priceCategoryEdit.internalremark = "";
            return _itemscat__priceCategoryEdit;
        }

        /// <summary>
        /// Four columns, int ID then three strings, matching ViewDef.Field and the order ToDataRow
        /// writes.
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("ITEMS_CAT")
            {
                Columns =
                {
                    {"ID",typeof(int)},
                    {"categoryname",typeof(string)},
                    {"categorycode",typeof(string)},
                    {"internalremark",typeof(string)}
                }
            };
        }

        /// <summary>
        /// Adds an empty row to a fresh schema and then writes every cell, like the other
        /// ToDataTable methods.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable _table = DALLocal.ITEMS_CAT__PriceCategoryEdit.DataTable();
            this.ToDataRow(_table.Rows.Add(new object[0]));
            return _table;
        }

        /// <summary>
        /// Same source name as the other ITEMS_CAT views, but only these four columns.
        /// </summary>
        public static DALLocal.ViewDef ViewDef = new DALLocal.ViewDef()
        {
            From = "ITEMS_CAT",
            Field = "ID,categoryname,categorycode,internalremark"
        };
    }

    /// <summary>
    /// Row of the combined category-and-item listing. The columns 编号 and 名称 keep their names
    /// unchanged in the fields, the schema and ViewDef.
    /// </summary>
    public struct ITEMS_CAT__PriceCategorysAndItemsGet
    {
        public int ID;
        public int PARENTID;
        /// <summary>
        /// These two fields use the non-ASCII column names directly. A rename of the source columns
        /// has to be repeated in all four mapping methods, in DataTable() and in ViewDef.Field.
        /// </summary>
        public string 编号;
        public string 名称;
        public int SORTID;
        public string internalremark;
        public string categorycode;
        public string categoryname;


        /// <summary>
        /// The three integer columns (ID, PARENTID, SORTID) go through Convert.ToInt32 and throw on
        /// DBNull. A listing row with no parent has to carry a number such as 0 rather than NULL in
        /// PARENTID.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet FromDataRow(DataRow dataRow)
        {
            DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet _itemscat__priceCategorysAndItemsGet;
            _itemscat__priceCategorysAndItemsGet.ID = Convert.ToInt32(dataRow["ID"]);
            _itemscat__priceCategorysAndItemsGet.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
            // DBNull in 编号 or 名称 becomes "" through ToString.
            _itemscat__priceCategorysAndItemsGet.编号 = dataRow["编号"].ToString();
            _itemscat__priceCategorysAndItemsGet.名称 = dataRow["名称"].ToString();
            _itemscat__priceCategorysAndItemsGet.SORTID = Convert.ToInt32(dataRow["SORTID"]);
            _itemscat__priceCategorysAndItemsGet.internalremark = dataRow["internalremark"].ToString();
            _itemscat__priceCategorysAndItemsGet.categorycode = dataRow["categorycode"].ToString();
            _itemscat__priceCategorysAndItemsGet.categoryname = dataRow["categoryname"].ToString();
            return _itemscat__priceCategorysAndItemsGet;
        }

        /// <summary>
        /// Writes all eight fields by name; the row's table needs all eight columns, including the
        /// two non-ASCII ones.
        /// </summary>
        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = this.ID;
            dataRow["PARENTID"] = this.PARENTID;
            dataRow["编号"] = this.编号;
            dataRow["名称"] = this.名称;
            dataRow["SORTID"] = this.SORTID;
            dataRow["internalremark"] = this.internalremark;
            dataRow["categorycode"] = this.categorycode;
            dataRow["categoryname"] = this.categoryname;
        }

        /// <summary>
        /// Node version of FromDataRow with the same conversions. A null cell gives 0 for the
        /// integers and a NullReferenceException for the strings.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet _itemscat__priceCategorysAndItemsGet;
            _itemscat__priceCategorysAndItemsGet.ID = Convert.ToInt32(Node["ID"]);
            _itemscat__priceCategorysAndItemsGet.PARENTID = Convert.ToInt32(Node["PARENTID"]);
            _itemscat__priceCategorysAndItemsGet.编号 = Node["编号"].ToString();
            _itemscat__priceCategorysAndItemsGet.名称 = Node["名称"].ToString();
            _itemscat__priceCategorysAndItemsGet.SORTID = Convert.ToInt32(Node["SORTID"]);
            _itemscat__priceCategorysAndItemsGet.internalremark = Node["internalremark"].ToString();
            _itemscat__priceCategorysAndItemsGet.categorycode = Node["categorycode"].ToString();
            _itemscat__priceCategorysAndItemsGet.categoryname = Node["categoryname"].ToString();
            return _itemscat__priceCategorysAndItemsGet;
        }

        /// <summary>
        /// Fills the eight node cells from the fields in declaration order.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = this.ID;
            Node["PARENTID"] = this.PARENTID;
            Node["编号"] = this.编号;
            Node["名称"] = this.名称;
            Node["SORTID"] = this.SORTID;
            Node["internalremark"] = this.internalremark;
            Node["categorycode"] = this.categorycode;
            Node["categoryname"] = this.categoryname;
        }

        /// <summary>
        /// All integers 0 and all strings "".
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet Default()
        {
            DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet _itemscat__priceCategorysAndItemsGet;
            _itemscat__priceCategorysAndItemsGet.ID = 0;
            _itemscat__priceCategorysAndItemsGet.PARENTID = 0;
            _itemscat__priceCategorysAndItemsGet.编号 = "";
            _itemscat__priceCategorysAndItemsGet.名称 = "";
            _itemscat__priceCategorysAndItemsGet.SORTID = 0;
            _itemscat__priceCategorysAndItemsGet.internalremark = "";
            _itemscat__priceCategorysAndItemsGet.categorycode = "";
            _itemscat__priceCategorysAndItemsGet.categoryname = "";
            return _itemscat__priceCategorysAndItemsGet;
        }

        /// <summary>
        /// Eight columns in declaration order, with the three ints (ID, PARENTID, SORTID) mixed
        /// among five strings.
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("ITEMS_CAT")
            {
                Columns =
                {
                    {"ID",typeof(int)},
                    {"PARENTID",typeof(int)},
                    {"编号",typeof(string)},
                    {"名称",typeof(string)},
                    {"SORTID",typeof(int)},
                    {"internalremark",typeof(string)},
                    {"categorycode",typeof(string)},
                    {"categoryname",typeof(string)}
                }
            };
        }

        /// <summary>
        /// Single-row table built from this record; every cell is written after the empty row is
        /// added.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable _table = DALLocal.ITEMS_CAT__PriceCategorysAndItemsGet.DataTable();
            this.ToDataRow(_table.Rows.Add(new object[0]));
            return _table;
        }

        /// <summary>
        /// Field order matches DataTable() and the struct's declaration order.
        /// </summary>
        public static DALLocal.ViewDef ViewDef = new DALLocal.ViewDef()
        {
            From = "ITEMS_CAT",
            Field = "ID,PARENTID,编号,名称,SORTID,internalremark,categorycode,categoryname"
        };
    }

    /// <summary>
    /// Holds only an ID and a PARENTID per row, both ints, so neither Default() nor ToDataTable()
    /// involves any strings.
    /// </summary>
    public struct ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID
    {
        public int ID;
        public int PARENTID;


        /// <summary>
        /// Both columns go through Convert.ToInt32, so a DBNull PARENTID throws
        /// InvalidCastException and a text value "7" parses to 7.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID FromDataRow(DataRow dataRow)
        {
            DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID _itemscat__priceCategorysGetSubCategoryIDsByID;
            _itemscat__priceCategorysGetSubCategoryIDsByID.ID = Convert.ToInt32(dataRow["ID"]);
            _itemscat__priceCategorysGetSubCategoryIDsByID.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
            return _itemscat__priceCategorysGetSubCategoryIDsByID;
        }

        public void ToDataRow(DataRow dataRow)
        {
            dataRow["ID"] = this.ID;
            dataRow["PARENTID"] = this.PARENTID;
        }

        /// <summary>
        /// Node reader: a null cell becomes 0 through Convert.ToInt32 rather than throwing, so a
        /// node with no PARENTID value reads as PARENTID 0. A DBNull cell still throws.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID _itemscat__priceCategorysGetSubCategoryIDsByID;
            _itemscat__priceCategorysGetSubCategoryIDsByID.ID = Convert.ToInt32(Node["ID"]);
            _itemscat__priceCategorysGetSubCategoryIDsByID.PARENTID = Convert.ToInt32(Node["PARENTID"]);
            return _itemscat__priceCategorysGetSubCategoryIDsByID;
        }

        /// <summary>
        /// Stores both integers under the names the reader uses.
        /// </summary>
        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["ID"] = this.ID;
            Node["PARENTID"] = this.PARENTID;
        }

        /// <summary>
        /// Both integers 0.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID Default()
        {
            DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID _itemscat__priceCategorysGetSubCategoryIDsByID;
            _itemscat__priceCategorysGetSubCategoryIDsByID.ID = 0;
            _itemscat__priceCategorysGetSubCategoryIDsByID.PARENTID = 0;
            return _itemscat__priceCategorysGetSubCategoryIDsByID;
        }

        /// <summary>
        /// Two int columns, ID and PARENTID, in a table named "ITEMS_CAT".
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("ITEMS_CAT")
            {
                Columns =
                {
                    {"ID",typeof(int)},
                    {"PARENTID",typeof(int)}
                }
            };
        }

        /// <summary>
        /// One-row table; its two cells start as DBNull and are both overwritten by ToDataRow.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable _table = DALLocal.ITEMS_CAT__PriceCategorysGetSubCategoryIDsByID.DataTable();
            this.ToDataRow(_table.Rows.Add(new object[0]));
            return _table;
        }

        /// <summary>
        /// Same two columns as DataTable().
        /// </summary>
        public static DALLocal.ViewDef ViewDef = new DALLocal.ViewDef()
        {
            From = "ITEMS_CAT",
            Field = "ID,PARENTID"
        };
    }

    /// <summary>
    /// Only the three text fields of a category, with no ID. Nothing in this struct tells which
    /// category it came from, so the caller keeps the key.
    /// </summary>
    public struct ITEMS_CAT__PriceLibCategoryGetByID
    {
        public string categoryname;
        public string categorycode;
        public string internalremark;


        /// <summary>
        /// All three columns are read with ToString, so this reader never fails on DBNull; it
        /// throws only when a column name is missing.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceLibCategoryGetByID FromDataRow(DataRow dataRow)
        {
            DALLocal.ITEMS_CAT__PriceLibCategoryGetByID _itemscat__priceLibCategoryGetByID;
            _itemscat__priceLibCategoryGetByID.categoryname = dataRow["categoryname"].ToString();
            _itemscat__priceLibCategoryGetByID.categorycode = dataRow["categorycode"].ToString();
            _itemscat__priceLibCategoryGetByID.internalremark = dataRow["internalremark"].ToString();
            return _itemscat__priceLibCategoryGetByID;
        }

        public void ToDataRow(DataRow dataRow)
        {
            dataRow["categoryname"] = this.categoryname;
            dataRow["categorycode"] = this.categorycode;
            dataRow["internalremark"] = this.internalremark;
        }

        /// <summary>
        /// Here ToString on a null node value throws NullReferenceException, a failure the DataRow
        /// reader cannot hit, since a row returns DBNull rather than null.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceLibCategoryGetByID FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            DALLocal.ITEMS_CAT__PriceLibCategoryGetByID _itemscat__priceLibCategoryGetByID;
            _itemscat__priceLibCategoryGetByID.categoryname = Node["categoryname"].ToString();
            _itemscat__priceLibCategoryGetByID.categorycode = Node["categorycode"].ToString();
            _itemscat__priceLibCategoryGetByID.internalremark = Node["internalremark"].ToString();
            return _itemscat__priceLibCategoryGetByID;
        }

        public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
        {
            Node["categoryname"] = this.categoryname;
            Node["categorycode"] = this.categorycode;
            Node["internalremark"] = this.internalremark;
        }

        /// <summary>
        /// Three empty strings.
        /// </summary>
        public static DALLocal.ITEMS_CAT__PriceLibCategoryGetByID Default()
        {
            DALLocal.ITEMS_CAT__PriceLibCategoryGetByID _itemscat__priceLibCategoryGetByID;
            _itemscat__priceLibCategoryGetByID.categoryname = "";
            _itemscat__priceLibCategoryGetByID.categorycode = "";
            _itemscat__priceLibCategoryGetByID.internalremark = "";
            return _itemscat__priceLibCategoryGetByID;
        }

        /// <summary>
        /// Three string columns, matching ViewDef.Field.
        /// </summary>
        public static DataTable DataTable()
        {
            return new DataTable("ITEMS_CAT")
            {
                Columns =
                {
                    {"categoryname",typeof(string)},
                    {"categorycode",typeof(string)},
                    {"internalremark",typeof(string)}
                }
            };
        }

        /// <summary>
        /// One-row table holding the three text fields.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable _table = DALLocal.ITEMS_CAT__PriceLibCategoryGetByID.DataTable();
            this.ToDataRow(_table.Rows.Add(new object[0]));
            return _table;
        }
   

        /// <summary>
        /// Lists only the three text columns; no ID is selected.
        /// </summary>
        public static DALLocal.ViewDef ViewDef = new DALLocal.ViewDef()
        {
            From = "ITEMS_CAT",
            Field = "categoryname,categorycode,internalremark"
        };
    }
 

    public partial struct ITEMS_PRICE__PriceAddNew
    {
        /// <summary>
        /// Price item record with 45 fields. Each of its 17 double amounts is followed by a string
        /// field with the same name plus "fml", and those 17 names are the same 17 formula columns
        /// the defaultsetting record carries. The rest are placement integers and text attributes.
        /// </summary>
        public int PARENTID;
        public int SORTID;
        public string pricecode;
        public string pricename;
        public string unit;
        public string brand;
        public string guige;
        public string gongyi;
        /// <summary>
        /// Amounts here are double, while the rates in the defaultsetting record are decimal; any
        /// conversion between them happens outside these mappers.
        /// </summary>
        public double price;
        public string pricefml;
        public double zhucai;
        public string zhucaifml;
        public double zhucaichengben;
        public string zhucaichengbenfml;
        public double fucai;
        public string fucaifml;
        public double fucaichengben;
        public string fucaichengbenfml;
        public double rengong;
        public string rengongfml;
        public double rengongchengben;
        public string rengongchengbenfml;
        public double jixie;
        public string jixiefml;
        public double jixiechengben;
        public string jixiechengbenfml;
        public double yunshu;
        public string yunshufml;
        public double yunshuchengben;
        public string yunshuchengbenfml;
        public double sunhao;
        public string sunhaofml;
        public double lirun;
        public string lirunfml;
        public double chengben;
        public string chengbenfml;
        public double guanli;
        public string guanlifml;
        public double guanlichengben;
        public string guanlichengbenfml;
        public string gongzhong;
        public string calcrule;
        public string internalremark;
        public double difficulty;
        public string difficultyfml;

        public static DALLocal.ITEMS_PRICE__PriceAddNew FromDataRow(DataRow dataRow)
        {
            // Unassigned local: all 45 fields have to be set before the return compiles.
            DALLocal.ITEMS_PRICE__PriceAddNew _itemsprice__priceAddNew;
            // PARENTID and SORTID are ints, and a fractional numeric cell rounds to even, so 4.5
            // becomes 4.
            _itemsprice__priceAddNew.PARENTID = Convert.ToInt32(dataRow["PARENTID"]);
            _itemsprice__priceAddNew.SORTID = Convert.ToInt32(dataRow["SORTID"]);
            _itemsprice__priceAddNew.pricecode = dataRow["pricecode"].ToString();
            _itemsprice__priceAddNew.pricename = dataRow["pricename"].ToString();
            _itemsprice__priceAddNew.unit = dataRow["unit"].ToString();
            _itemsprice__priceAddNew.brand = dataRow["brand"].ToString();
            _itemsprice__priceAddNew.guige = dataRow["guige"].ToString();
            _itemsprice__priceAddNew.gongyi = dataRow["gongyi"].ToString();
            // A decimal cell such as 12.30m converts to the double 12.3. A decimal with more
            // significant digits than a double holds loses the extra digits in this step.
            _itemsprice__priceAddNew.price = Convert.ToDouble(dataRow["price"]);
            _itemsprice__priceAddNew.pricefml = dataRow["pricefml"].ToString();
            _itemsprice__priceAddNew.zhucai = Convert.ToDouble(dataRow["zhucai"]);
            _itemsprice__priceAddNew.zhucaifml = dataRow["zhucaifml"].ToString();
            _itemsprice__priceAddNew.zhucaichengben = Convert.ToDouble(dataRow["zhucaichengben"]);
            _itemsprice__priceAddNew.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
            _itemsprice__priceAddNew.fucai = Convert.ToDouble(dataRow["fucai"]);
            _itemsprice__priceAddNew.fucaifml = dataRow["fucaifml"].ToString();
            _itemsprice__priceAddNew.fucaichengben = Convert.ToDouble(dataRow["fucaichengben"]);
            _itemsprice__priceAddNew.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
            _itemsprice__priceAddNew.rengong = Convert.ToDouble(dataRow["rengong"]);
            _itemsprice__priceAddNew.rengongfml = dataRow["rengongfml"].ToString();
            _itemsprice__priceAddNew.rengongchengben = Convert.ToDouble(dataRow["rengongchengben"]);
            _itemsprice__priceAddNew.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
            _itemsprice__priceAddNew.jixie = Convert.ToDouble(dataRow["jixie"]);
            _itemsprice__priceAddNew.jixiefml = dataRow["jixiefml"].ToString();
            _itemsprice__priceAddNew.jixiechengben = Convert.ToDouble(dataRow["jixiechengben"]);
            _itemsprice__priceAddNew.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
            _itemsprice__priceAddNew.yunshu = Convert.ToDouble(dataRow["yunshu"]);
            _itemsprice__priceAddNew.yunshufml = dataRow["yunshufml"].ToString();
            _itemsprice__priceAddNew.yunshuchengben = Convert.ToDouble(dataRow["yunshuchengben"]);
            _itemsprice__priceAddNew.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
            _itemsprice__priceAddNew.sunhao = Convert.ToDouble(dataRow["sunhao"]);
            _itemsprice__priceAddNew.sunhaofml = dataRow["sunhaofml"].ToString();
            _itemsprice__priceAddNew.lirun = Convert.ToDouble(dataRow["lirun"]);
            _itemsprice__priceAddNew.lirunfml = dataRow["lirunfml"].ToString();
            _itemsprice__priceAddNew.chengben = Convert.ToDouble(dataRow["chengben"]);
            _itemsprice__priceAddNew.chengbenfml = dataRow["chengbenfml"].ToString();
            _itemsprice__priceAddNew.guanli = Convert.ToDouble(dataRow["guanli"]);
            _itemsprice__priceAddNew.guanlifml = dataRow["guanlifml"].ToString();
            _itemsprice__priceAddNew.guanlichengben = Convert.ToDouble(dataRow["guanlichengben"]);
            _itemsprice__priceAddNew.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
            _itemsprice__priceAddNew.gongzhong = dataRow["gongzhong"].ToString();
            _itemsprice__priceAddNew.calcrule = dataRow["calcrule"].ToString();
            _itemsprice__priceAddNew.internalremark = dataRow["internalremark"].ToString();
            // difficulty follows the same double conversion as the amounts, with its formula read
            // as text just below.
            _itemsprice__priceAddNew.difficulty = Convert.ToDouble(dataRow["difficulty"]);
            _itemsprice__priceAddNew.difficultyfml = dataRow["difficultyfml"].ToString();
            return _itemsprice__priceAddNew;
        }
    }
}
