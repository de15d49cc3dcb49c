/*
 * Moves one record, an integer ID plus seventeen formula strings, between a plain struct and three
 * carriers: ADO.NET DataRows, DevExpress TreeList nodes and a DataTable whose schema DataTable()
 * builds. FromDataRow and FromTreeListNode read every field by column name, turning the ID into an
 * int and each formula into text with ToString. ToDataRow and ToTreeListNode write the same names
 * back. ToDataTable and ArrayToDataTable first build the schema, then add an empty row and let
 * ToDataRow fill it. So the column names in DataTable() must match the keys used in every
 * conversion method, and Default supplies a starting record with ID 0 and every formula empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public partial class DAL
{
	/// <summary>
	/// Being a struct, an instance is copied on assignment and when passed, so editing a copy
	/// returned by FromDataRow leaves the source row untouched until ToDataRow writes it back.
	/// </summary>
	public struct _masteruser_PriceAddNew
	{
		 /// <summary>
		 /// ID is the only non-string field; every reader converts it with Convert.ToInt32 while
		 /// the other seventeen fields go through ToString.
		 /// </summary>
		 public int    ID                ; //  Identity field(自动变化列)
		 /// <summary>
		 /// Nothing in the struct limits length; the 200-character cap is enforced only once a
		 /// value lands in a column made by DataTable(), where MaxLength makes a longer string
		 /// throw ArgumentException.
		 /// </summary>
		 public string pricefml          ; // pricefml          nvarchar(200) Nullable field(200 characters,200 bytes)(公式价格)
		 public string zhucaifml         ; // zhucaifml         nvarchar(200) Nullable field(200 characters,200 bytes)(主材公式)
		 public string fucaifml          ; // fucaifml          nvarchar(200) Nullable field(200 characters,200 bytes)(辅材公式)
		 public string rengongfml        ; // rengongfml        nvarchar(200) Nullable field(200 characters,200 bytes)(人工公式)
		 public string jixiefml          ; // jixiefml          nvarchar(200) Nullable field(200 characters,200 bytes)(机械公式)
		 public string sunhaofml         ; // sunhaofml         nvarchar(200) Nullable field(200 characters,200 bytes)(损耗公式)
		 public string chengbenfml       ; // chengbenfml       nvarchar(200) Nullable field(200 characters,200 bytes)(成本单价公式)
		 public string yunshufml         ; // yunshufml         nvarchar(200) Nullable field(200 characters,200 bytes)(运输公式)
		 public string lirunfml          ; // lirunfml          nvarchar(200) Nullable field(200 characters,200 bytes)(利润公式)
		 public string guanlifml         ; // guanlifml         nvarchar(200) Nullable field(200 characters,200 bytes)(管理费公式)
		 public string zhucaichengbenfml ; // zhucaichengbenfml nvarchar(200) Nullable field(200 characters,200 bytes)(主材成本公式)
		 public string fucaichengbenfml  ; // fucaichengbenfml  nvarchar(200) Nullable field(200 characters,200 bytes)(辅材成本公式)
		 public string rengongchengbenfml; // rengongchengbenfml nvarchar(200) Nullable field(200 characters,200 bytes)(人工成本公式)
		 public string jixiechengbenfml  ; // jixiechengbenfml  nvarchar(200) Nullable field(200 characters,200 bytes)(机械成本公式)
		 public string yunshuchengbenfml ; // yunshuchengbenfml nvarchar(200) Nullable field(200 characters,200 bytes)(运输成本公式)
		 public string guanlichengbenfml ; // guanlichengbenfml nvarchar(200) Nullable field(200 characters,200 bytes)(管理成本公式)
		 public string difficultyfml     ; // difficultyfml     nvarchar(200) Nullable field(200 characters,200 bytes)(难易度公式)

		 /// <summary>
		 /// Reads each column by name, so the row's table must have all eighteen columns or the
		 /// indexer throws ArgumentException; column order does not matter. A DBNull formula
		 /// becomes an empty string because DBNull.ToString returns String.Empty, e.g. a NULL
		 /// lirunfml reads as "" and not null, while a DBNull ID makes Convert.ToInt32 throw
		 /// InvalidCastException.
		 /// </summary>
		 public static _masteruser_PriceAddNew FromDataRow(DataRow dataRow)
		 {
			// The local starts unassigned, so C# definite assignment requires every field to be
			// set below before the return; a field added to the struct but not read here fails to
			// compile instead of silently defaulting.
			_masteruser_PriceAddNew	_masteruser_PriceAddNew;

			_masteruser_PriceAddNew.ID                 =                Convert.ToInt32 ( dataRow["ID"                ] );
			_masteruser_PriceAddNew.pricefml           =                    dataRow["pricefml"          ] . ToString()  ;
			_masteruser_PriceAddNew.zhucaifml          =                    dataRow["zhucaifml"         ] . ToString()  ;
			_masteruser_PriceAddNew.fucaifml           =                    dataRow["fucaifml"          ] . ToString()  ;
			_masteruser_PriceAddNew.rengongfml         =                    dataRow["rengongfml"        ] . ToString()  ;
			_masteruser_PriceAddNew.jixiefml           =                    dataRow["jixiefml"          ] . ToString()  ;
			_masteruser_PriceAddNew.sunhaofml          =                    dataRow["sunhaofml"         ] . ToString()  ;
			_masteruser_PriceAddNew.chengbenfml        =                    dataRow["chengbenfml"       ] . ToString()  ;
			_masteruser_PriceAddNew.yunshufml          =                    dataRow["yunshufml"         ] . ToString()  ;
			_masteruser_PriceAddNew.lirunfml           =                    dataRow["lirunfml"          ] . ToString()  ;
			_masteruser_PriceAddNew.guanlifml          =                    dataRow["guanlifml"         ] . ToString()  ;
			_masteruser_PriceAddNew.zhucaichengbenfml  =                    dataRow["zhucaichengbenfml" ] . ToString()  ;
			_masteruser_PriceAddNew.fucaichengbenfml   =                    dataRow["fucaichengbenfml"  ] . ToString()  ;
			_masteruser_PriceAddNew.rengongchengbenfml =                    dataRow["rengongchengbenfml"] . ToString()  ;
			_masteruser_PriceAddNew.jixiechengbenfml   =                    dataRow["jixiechengbenfml"  ] . ToString()  ;
			_masteruser_PriceAddNew.yunshuchengbenfml  =                    dataRow["yunshuchengbenfml" ] . ToString()  ;
			_masteruser_PriceAddNew.guanlichengbenfml  =                    dataRow["guanlichengbenfml" ] . ToString()  ;
			_masteruser_PriceAddNew.difficultyfml      =                    dataRow["difficultyfml"     ] . ToString()  ;

			return _masteruser_PriceAddNew;
		 }

		/// <summary>
		/// Writes every field into the given row by column name, ID first, so the row must belong
		/// to a table with these columns, such as one from DataTable(). In that table formula
		/// columns are capped at 200 characters, so a longer string throws ArgumentException at its
		/// own assignment, and the fields written before it keep their new values. A formula read
		/// from DBNull is written back as "", so a FromDataRow then ToDataRow round trip stores an
		/// empty string where NULL was.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{	
			dataRow["ID"                ] = ID                 ;
			dataRow["pricefml"          ] = pricefml           ;
			dataRow["zhucaifml"         ] = zhucaifml          ;
			dataRow["fucaifml"          ] = fucaifml           ;
			dataRow["rengongfml"        ] = rengongfml         ;
			dataRow["jixiefml"          ] = jixiefml           ;
			dataRow["sunhaofml"         ] = sunhaofml          ;
			dataRow["chengbenfml"       ] = chengbenfml        ;
			dataRow["yunshufml"         ] = yunshufml          ;
			dataRow["lirunfml"          ] = lirunfml           ;
			dataRow["guanlifml"         ] = guanlifml          ;
			dataRow["zhucaichengbenfml" ] = zhucaichengbenfml  ;
			dataRow["fucaichengbenfml"  ] = fucaichengbenfml   ;
			dataRow["rengongchengbenfml"] = rengongchengbenfml ;
			dataRow["jixiechengbenfml"  ] = jixiechengbenfml   ;
			dataRow["yunshuchengbenfml" ] = yunshuchengbenfml  ;
			dataRow["guanlichengbenfml" ] = guanlichengbenfml  ;
			dataRow["difficultyfml"     ] = difficultyfml      ;
		}

		 /// <summary>
		 /// Mirrors FromDataRow over a DevExpress TreeList node, indexing cells by the same column
		 /// names. Convert.ToInt32 yields 0 for a null ID, but a null formula cell makes ToString
		 /// throw NullReferenceException, so each formula cell must hold a value.
		 /// </summary>
		 public static _masteruser_PriceAddNew FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		 {
			_masteruser_PriceAddNew	_masteruser_PriceAddNew;

			_masteruser_PriceAddNew.ID                 =                 Convert.ToInt32   ( Node["ID"                ] );
			_masteruser_PriceAddNew.pricefml           =                                 Node["pricefml"          ] . ToString()  ;
			_masteruser_PriceAddNew.zhucaifml          =                                 Node["zhucaifml"         ] . ToString()  ;
			_masteruser_PriceAddNew.fucaifml           =                                 Node["fucaifml"          ] . ToString()  ;
			_masteruser_PriceAddNew.rengongfml         =                                 Node["rengongfml"        ] . ToString()  ;
			_masteruser_PriceAddNew.jixiefml           =                                 Node["jixiefml"          ] . ToString()  ;
			_masteruser_PriceAddNew.sunhaofml          =                                 Node["sunhaofml"         ] . ToString()  ;
			_masteruser_PriceAddNew.chengbenfml        =                                 Node["chengbenfml"       ] . ToString()  ;
			_masteruser_PriceAddNew.yunshufml          =                                 Node["yunshufml"         ] . ToString()  ;
			_masteruser_PriceAddNew.lirunfml           =                                 Node["lirunfml"          ] . ToString()  ;
			_masteruser_PriceAddNew.guanlifml          =                                 Node["guanlifml"         ] . ToString()  ;
			_masteruser_PriceAddNew.zhucaichengbenfml  =                                 Node["zhucaichengbenfml" ] . ToString()  ;
			_masteruser_PriceAddNew.fucaichengbenfml   =                                 Node["fucaichengbenfml"  ] . ToString()  ;
			_masteruser_PriceAddNew.rengongchengbenfml =                                 Node["rengongchengbenfml"] . ToString()  ;
			_masteruser_PriceAddNew.jixiechengbenfml   =                                 Node["jixiechengbenfml"  ] . ToString()  ;
			_masteruser_PriceAddNew.yunshuchengbenfml  =                                 Node["yunshuchengbenfml" ] . ToString()  ;
			_masteruser_PriceAddNew.guanlichengbenfml  =                                 Node["guanlichengbenfml" ] . ToString()  ;
			_masteruser_PriceAddNew.difficultyfml      =                                 Node["difficultyfml"     ] . ToString()  ;

			return _masteruser_PriceAddNew;
		 }

		/// <summary>
		/// Inverse of FromTreeListNode, writing the fields in the same order as ToDataRow. Nothing
		/// here checks length; the 200-character cap exists only in the columns built by
		/// DataTable().
		/// </summary>
		public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{	
			Node["ID"                ]             =                  ID       ;
			Node["pricefml"          ]             =               pricefml    ;
			Node["zhucaifml"         ]             =              zhucaifml    ;
			Node["fucaifml"          ]             =               fucaifml    ;
			Node["rengongfml"        ]             =             rengongfml    ;
			Node["jixiefml"          ]             =               jixiefml    ;
			Node["sunhaofml"         ]             =              sunhaofml    ;
			Node["chengbenfml"       ]             =            chengbenfml    ;
			Node["yunshufml"         ]             =              yunshufml    ;
			Node["lirunfml"          ]             =               lirunfml    ;
			Node["guanlifml"         ]             =              guanlifml    ;
			Node["zhucaichengbenfml" ]             =      zhucaichengbenfml    ;
			Node["fucaichengbenfml"  ]             =       fucaichengbenfml    ;
			Node["rengongchengbenfml"]             =     rengongchengbenfml    ;
			Node["jixiechengbenfml"  ]             =       jixiechengbenfml    ;
			Node["yunshuchengbenfml" ]             =      yunshuchengbenfml    ;
			Node["guanlichengbenfml" ]             =      guanlichengbenfml    ;
			Node["difficultyfml"     ]             =          difficultyfml    ;
		}

		 /// <summary>
		 /// Builds a blank record with ID 0 and every formula set to the empty string rather than
		 /// null. ToDataRow and ToTreeListNode on it therefore write no null references, and every
		 /// length cap is met.
		 /// </summary>
		 public static _masteruser_PriceAddNew Default()
		 {
			_masteruser_PriceAddNew	_masteruser_PriceAddNew;

			_masteruser_PriceAddNew.ID                 =          0     ; // Identity field
			_masteruser_PriceAddNew.pricefml           =        ""      ;
			_masteruser_PriceAddNew.zhucaifml          =        ""      ;
			_masteruser_PriceAddNew.fucaifml           =        ""      ;
			_masteruser_PriceAddNew.rengongfml         =        ""      ;
			_masteruser_PriceAddNew.jixiefml           =        ""      ;
			_masteruser_PriceAddNew.sunhaofml          =        ""      ;
			_masteruser_PriceAddNew.chengbenfml        =        ""      ;
			_masteruser_PriceAddNew.yunshufml          =        ""      ;
			_masteruser_PriceAddNew.lirunfml           =        ""      ;
			_masteruser_PriceAddNew.guanlifml          =        ""      ;
			_masteruser_PriceAddNew.zhucaichengbenfml  =        ""      ;
			_masteruser_PriceAddNew.fucaichengbenfml   =        ""      ;
			_masteruser_PriceAddNew.rengongchengbenfml =        ""      ;
			_masteruser_PriceAddNew.jixiechengbenfml   =        ""      ;
			_masteruser_PriceAddNew.yunshuchengbenfml  =        ""      ;
			_masteruser_PriceAddNew.guanlichengbenfml  =        ""      ;
			_masteruser_PriceAddNew.difficultyfml      =        ""      ;

			return _masteruser_PriceAddNew;		 
		 }

		 /// <summary>
		 /// Builds the schema whose column names the conversion methods must match: a table named
		 /// masteruser with an int ID and seventeen string columns. Their MaxLength of 200 makes a
		 /// DataRow reject longer text with ArgumentException, and the ID column's MaxLength of -1
		 /// is the no-limit value. Each call returns a new, empty table, so two callers never share
		 /// rows.
		 /// </summary>
		 public static DataTable DataTable()
		 {	
			DataTable dataTable = new DataTable("masteruser");

			// ID                 Identity field(自动变化列)
			dataTable.Columns.Add("ID", typeof(int   )).MaxLength = -1;

			// pricefml           Nullable field(200 characters,200 bytes)(公式价格)
			dataTable.Columns.Add("pricefml", typeof(string)).MaxLength = 200;

			// zhucaifml          Nullable field(200 characters,200 bytes)(主材公式)
			dataTable.Columns.Add("zhucaifml", typeof(string)).MaxLength = 200;

			// fucaifml           Nullable field(200 characters,200 bytes)(辅材公式)
			dataTable.Columns.Add("fucaifml", typeof(string)).MaxLength = 200;

			// rengongfml         Nullable field(200 characters,200 bytes)(人工公式)
			dataTable.Columns.Add("rengongfml", typeof(string)).MaxLength = 200;

			// jixiefml           Nullable field(200 characters,200 bytes)(机械公式)
			dataTable.Columns.Add("jixiefml", typeof(string)).MaxLength = 200;

			// sunhaofml          Nullable field(200 characters,200 bytes)(损耗公式)
			dataTable.Columns.Add("sunhaofml", typeof(string)).MaxLength = 200;

			// chengbenfml        Nullable field(200 characters,200 bytes)(成本单价公式)
			dataTable.Columns.Add("chengbenfml", typeof(string)).MaxLength = 200;

			// yunshufml          Nullable field(200 characters,200 bytes)(运输公式)
			dataTable.Columns.Add("yunshufml", typeof(string)).MaxLength = 200;

			// lirunfml           Nullable field(200 characters,200 bytes)(利润公式)
			dataTable.Columns.Add("lirunfml", typeof(string)).MaxLength = 200;

			// guanlifml          Nullable field(200 characters,200 bytes)(管理费公式)
			dataTable.Columns.Add("guanlifml", typeof(string)).MaxLength = 200;

			// zhucaichengbenfml  Nullable field(200 characters,200 bytes)(主材成本公式)
			dataTable.Columns.Add("zhucaichengbenfml", typeof(string)).MaxLength = 200;

			// fucaichengbenfml   Nullable field(200 characters,200 bytes)(辅材成本公式)
			dataTable.Columns.Add("fucaichengbenfml", typeof(string)).MaxLength = 200;

			// rengongchengbenfml Nullable field(200 characters,200 bytes)(人工成本公式)
			dataTable.Columns.Add("rengongchengbenfml", typeof(string)).MaxLength = 200;

			// jixiechengbenfml   Nullable field(200 characters,200 bytes)(机械成本公式)
			dataTable.Columns.Add("jixiechengbenfml", typeof(string)).MaxLength = 200;

			// yunshuchengbenfml  Nullable field(200 characters,200 bytes)(运输成本公式)
			dataTable.Columns.Add("yunshuchengbenfml", typeof(string)).MaxLength = 200;

			// guanlichengbenfml  Nullable field(200 characters,200 bytes)(管理成本公式)
			dataTable.Columns.Add("guanlichengbenfml", typeof(string)).MaxLength = 200;

			// difficultyfml      Nullable field(200 characters,200 bytes)(难易度公式)
			dataTable.Columns.Add("difficultyfml", typeof(string)).MaxLength = 200;
	
			return dataTable;
		 }

		/// <summary>
		/// Wraps this single record in a new one-row table. Rows.Add with an empty object array
		/// appends a row of column defaults and returns it, and ToDataRow then overwrites every
		/// column. Because the row is already attached, each assignment is checked against the
		/// column caps, e.g. a 201-character pricefml throws here.
		/// </summary>
		public DataTable ToDataTable()
		{
			var dataTable = DataTable();	

			this.ToDataRow(dataTable.Rows.Add(new object[] {}));
	
			return dataTable;
		}

		/// <summary>
		/// Builds one table for many records, with one row per element in array order. An empty
		/// array yields a table with columns and no rows, and a null array throws
		/// NullReferenceException at the foreach. Each element is copied into v, so ToDataRow reads
		/// its values without changing the array.
		/// </summary>
		public static DataTable ArrayToDataTable(_masteruser_PriceAddNew[] Array)
		{
			var dataTable = DataTable();

			foreach(var v in Array)
			{
				v.ToDataRow(dataTable.Rows.Add(new object[] {}));
			};
	
			return dataTable;
		}
	}

}
