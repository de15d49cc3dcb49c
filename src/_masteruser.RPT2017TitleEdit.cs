/*
 * Moves one record, an integer ID plus twenty title strings named reportNtitle1 and reportNtitle2
 * for N from 1 to 10, between a struct, ADO.NET DataRows, DevExpress TreeList nodes and a
 * DataTable built by DataTable(). Reads go through FromDataRow or FromTreeListNode, which look up
 * each column by name and convert titles with ToString. Writes go through ToDataRow or
 * ToTreeListNode with the same names. ToDataTable and ArrayToDataTable create the schema, append
 * empty rows and let ToDataRow fill them, so renaming a column means changing it in all six
 * mapping methods at once. Default yields ID 0 and every title empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public partial class DAL
{
	/// <summary>
	/// A struct, so copies are independent: changing a title on a copy returned by FromDataRow
	/// never touches the source row until ToDataRow writes it back.
	/// </summary>
	public struct _masteruser_RPT2017TitleEdit
	{                                                                                             
		 /// <summary>
		 /// ID is the only field converted with Convert.ToInt32; all twenty titles are plain
		 /// strings.
		 /// </summary>
		 public int    ID               ; //  Identity field                                    
		 /// <summary>
		 /// The nvarchar(max) sizing shows up in DataTable() as MaxLength int.MaxValue, so titles
		 /// have no practical length cap in that table, unlike the 200-character formula columns of
		 /// _masteruser_PriceAddNew.
		 /// </summary>
		 public string report1title1    ; // report1title1    nvarchar(max) Nullable field
		 public string report1title2    ; // report1title2    nvarchar(max) Nullable field
		 public string report2title1    ; // report2title1    nvarchar(max) Nullable field
		 public string report2title2    ; // report2title2    nvarchar(max) Nullable field
		 public string report3title1    ; // report3title1    nvarchar(max) Nullable field
		 public string report3title2    ; // report3title2    nvarchar(max) Nullable field
		 public string report4title1    ; // report4title1    nvarchar(max) Nullable field
		 public string report4title2    ; // report4title2    nvarchar(max) Nullable field
		 public string report5title1    ; // report5title1    nvarchar(max) Nullable field
		 public string report5title2    ; // report5title2    nvarchar(max) Nullable field
		 public string report6title1    ; // report6title1    nvarchar(max) Nullable field
		 public string report6title2    ; // report6title2    nvarchar(max) Nullable field
		 public string report7title1    ; // report7title1    nvarchar(max) Nullable field
		 public string report7title2    ; // report7title2    nvarchar(max) Nullable field
		 public string report8title1    ; // report8title1    nvarchar(max) Nullable field
		 public string report8title2    ; // report8title2    nvarchar(max) Nullable field
		 public string report9title1    ; // report9title1    nvarchar(max) Nullable field
		 public string report9title2    ; // report9title2    nvarchar(max) Nullable field
		 public string report10title1   ; // report10title1   nvarchar(max) Nullable field
		 public string report10title2   ; // report10title2   nvarchar(max) Nullable field

		 /// <summary>
		 /// Looks up all twenty-one columns by name, so a table lacking one throws
		 /// ArgumentException from the indexer, while extra columns are ignored. A NULL title
		 /// arrives as DBNull and ToString turns it into "", e.g. a row whose report3title2 is NULL
		 /// gives report3title2 == "", so callers cannot tell NULL from an empty title. A DBNull ID
		 /// throws InvalidCastException from Convert.ToInt32.
		 /// </summary>
		 public static _masteruser_RPT2017TitleEdit FromDataRow(DataRow dataRow)
		 {
			// Left unassigned, so definite assignment forces all twenty-one fields to be set
			// before the return; skipping one is a compile error rather than a silent default.
			_masteruser_RPT2017TitleEdit	_masteruser_RPT2017TitleEdit;

			// Convert.ToInt32 accepts any IConvertible cell, e.g. a long 42 or the string "42"
			// both give 42, while a value beyond int range throws OverflowException.
			_masteruser_RPT2017TitleEdit.ID                 =                   Convert.ToInt32 ( dataRow["ID"               ] );
			_masteruser_RPT2017TitleEdit.report1title1      =                       dataRow["report1title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report1title2      =                       dataRow["report1title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report2title1      =                       dataRow["report2title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report2title2      =                       dataRow["report2title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report3title1      =                       dataRow["report3title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report3title2      =                       dataRow["report3title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report4title1      =                       dataRow["report4title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report4title2      =                       dataRow["report4title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report5title1      =                       dataRow["report5title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report5title2      =                       dataRow["report5title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report6title1      =                       dataRow["report6title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report6title2      =                       dataRow["report6title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report7title1      =                       dataRow["report7title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report7title2      =                       dataRow["report7title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report8title1      =                       dataRow["report8title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report8title2      =                       dataRow["report8title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report9title1      =                       dataRow["report9title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report9title2      =                       dataRow["report9title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report10title1     =                       dataRow["report10title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report10title2     =                       dataRow["report10title2"   ] . ToString()  ;

			return _masteruser_RPT2017TitleEdit;
		 }

		/// <summary>
		/// Assigns every field to the row by name, ID first and then the titles in report order.
		/// The target row needs these columns; with a table from DataTable() the int.MaxValue caps
		/// never reject a title. Titles read from NULL come back as "", so a FromDataRow then
		/// ToDataRow round trip stores empty strings where NULL was.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{	
			dataRow["ID"               ] = ID                ;
			dataRow["report1title1"    ] = report1title1     ;
			dataRow["report1title2"    ] = report1title2     ;
			dataRow["report2title1"    ] = report2title1     ;
			dataRow["report2title2"    ] = report2title2     ;
			dataRow["report3title1"    ] = report3title1     ;
			dataRow["report3title2"    ] = report3title2     ;
			dataRow["report4title1"    ] = report4title1     ;
			dataRow["report4title2"    ] = report4title2     ;
			dataRow["report5title1"    ] = report5title1     ;
			dataRow["report5title2"    ] = report5title2     ;
			dataRow["report6title1"    ] = report6title1     ;
			dataRow["report6title2"    ] = report6title2     ;
			dataRow["report7title1"    ] = report7title1     ;
			dataRow["report7title2"    ] = report7title2     ;
			dataRow["report8title1"    ] = report8title1     ;
			dataRow["report8title2"    ] = report8title2     ;
			dataRow["report9title1"    ] = report9title1     ;
			dataRow["report9title2"    ] = report9title2     ;
			dataRow["report10title1"   ] = report10title1    ;
			dataRow["report10title2"   ] = report10title2    ;
		}

		 /// <summary>
		 /// Same mapping as FromDataRow but reading DevExpress TreeList cells. A null ID cell
		 /// converts to 0 through Convert.ToInt32, while a null title cell makes ToString throw
		 /// NullReferenceException before the struct is returned.
		 /// </summary>
		 public static _masteruser_RPT2017TitleEdit FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		 {
			_masteruser_RPT2017TitleEdit	_masteruser_RPT2017TitleEdit;

			_masteruser_RPT2017TitleEdit.ID                 =                    Convert.ToInt32   ( Node["ID"               ] );
			_masteruser_RPT2017TitleEdit.report1title1      =                                     Node["report1title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report1title2      =                                     Node["report1title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report2title1      =                                     Node["report2title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report2title2      =                                     Node["report2title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report3title1      =                                     Node["report3title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report3title2      =                                     Node["report3title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report4title1      =                                     Node["report4title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report4title2      =                                     Node["report4title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report5title1      =                                     Node["report5title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report5title2      =                                     Node["report5title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report6title1      =                                     Node["report6title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report6title2      =                                     Node["report6title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report7title1      =                                     Node["report7title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report7title2      =                                     Node["report7title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report8title1      =                                     Node["report8title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report8title2      =                                     Node["report8title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report9title1      =                                     Node["report9title1"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report9title2      =                                     Node["report9title2"    ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report10title1     =                                     Node["report10title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleEdit.report10title2     =                                     Node["report10title2"   ] . ToString()  ;

			return _masteruser_RPT2017TitleEdit;
		 }

		/// <summary>
		/// Inverse of FromTreeListNode: pushes ID and all twenty titles into the node's cells under
		/// the same names and in the same order as ToDataRow uses.
		/// </summary>
		public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{	
			Node["ID"               ]             =                  ID       ;
			Node["report1title1"    ]             =               report1title1    ;
			Node["report1title2"    ]             =               report1title2    ;
			Node["report2title1"    ]             =               report2title1    ;
			Node["report2title2"    ]             =               report2title2    ;
			Node["report3title1"    ]             =               report3title1    ;
			Node["report3title2"    ]             =               report3title2    ;
			Node["report4title1"    ]             =               report4title1    ;
			Node["report4title2"    ]             =               report4title2    ;
			Node["report5title1"    ]             =               report5title1    ;
			Node["report5title2"    ]             =               report5title2    ;
			Node["report6title1"    ]             =               report6title1    ;
			Node["report6title2"    ]             =               report6title2    ;
			Node["report7title1"    ]             =               report7title1    ;
			Node["report7title2"    ]             =               report7title2    ;
			Node["report8title1"    ]             =               report8title1    ;
			Node["report8title2"    ]             =               report8title2    ;
			Node["report9title1"    ]             =               report9title1    ;
			Node["report9title2"    ]             =               report9title2    ;
			Node["report10title1"   ]             =               report10title1   ;
			Node["report10title2"   ]             =               report10title2   ;
		}

		 /// <summary>
		 /// Blank record with ID 0 and every title "", not null, so its values can be written or
		 /// have ToString called on them without a null check.
		 /// </summary>
		 public static _masteruser_RPT2017TitleEdit Default()
		 {
			_masteruser_RPT2017TitleEdit	_masteruser_RPT2017TitleEdit;

			_masteruser_RPT2017TitleEdit.ID                 =          0     ; // Identity field
			_masteruser_RPT2017TitleEdit.report1title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report1title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report2title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report2title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report3title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report3title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report4title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report4title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report5title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report5title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report6title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report6title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report7title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report7title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report8title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report8title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report9title1      =        ""      ;
			_masteruser_RPT2017TitleEdit.report9title2      =        ""      ;
			_masteruser_RPT2017TitleEdit.report10title1     =        ""      ;
			_masteruser_RPT2017TitleEdit.report10title2     =        ""      ;

			return _masteruser_RPT2017TitleEdit;		 
		 }

		 /// <summary>
		 /// Creates a fresh, empty table whose columns match the names used by every conversion
		 /// method. The int ID has MaxLength -1, meaning no limit, and the twenty string titles
		 /// have MaxLength int.MaxValue, which leaves length effectively unlimited. A field added
		 /// to the struct needs a matching column here, or ToDataRow on this table throws
		 /// ArgumentException for the unknown name.
		 /// </summary>
		 public static DataTable DataTable()
		 {	
			// Every table built here is named masteruser, the same name the other _masteruser
			// structs give their tables, so the name alone does not tell which struct's schema a
			// table follows.
			DataTable dataTable = new DataTable("masteruser");

			// ID                 Identity field
			dataTable.Columns.Add("ID", typeof(int   )).MaxLength = -1;

			// report1title1      Nullable field
			dataTable.Columns.Add("report1title1", typeof(string)).MaxLength = int.MaxValue;

			// report1title2      Nullable field
			dataTable.Columns.Add("report1title2", typeof(string)).MaxLength = int.MaxValue;

			// report2title1      Nullable field
			dataTable.Columns.Add("report2title1", typeof(string)).MaxLength = int.MaxValue;

			// report2title2      Nullable field
			dataTable.Columns.Add("report2title2", typeof(string)).MaxLength = int.MaxValue;

			// report3title1      Nullable field
			dataTable.Columns.Add("report3title1", typeof(string)).MaxLength = int.MaxValue;

			// report3title2      Nullable field
			dataTable.Columns.Add("report3title2", typeof(string)).MaxLength = int.MaxValue;

			// report4title1      Nullable field
			dataTable.Columns.Add("report4title1", typeof(string)).MaxLength = int.MaxValue;

			// report4title2      Nullable field
			dataTable.Columns.Add("report4title2", typeof(string)).MaxLength = int.MaxValue;

			// report5title1      Nullable field
			dataTable.Columns.Add("report5title1", typeof(string)).MaxLength = int.MaxValue;

			// report5title2      Nullable field
			dataTable.Columns.Add("report5title2", typeof(string)).MaxLength = int.MaxValue;

			// report6title1      Nullable field
			dataTable.Columns.Add("report6title1", typeof(string)).MaxLength = int.MaxValue;

			// report6title2      Nullable field
			dataTable.Columns.Add("report6title2", typeof(string)).MaxLength = int.MaxValue;

			// report7title1      Nullable field
			dataTable.Columns.Add("report7title1", typeof(string)).MaxLength = int.MaxValue;

			// report7title2      Nullable field
			dataTable.Columns.Add("report7title2", typeof(string)).MaxLength = int.MaxValue;

			// report8title1      Nullable field
			dataTable.Columns.Add("report8title1", typeof(string)).MaxLength = int.MaxValue;

			// report8title2      Nullable field
			dataTable.Columns.Add("report8title2", typeof(string)).MaxLength = int.MaxValue;

			// report9title1      Nullable field
			dataTable.Columns.Add("report9title1", typeof(string)).MaxLength = int.MaxValue;

			// report9title2      Nullable field
			dataTable.Columns.Add("report9title2", typeof(string)).MaxLength = int.MaxValue;

			// report10title1     Nullable field
			dataTable.Columns.Add("report10title1", typeof(string)).MaxLength = int.MaxValue;

			// report10title2     Nullable field
			dataTable.Columns.Add("report10title2", typeof(string)).MaxLength = int.MaxValue;
	
			return dataTable;
		 }

		/// <summary>
		/// Builds a one-row table for this record. The empty object array makes Rows.Add append a
		/// row of column defaults and hand it back, and ToDataRow then fills every column, so no
		/// default survives in the result.
		/// </summary>
		public DataTable ToDataTable()
		{
			var dataTable = DataTable();	

			this.ToDataRow(dataTable.Rows.Add(new object[] {}));
	
			return dataTable;
		}

		/// <summary>
		/// One row per array element, added in array order, each filled by ToDataRow on a copy of
		/// the element. An empty array returns the bare schema, and a null array throws
		/// NullReferenceException when the foreach starts.
		/// </summary>
		public static DataTable ArrayToDataTable(_masteruser_RPT2017TitleEdit[] Array)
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
