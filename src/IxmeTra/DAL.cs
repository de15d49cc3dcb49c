/*
 * Copies records of a "masteruser" table between ADO.NET DataRows, DevExpress TreeListNode cells
 * and plain C# structs, with one struct per column set. Four of the five structs follow the same
 * pattern. FromDataRow and FromTreeListNode read cells by column name into a struct, and ToDataRow
 * and ToTreeListNode write the fields back under the same names. Default gives empty strings and
 * zero numbers, and DataTable builds an empty table whose columns match the fields. ToDataTable
 * and ArrayToDataTable chain DataTable with ToDataRow, so the column names in every method of a
 * struct must stay in step.
 */
using System;
using System.Data;
using System.Windows.Forms;


    public partial class DAL
    {
        public partial struct _masteruser_DefaultSettingEdit
        {
            /// <summary>
            /// Builds a record from one row by looking up each column by name. A row lacking any of
            /// these columns makes the indexer throw ArgumentException, so the row should come from
            /// a table with this column set, such as one made by DataTable() below.
            /// </summary>
            public static _masteruser_DefaultSettingEdit FromDataRow(DataRow dataRow)
            {
                // Starting from new() means a field not assigned below keeps its zero value (null
                // for a string) instead of stopping compilation, so a new column has to be added
                // to this list by hand.
                _masteruser_DefaultSettingEdit result = new _masteruser_DefaultSettingEdit();
                // Convert.ToInt32 rounds a fractional cell to the nearest even number, so a double
                // 2.5 gives ID 2 and 3.5 gives 4. A DBNull cell throws InvalidCastException, and a
                // value outside the int range throws OverflowException.
                result.ID = Convert.ToInt32(dataRow["ID"]);
                // ToString on DBNull.Value returns "", so for every string field an empty database
                // value and a stored empty string read back the same.
                result.pricefml = dataRow["pricefml"].ToString();
                result.zhucaifml = dataRow["zhucaifml"].ToString();
                result.fucaifml = dataRow["fucaifml"].ToString();
                result.rengongfml = dataRow["rengongfml"].ToString();
                result.jixiefml = dataRow["jixiefml"].ToString();
                result.sunhaofml = dataRow["sunhaofml"].ToString();
                result.chengbenfml = dataRow["chengbenfml"].ToString();
                result.yunshufml = dataRow["yunshufml"].ToString();
                result.lirunfml = dataRow["lirunfml"].ToString();
                result.guanlifml = dataRow["guanlifml"].ToString();
                result.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
                result.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
                result.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
                result.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
                result.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
                result.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
                result.difficultyfml = dataRow["difficultyfml"].ToString();
                result.feedesignbase = dataRow["feedesignbase"].ToString();
                // A decimal cell passes through unchanged and an int cell 5 becomes 5m. A string
                // cell such as "0.05" is parsed with the current culture's decimal separator, and
                // DBNull throws InvalidCastException.
                result.feedesignrate = Convert.ToDecimal(dataRow["feedesignrate"]);
                result.feemanagebase = dataRow["feemanagebase"].ToString();
                result.feemanagerate = Convert.ToDecimal(dataRow["feemanagerate"]);
                result.feeclearbase = dataRow["feeclearbase"].ToString();
                result.feeclearrate = Convert.ToDecimal(dataRow["feeclearrate"]);
                result.feetaxbase = dataRow["feetaxbase"].ToString();
                result.feetaxrate = Convert.ToDecimal(dataRow["feetaxrate"]);
                result.feediscountbase = dataRow["feediscountbase"].ToString();
                result.feediscountrate = Convert.ToDecimal(dataRow["feediscountrate"]);
                return result;
            }

            /// <summary>
            /// Writes every field into an existing row under the matching column name. It does not
            /// add the row to a table, so the caller passes a row already made from a table with
            /// these columns, as ToDataTable does. A string longer than its column's MaxLength
            /// makes that assignment throw ArgumentException. Examples are a 201-character pricefml
            /// or a 51-character feetaxbase. Columns written before the failing one keep their new
            /// values.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                // ID is written too, so storing a record into a different row replaces that row's
                // ID with this one.
                dataRow["ID"] = ID;
                dataRow["pricefml"] = pricefml;
                dataRow["zhucaifml"] = zhucaifml;
                dataRow["fucaifml"] = fucaifml;
                dataRow["rengongfml"] = rengongfml;
                dataRow["jixiefml"] = jixiefml;
                dataRow["sunhaofml"] = sunhaofml;
                dataRow["chengbenfml"] = chengbenfml;
                dataRow["yunshufml"] = yunshufml;
                dataRow["lirunfml"] = lirunfml;
                dataRow["guanlifml"] = guanlifml;
                dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
                dataRow["fucaichengbenfml"] = fucaichengbenfml;
                dataRow["rengongchengbenfml"] = rengongchengbenfml;
                dataRow["jixiechengbenfml"] = jixiechengbenfml;
                dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
                dataRow["guanlichengbenfml"] = guanlichengbenfml;
                dataRow["difficultyfml"] = difficultyfml;
                dataRow["feedesignbase"] = feedesignbase;
                dataRow["feedesignrate"] = feedesignrate;
                dataRow["feemanagebase"] = feemanagebase;
                dataRow["feemanagerate"] = feemanagerate;
                dataRow["feeclearbase"] = feeclearbase;
                dataRow["feeclearrate"] = feeclearrate;
                dataRow["feetaxbase"] = feetaxbase;
                dataRow["feetaxrate"] = feetaxrate;
                dataRow["feediscountbase"] = feediscountbase;
                dataRow["feediscountrate"] = feediscountrate;
            }

            /// <summary>
            /// Reads the same columns as FromDataRow, but from the cells of a DevExpress tree node.
            /// A cell holding null makes ToString throw NullReferenceException, unlike a DBNull
            /// cell, which reads as "". Every cell here needs a value.
            /// </summary>
            public static _masteruser_DefaultSettingEdit FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
            {
                _masteruser_DefaultSettingEdit result = new _masteruser_DefaultSettingEdit();
                // The same rounding as the DataRow reader applies, so a node cell of 7.5 gives ID
                // 8.
                result.ID = Convert.ToInt32(Node["ID"]);
                result.pricefml = Node["pricefml"].ToString();
                result.zhucaifml = Node["zhucaifml"].ToString();
                result.fucaifml = Node["fucaifml"].ToString();
                result.rengongfml = Node["rengongfml"].ToString();
                result.jixiefml = Node["jixiefml"].ToString();
                result.sunhaofml = Node["sunhaofml"].ToString();
                result.chengbenfml = Node["chengbenfml"].ToString();
                result.yunshufml = Node["yunshufml"].ToString();
                result.lirunfml = Node["lirunfml"].ToString();
                result.guanlifml = Node["guanlifml"].ToString();
                result.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
                result.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
                result.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
                result.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
                result.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
                result.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
                result.difficultyfml = Node["difficultyfml"].ToString();
                result.feedesignbase = Node["feedesignbase"].ToString();
                result.feedesignrate = Convert.ToDecimal(Node["feedesignrate"]);
                result.feemanagebase = Node["feemanagebase"].ToString();
                result.feemanagerate = Convert.ToDecimal(Node["feemanagerate"]);
                result.feeclearbase = Node["feeclearbase"].ToString();
                result.feeclearrate = Convert.ToDecimal(Node["feeclearrate"]);
                result.feetaxbase = Node["feetaxbase"].ToString();
                result.feetaxrate = Convert.ToDecimal(Node["feetaxrate"]);
                result.feediscountbase = Node["feediscountbase"].ToString();
                result.feediscountrate = Convert.ToDecimal(Node["feediscountrate"]);
                return result;
            }

            /// <summary>
            /// Writes each field into the node cell of the same name that FromTreeListNode reads. A
            /// record read from one node and written to another therefore copies all 28 values, ID
            /// included.
            /// </summary>
            public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
            {
                Node["ID"] = ID;
                Node["pricefml"] = pricefml;
                Node["zhucaifml"] = zhucaifml;
                Node["fucaifml"] = fucaifml;
                Node["rengongfml"] = rengongfml;
                Node["jixiefml"] = jixiefml;
                Node["sunhaofml"] = sunhaofml;
                Node["chengbenfml"] = chengbenfml;
                Node["yunshufml"] = yunshufml;
                Node["lirunfml"] = lirunfml;
                Node["guanlifml"] = guanlifml;
                Node["zhucaichengbenfml"] = zhucaichengbenfml;
                Node["fucaichengbenfml"] = fucaichengbenfml;
                Node["rengongchengbenfml"] = rengongchengbenfml;
                Node["jixiechengbenfml"] = jixiechengbenfml;
                Node["yunshuchengbenfml"] = yunshuchengbenfml;
                Node["guanlichengbenfml"] = guanlichengbenfml;
                Node["difficultyfml"] = difficultyfml;
                Node["feedesignbase"] = feedesignbase;
                Node["feedesignrate"] = feedesignrate;
                Node["feemanagebase"] = feemanagebase;
                Node["feemanagerate"] = feemanagerate;
                Node["feeclearbase"] = feeclearbase;
                Node["feeclearrate"] = feeclearrate;
                Node["feetaxbase"] = feetaxbase;
                Node["feetaxrate"] = feetaxrate;
                Node["feediscountbase"] = feediscountbase;
                Node["feediscountrate"] = feediscountrate;
            }

            /// <summary>
            /// Returns ID 0, "" for every string and 0m for every rate. Using "" rather than the
            /// null a bare new() leaves means the write methods store empty text, and FromDataRow
            /// reads the same "" back.
            /// </summary>
            public static _masteruser_DefaultSettingEdit Default()
            {
                _masteruser_DefaultSettingEdit result = new _masteruser_DefaultSettingEdit();
                result.ID = 0;
                result.pricefml = "";
                result.zhucaifml = "";
                result.fucaifml = "";
                result.rengongfml = "";
                result.jixiefml = "";
                result.sunhaofml = "";
                result.chengbenfml = "";
                result.yunshufml = "";
                result.lirunfml = "";
                result.guanlifml = "";
                result.zhucaichengbenfml = "";
                result.fucaichengbenfml = "";
                result.rengongchengbenfml = "";
                result.jixiechengbenfml = "";
                result.yunshuchengbenfml = "";
                result.guanlichengbenfml = "";
                result.difficultyfml = "";
                result.feedesignbase = "";
                // The five rates start at 0m; the base strings beside them start empty.
                result.feedesignrate = 0m;
                result.feemanagebase = "";
                result.feemanagerate = 0m;
                result.feeclearbase = "";
                result.feeclearrate = 0m;
                result.feetaxbase = "";
                result.feetaxrate = 0m;
                result.feediscountbase = "";
                result.feediscountrate = 0m;
                return result;
            }

            /// <summary>
            /// Builds a table named "masteruser" with no rows, with one column per field in field
            /// order and no primary key. Two rows with the same ID are therefore accepted. The
            /// seventeen columns ending in fml take up to 200 characters, and the five fee base
            /// columns up to 50. MaxLength -1 on the int and decimal columns is the no-limit value.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable table = new DataTable("masteruser");
                table.Columns.Add("ID", typeof(int)).MaxLength = -1;
                table.Columns.Add("pricefml", typeof(string)).MaxLength = 200;
                table.Columns.Add("zhucaifml", typeof(string)).MaxLength = 200;
                table.Columns.Add("fucaifml", typeof(string)).MaxLength = 200;
                table.Columns.Add("rengongfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("jixiefml", typeof(string)).MaxLength = 200;
                table.Columns.Add("sunhaofml", typeof(string)).MaxLength = 200;
                table.Columns.Add("chengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("yunshufml", typeof(string)).MaxLength = 200;
                table.Columns.Add("lirunfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("guanlifml", typeof(string)).MaxLength = 200;
                table.Columns.Add("zhucaichengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("fucaichengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("rengongchengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("jixiechengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("yunshuchengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("guanlichengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("difficultyfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("feedesignbase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feedesignrate", typeof(decimal)).MaxLength = -1;
                table.Columns.Add("feemanagebase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feemanagerate", typeof(decimal)).MaxLength = -1;
                table.Columns.Add("feeclearbase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feeclearrate", typeof(decimal)).MaxLength = -1;
                table.Columns.Add("feetaxbase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feetaxrate", typeof(decimal)).MaxLength = -1;
                table.Columns.Add("feediscountbase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feediscountrate", typeof(decimal)).MaxLength = -1;
                return table;
            }

            /// <summary>
            /// Rows.Add() with no values appends a row holding column defaults and returns it.
            /// ToDataRow then fills that row, so the result is a new one-row table holding this
            /// record. If ToDataRow throws on a too-long string, the table is never returned.
            /// </summary>
            public DataTable ToDataTable()
            {
                DataTable table = DataTable();
                ToDataRow(table.Rows.Add());
                return table;
            }

            /// <summary>
            /// Adds one row per array element, in array order. An empty array gives a table with
            /// all columns but no rows, and a null array throws NullReferenceException when the
            /// foreach starts. If any element fails in ToDataRow, the exception leaves the method
            /// and the partly filled table is lost.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_DefaultSettingEdit[] Array)
            {
                DataTable table = DataTable();
                foreach (_masteruser_DefaultSettingEdit item in Array)
                {
                    item.ToDataRow(table.Rows.Add());
                }
                return table;
            }
        }

        /// <summary>
        /// Same column set as _masteruser_DefaultSettingEdit without ID. Its readers never touch an
        /// ID column, so they also accept rows from the Edit table, and its DataTable() has no ID
        /// column.
        /// </summary>
        public struct _masteruser_DefaultSettingGet
        {
            /// <summary>
            /// The seventeen fields ending in fml are strings, stored in 200-character columns by
            /// DataTable() below.
            /// </summary>
            public string pricefml;
            public string zhucaifml;
            public string fucaifml;
            public string rengongfml;
            public string jixiefml;
            public string sunhaofml;
            public string chengbenfml;
            public string yunshufml;
            public string lirunfml;
            public string guanlifml;
            public string zhucaichengbenfml;
            public string fucaichengbenfml;
            public string rengongchengbenfml;
            public string jixiechengbenfml;
            public string yunshuchengbenfml;
            public string guanlichengbenfml;
            public string difficultyfml;
            /// <summary>
            /// Each fee is a pair: a base string (50 characters in DataTable()) followed by its
            /// decimal rate. There are five pairs: design, manage, clear, tax and discount.
            /// </summary>
            public string feedesignbase;
            public decimal feedesignrate;
            public string feemanagebase;
            public decimal feemanagerate;
            public string feeclearbase;
            public decimal feeclearrate;
            public string feetaxbase;
            public decimal feetaxrate;
            public string feediscountbase;
            public decimal feediscountrate;

            /// <summary>
            /// Reads by column name with the same cell rules as the Edit reader. DBNull gives ""
            /// for the strings and throws InvalidCastException for the five rates.
            /// </summary>
            public static _masteruser_DefaultSettingGet FromDataRow(DataRow dataRow)
            {
                // Declared without new, so C# requires every field to be assigned before the
                // return below. Adding a field without a matching line here stops compilation,
                // which keeps this reader in step with the field list.
                _masteruser_DefaultSettingGet result;
                result.pricefml = dataRow["pricefml"].ToString();
                result.zhucaifml = dataRow["zhucaifml"].ToString();
                result.fucaifml = dataRow["fucaifml"].ToString();
                result.rengongfml = dataRow["rengongfml"].ToString();
                result.jixiefml = dataRow["jixiefml"].ToString();
                result.sunhaofml = dataRow["sunhaofml"].ToString();
                result.chengbenfml = dataRow["chengbenfml"].ToString();
                result.yunshufml = dataRow["yunshufml"].ToString();
                result.lirunfml = dataRow["lirunfml"].ToString();
                result.guanlifml = dataRow["guanlifml"].ToString();
                result.zhucaichengbenfml = dataRow["zhucaichengbenfml"].ToString();
                result.fucaichengbenfml = dataRow["fucaichengbenfml"].ToString();
                result.rengongchengbenfml = dataRow["rengongchengbenfml"].ToString();
                result.jixiechengbenfml = dataRow["jixiechengbenfml"].ToString();
                result.yunshuchengbenfml = dataRow["yunshuchengbenfml"].ToString();
                result.guanlichengbenfml = dataRow["guanlichengbenfml"].ToString();
                result.difficultyfml = dataRow["difficultyfml"].ToString();
                result.feedesignbase = dataRow["feedesignbase"].ToString();
                result.feedesignrate = Convert.ToDecimal(dataRow["feedesignrate"]);
                result.feemanagebase = dataRow["feemanagebase"].ToString();
                result.feemanagerate = Convert.ToDecimal(dataRow["feemanagerate"]);
                result.feeclearbase = dataRow["feeclearbase"].ToString();
                result.feeclearrate = Convert.ToDecimal(dataRow["feeclearrate"]);
                result.feetaxbase = dataRow["feetaxbase"].ToString();
                result.feetaxrate = Convert.ToDecimal(dataRow["feetaxrate"]);
                result.feediscountbase = dataRow["feediscountbase"].ToString();
                result.feediscountrate = Convert.ToDecimal(dataRow["feediscountrate"]);
                return result;
            }

            /// <summary>
            /// No ID column is written. Writing these settings into a row of the Edit table leaves
            /// that row's ID as it was.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["pricefml"] = pricefml;
                dataRow["zhucaifml"] = zhucaifml;
                dataRow["fucaifml"] = fucaifml;
                dataRow["rengongfml"] = rengongfml;
                dataRow["jixiefml"] = jixiefml;
                dataRow["sunhaofml"] = sunhaofml;
                dataRow["chengbenfml"] = chengbenfml;
                dataRow["yunshufml"] = yunshufml;
                dataRow["lirunfml"] = lirunfml;
                dataRow["guanlifml"] = guanlifml;
                dataRow["zhucaichengbenfml"] = zhucaichengbenfml;
                dataRow["fucaichengbenfml"] = fucaichengbenfml;
                dataRow["rengongchengbenfml"] = rengongchengbenfml;
                dataRow["jixiechengbenfml"] = jixiechengbenfml;
                dataRow["yunshuchengbenfml"] = yunshuchengbenfml;
                dataRow["guanlichengbenfml"] = guanlichengbenfml;
                dataRow["difficultyfml"] = difficultyfml;
                dataRow["feedesignbase"] = feedesignbase;
                dataRow["feedesignrate"] = feedesignrate;
                dataRow["feemanagebase"] = feemanagebase;
                dataRow["feemanagerate"] = feemanagerate;
                dataRow["feeclearbase"] = feeclearbase;
                dataRow["feeclearrate"] = feeclearrate;
                dataRow["feetaxbase"] = feetaxbase;
                dataRow["feetaxrate"] = feetaxrate;
                dataRow["feediscountbase"] = feediscountbase;
                dataRow["feediscountrate"] = feediscountrate;
            }

            /// <summary>
            /// Reads the same 27 cells from a tree node. No ID cell is read, and a null cell throws
            /// NullReferenceException on ToString.
            /// </summary>
            public static _masteruser_DefaultSettingGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
            {
                _masteruser_DefaultSettingGet result;
                result.pricefml = Node["pricefml"].ToString();
                result.zhucaifml = Node["zhucaifml"].ToString();
                result.fucaifml = Node["fucaifml"].ToString();
                result.rengongfml = Node["rengongfml"].ToString();
                result.jixiefml = Node["jixiefml"].ToString();
                result.sunhaofml = Node["sunhaofml"].ToString();
                result.chengbenfml = Node["chengbenfml"].ToString();
                result.yunshufml = Node["yunshufml"].ToString();
                result.lirunfml = Node["lirunfml"].ToString();
                result.guanlifml = Node["guanlifml"].ToString();
                result.zhucaichengbenfml = Node["zhucaichengbenfml"].ToString();
                result.fucaichengbenfml = Node["fucaichengbenfml"].ToString();
                result.rengongchengbenfml = Node["rengongchengbenfml"].ToString();
                result.jixiechengbenfml = Node["jixiechengbenfml"].ToString();
                result.yunshuchengbenfml = Node["yunshuchengbenfml"].ToString();
                result.guanlichengbenfml = Node["guanlichengbenfml"].ToString();
                result.difficultyfml = Node["difficultyfml"].ToString();
                result.feedesignbase = Node["feedesignbase"].ToString();
                result.feedesignrate = Convert.ToDecimal(Node["feedesignrate"]);
                result.feemanagebase = Node["feemanagebase"].ToString();
                result.feemanagerate = Convert.ToDecimal(Node["feemanagerate"]);
                result.feeclearbase = Node["feeclearbase"].ToString();
                result.feeclearrate = Convert.ToDecimal(Node["feeclearrate"]);
                result.feetaxbase = Node["feetaxbase"].ToString();
                result.feetaxrate = Convert.ToDecimal(Node["feetaxrate"]);
                result.feediscountbase = Node["feediscountbase"].ToString();
                result.feediscountrate = Convert.ToDecimal(Node["feediscountrate"]);
                return result;
            }

            /// <summary>
            /// Writes the 27 settings cells only. A node that also has an ID cell keeps its ID.
            /// </summary>
            public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
            {
                Node["pricefml"] = pricefml;
                Node["zhucaifml"] = zhucaifml;
                Node["fucaifml"] = fucaifml;
                Node["rengongfml"] = rengongfml;
                Node["jixiefml"] = jixiefml;
                Node["sunhaofml"] = sunhaofml;
                Node["chengbenfml"] = chengbenfml;
                Node["yunshufml"] = yunshufml;
                Node["lirunfml"] = lirunfml;
                Node["guanlifml"] = guanlifml;
                Node["zhucaichengbenfml"] = zhucaichengbenfml;
                Node["fucaichengbenfml"] = fucaichengbenfml;
                Node["rengongchengbenfml"] = rengongchengbenfml;
                Node["jixiechengbenfml"] = jixiechengbenfml;
                Node["yunshuchengbenfml"] = yunshuchengbenfml;
                Node["guanlichengbenfml"] = guanlichengbenfml;
                Node["difficultyfml"] = difficultyfml;
                Node["feedesignbase"] = feedesignbase;
                Node["feedesignrate"] = feedesignrate;
                Node["feemanagebase"] = feemanagebase;
                Node["feemanagerate"] = feemanagerate;
                Node["feeclearbase"] = feeclearbase;
                Node["feeclearrate"] = feeclearrate;
                Node["feetaxbase"] = feetaxbase;
                Node["feetaxrate"] = feetaxrate;
                Node["feediscountbase"] = feediscountbase;
                Node["feediscountrate"] = feediscountrate;
            }

            /// <summary>
            /// Unlike FromDataRow above, this starts from new(). A field left out below would
            /// silently stay null or zero rather than fail to compile.
            /// </summary>
            public static _masteruser_DefaultSettingGet Default()
            {
                _masteruser_DefaultSettingGet result = new _masteruser_DefaultSettingGet();
                result.pricefml = "";
                result.zhucaifml = "";
                result.fucaifml = "";
                result.rengongfml = "";
                result.jixiefml = "";
                result.sunhaofml = "";
                result.chengbenfml = "";
                result.yunshufml = "";
                result.lirunfml = "";
                result.guanlifml = "";
                result.zhucaichengbenfml = "";
                result.fucaichengbenfml = "";
                result.rengongchengbenfml = "";
                result.jixiechengbenfml = "";
                result.yunshuchengbenfml = "";
                result.guanlichengbenfml = "";
                result.difficultyfml = "";
                result.feedesignbase = "";
                result.feedesignrate = 0m;
                result.feemanagebase = "";
                result.feemanagerate = 0m;
                result.feeclearbase = "";
                result.feeclearrate = 0m;
                result.feetaxbase = "";
                result.feetaxrate = 0m;
                result.feediscountbase = "";
                result.feediscountrate = 0m;
                return result;
            }

            /// <summary>
            /// Same columns and lengths as the Edit table minus ID, under the same table name
            /// "masteruser". Tables from the two structs cannot be told apart by name, only by
            /// whether an ID column exists.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable table = new DataTable("masteruser");
                table.Columns.Add("pricefml", typeof(string)).MaxLength = 200;
                table.Columns.Add("zhucaifml", typeof(string)).MaxLength = 200;
                table.Columns.Add("fucaifml", typeof(string)).MaxLength = 200;
                table.Columns.Add("rengongfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("jixiefml", typeof(string)).MaxLength = 200;
                table.Columns.Add("sunhaofml", typeof(string)).MaxLength = 200;
                table.Columns.Add("chengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("yunshufml", typeof(string)).MaxLength = 200;
                table.Columns.Add("lirunfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("guanlifml", typeof(string)).MaxLength = 200;
                table.Columns.Add("zhucaichengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("fucaichengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("rengongchengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("jixiechengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("yunshuchengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("guanlichengbenfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("difficultyfml", typeof(string)).MaxLength = 200;
                table.Columns.Add("feedesignbase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feedesignrate", typeof(decimal)).MaxLength = -1;
                table.Columns.Add("feemanagebase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feemanagerate", typeof(decimal)).MaxLength = -1;
                table.Columns.Add("feeclearbase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feeclearrate", typeof(decimal)).MaxLength = -1;
                table.Columns.Add("feetaxbase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feetaxrate", typeof(decimal)).MaxLength = -1;
                table.Columns.Add("feediscountbase", typeof(string)).MaxLength = 50;
                table.Columns.Add("feediscountrate", typeof(decimal)).MaxLength = -1;
                return table;
            }

            /// <summary>
            /// Produces a one-row, 27-column table holding this record.
            /// </summary>
            public DataTable ToDataTable()
            {
                DataTable table = DataTable();
                ToDataRow(table.Rows.Add());
                return table;
            }

            /// <summary>
            /// Adds one row per element in array order. An empty array gives the empty 27-column
            /// table.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_DefaultSettingGet[] Array)
            {
                DataTable table = DataTable();
                foreach (_masteruser_DefaultSettingGet item in Array)
                {
                    item.ToDataRow(table.Rows.Add());
                }
                return table;
            }
        }

        /// <summary>
        /// Login record of four fields: ID, pswmd5 (up to 50 characters in DataTable()), memberkind
        /// and logintimes, each read and written by column name.
        /// </summary>
        public struct _masteruser_Login
        {
            public int ID;
            public string pswmd5;
            public int memberkind;
            public int logintimes;

            /// <summary>
            /// Every field except pswmd5 goes through Convert.ToInt32. A DBNull in ID, memberkind
            /// or logintimes throws InvalidCastException, while a DBNull pswmd5 becomes "". A
            /// decimal memberkind of 1.5 would round to 2.
            /// </summary>
            public static _masteruser_Login FromDataRow(DataRow dataRow)
            {
                // No new here either, so the compiler insists that all four fields are assigned
                // before the return.
                _masteruser_Login result;
                result.ID = Convert.ToInt32(dataRow["ID"]);
                result.pswmd5 = dataRow["pswmd5"].ToString();
                result.memberkind = Convert.ToInt32(dataRow["memberkind"]);
                result.logintimes = Convert.ToInt32(dataRow["logintimes"]);
                return result;
            }

            /// <summary>
            /// Writes all four columns including ID. A row from a table missing logintimes makes
            /// the last assignment throw ArgumentException after the first three are already
            /// written.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["ID"] = ID;
                dataRow["pswmd5"] = pswmd5;
                dataRow["memberkind"] = memberkind;
                dataRow["logintimes"] = logintimes;
            }

            /// <summary>
            /// Uses the same conversions, reading from tree node cells. A null pswmd5 cell throws
            /// NullReferenceException on ToString, and a null int cell converts to 0 through
            /// Convert.ToInt32.
            /// </summary>
            public static _masteruser_Login FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
            {
                _masteruser_Login result;
                result.ID = Convert.ToInt32(Node["ID"]);
                result.pswmd5 = Node["pswmd5"].ToString();
                result.memberkind = Convert.ToInt32(Node["memberkind"]);
                result.logintimes = Convert.ToInt32(Node["logintimes"]);
                return result;
            }

            public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
            {
                Node["ID"] = ID;
                Node["pswmd5"] = pswmd5;
                Node["memberkind"] = memberkind;
                Node["logintimes"] = logintimes;
            }

            /// <summary>
            /// Compiles without new only because all four fields are assigned. The result is ID 0,
            /// an empty pswmd5 and zero for memberkind and logintimes.
            /// </summary>
            public static _masteruser_Login Default()
            {
                _masteruser_Login result;
                result.ID = 0;
                result.pswmd5 = "";
                result.memberkind = 0;
                result.logintimes = 0;
                return result;
            }

            /// <summary>
            /// Columns are created in field order. pswmd5 is limited to 50 characters, so ToDataRow
            /// throws ArgumentException for a longer string, while the three int columns carry the
            /// no-limit -1.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable table = new DataTable("masteruser");
                table.Columns.Add("ID", typeof(int)).MaxLength = -1;
                table.Columns.Add("pswmd5", typeof(string)).MaxLength = 50;
                table.Columns.Add("memberkind", typeof(int)).MaxLength = -1;
                table.Columns.Add("logintimes", typeof(int)).MaxLength = -1;
                return table;
            }

            /// <summary>
            /// Produces a one-row, four-column table holding this login record.
            /// </summary>
            public DataTable ToDataTable()
            {
                DataTable table = DataTable();
                ToDataRow(table.Rows.Add());
                return table;
            }

            /// <summary>
            /// Adds one row per login record in array order. An empty array gives an empty
            /// four-column table, and duplicate IDs are kept, since no key is defined.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_Login[] Array)
            {
                DataTable table = DataTable();
                foreach (_masteruser_Login item in Array)
                {
                    item.ToDataRow(table.Rows.Add());
                }
                return table;
            }
        }

        /// <summary>
        /// Same as _masteruser_Login without logintimes. Rows built by this DataTable() have only
        /// three columns, so _masteruser_Login.FromDataRow on them would throw for the missing
        /// logintimes column.
        /// </summary>
        public struct _masteruser_LoginWXByAccount
        {
            public int ID;
            public string pswmd5;
            public int memberkind;

            /// <summary>
            /// Reads only ID, pswmd5 and memberkind. It also accepts a row from the four-column
            /// Login table and ignores its logintimes value.
            /// </summary>
            public static _masteruser_LoginWXByAccount FromDataRow(DataRow dataRow)
            {
                _masteruser_LoginWXByAccount result;
                result.ID = Convert.ToInt32(dataRow["ID"]);
                result.pswmd5 = dataRow["pswmd5"].ToString();
                result.memberkind = Convert.ToInt32(dataRow["memberkind"]);
                return result;
            }

            /// <summary>
            /// Writes three columns. Writing into a Login table row leaves that row's logintimes
            /// unchanged.
            /// </summary>
            public void ToDataRow(DataRow dataRow)
            {
                dataRow["ID"] = ID;
                dataRow["pswmd5"] = pswmd5;
                dataRow["memberkind"] = memberkind;
            }

            /// <summary>
            /// A null cell for pswmd5 throws on ToString, and null int cells convert to 0.
            /// </summary>
            public static _masteruser_LoginWXByAccount FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
            {
                _masteruser_LoginWXByAccount result;
                result.ID = Convert.ToInt32(Node["ID"]);
                result.pswmd5 = Node["pswmd5"].ToString();
                result.memberkind = Convert.ToInt32(Node["memberkind"]);
                return result;
            }

            /// <summary>
            /// Only three cells are written; any other cells on the node keep their values.
            /// </summary>
            public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
            {
                Node["ID"] = ID;
                Node["pswmd5"] = pswmd5;
                Node["memberkind"] = memberkind;
            }

            /// <summary>
            /// Also built without new, with all three fields assigned: ID 0, "" and 0.
            /// </summary>
            public static _masteruser_LoginWXByAccount Default()
            {
                _masteruser_LoginWXByAccount result;
                result.ID = 0;
                result.pswmd5 = "";
                result.memberkind = 0;
                return result;
            }

            /// <summary>
            /// Three columns in field order, with pswmd5 capped at 50 characters.
            /// </summary>
            public static DataTable DataTable()
            {
                DataTable table = new DataTable("masteruser");
                table.Columns.Add("ID", typeof(int)).MaxLength = -1;
                table.Columns.Add("pswmd5", typeof(string)).MaxLength = 50;
                table.Columns.Add("memberkind", typeof(int)).MaxLength = -1;
                return table;
            }

            public DataTable ToDataTable()
            {
                DataTable table = DataTable();
                ToDataRow(table.Rows.Add());
                return table;
            }

            /// <summary>
            /// Adds one row per element in array order; a null array throws NullReferenceException
            /// at the foreach.
            /// </summary>
            public static DataTable ArrayToDataTable(_masteruser_LoginWXByAccount[] Array)
            {
                DataTable table = DataTable();
                foreach (_masteruser_LoginWXByAccount item in Array)
                {
                    item.ToDataRow(table.Rows.Add());
                }
                return table;
            }
        }

        public partial struct _masteruser_LoginWXByOpenID
        {
            /// <summary>
            /// Account record with username in place of pswmd5, beside ID and memberkind.
            /// </summary>
            public int ID;
            public string username;
            public int memberkind;
        }
    }
