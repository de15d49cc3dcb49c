/*
 * Holds an integer ID and twenty report titles, and maps them by column name to and from ADO.NET
 * DataRows and DevExpress TreeList nodes. FromDataRow and FromTreeListNode build an instance, and
 * ToDataRow and ToTreeListNode copy one back out. Default gives a blank instance to fill in. Its
 * fields and column names match those of _masteruser_RPT2017TitleEdit one for one, so ToDataRow
 * here can fill a row of the table built by that struct's DataTable().
 */
using System;
using System.Data;
using System.Data.SqlClient;

public partial class DAL
{
	public partial struct _masteruser_RPT2017TitleGet
	{                                                                                             
		 /// <summary>
		 /// Both readers pass ID through Convert.ToInt32 and turn the twenty titles into strings
		 /// with ToString, so a NULL title cell read from a DataRow becomes "" rather than null.
		 /// </summary>
		 public int    ID              ;  //  Identity field                                    
		 public string report1title1   ; // report1title1   Nullable field
		 public string report1title2   ; // report1title2   Nullable field
		 public string report2title1   ; // report2title1   Nullable field
		 public string report2title2   ; // report2title2   Nullable field
		 public string report3title1   ; // report3title1   Nullable field
		 public string report3title2   ; // report3title2   Nullable field
		 public string report4title1   ; // report4title1   Nullable field
		 public string report4title2   ; // report4title2   Nullable field
		 public string report5title1   ; // report5title1   Nullable field
		 public string report5title2   ; // report5title2   Nullable field
		 public string report6title1   ; // report6title1   Nullable field
		 public string report6title2   ; // report6title2   Nullable field
		 public string report7title1   ; // report7title1   Nullable field
		 public string report7title2   ; // report7title2   Nullable field
		 public string report8title1   ; // report8title1   Nullable field
		 public string report8title2   ; // report8title2   Nullable field
		 public string report9title1   ; // report9title1   Nullable field
		 public string report9title2   ; // report9title2   Nullable field
		 public string report10title1  ; // report10title1  Nullable field
		 public string report10title2  ; // report10title2  Nullable field

		 /// <summary>
		 /// Reads all twenty-one columns by name; a table lacking any of them makes the indexer
		 /// throw ArgumentException, and extra columns are ignored. Each title goes through
		 /// ToString, so DBNull gives "", e.g. a NULL report10title1 reads as "", and NULL cannot
		 /// be told apart from an empty title afterwards.
		 /// </summary>
		 public static _masteruser_RPT2017TitleGet FromDataRow(DataRow dataRow)
		 {
			// Starts unassigned, so definite assignment forces every field to be set before the
			// return; a new field not read below is a compile error.
			_masteruser_RPT2017TitleGet	_masteruser_RPT2017TitleGet;

			// Convert.ToInt32 handles any IConvertible value, e.g. a long 5 or the string "5" give
			// 5, but a DBNull ID throws InvalidCastException and a value outside int range throws
			// OverflowException.
			_masteruser_RPT2017TitleGet.ID               =                   Convert.ToInt32 ( dataRow["ID"              ] );
			_masteruser_RPT2017TitleGet.report1title1    =                       dataRow["report1title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report1title2    =                       dataRow["report1title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report2title1    =                       dataRow["report2title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report2title2    =                       dataRow["report2title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report3title1    =                       dataRow["report3title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report3title2    =                       dataRow["report3title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report4title1    =                       dataRow["report4title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report4title2    =                       dataRow["report4title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report5title1    =                       dataRow["report5title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report5title2    =                       dataRow["report5title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report6title1    =                       dataRow["report6title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report6title2    =                       dataRow["report6title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report7title1    =                       dataRow["report7title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report7title2    =                       dataRow["report7title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report8title1    =                       dataRow["report8title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report8title2    =                       dataRow["report8title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report9title1    =                       dataRow["report9title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report9title2    =                       dataRow["report9title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report10title1   =                       dataRow["report10title1"  ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report10title2   =                       dataRow["report10title2"  ] . ToString()  ;

			return _masteruser_RPT2017TitleGet;
		 }

		/// <summary>
		/// Writes ID and then the titles in report order into the row by name, so the row's table
		/// needs these columns or the indexer throws ArgumentException. A title that came from NULL
		/// is written as "", so reading then writing back replaces NULL with an empty string.
		/// </summary>
		public void ToDataRow(DataRow dataRow)
		{	
			dataRow["ID"              ] = ID               ;
			dataRow["report1title1"   ] = report1title1    ;
			dataRow["report1title2"   ] = report1title2    ;
			dataRow["report2title1"   ] = report2title1    ;
			dataRow["report2title2"   ] = report2title2    ;
			dataRow["report3title1"   ] = report3title1    ;
			dataRow["report3title2"   ] = report3title2    ;
			dataRow["report4title1"   ] = report4title1    ;
			dataRow["report4title2"   ] = report4title2    ;
			dataRow["report5title1"   ] = report5title1    ;
			dataRow["report5title2"   ] = report5title2    ;
			dataRow["report6title1"   ] = report6title1    ;
			dataRow["report6title2"   ] = report6title2    ;
			dataRow["report7title1"   ] = report7title1    ;
			dataRow["report7title2"   ] = report7title2    ;
			dataRow["report8title1"   ] = report8title1    ;
			dataRow["report8title2"   ] = report8title2    ;
			dataRow["report9title1"   ] = report9title1    ;
			dataRow["report9title2"   ] = report9title2    ;
			dataRow["report10title1"  ] = report10title1   ;
			dataRow["report10title2"  ] = report10title2   ;
		}

		 /// <summary>
		 /// Same mapping as FromDataRow, but over the cells of a DevExpress TreeList node. A null
		 /// ID cell converts to 0, while a null title cell makes ToString throw
		 /// NullReferenceException, so every title cell must hold a value.
		 /// </summary>
		 public static _masteruser_RPT2017TitleGet FromTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		 {
			_masteruser_RPT2017TitleGet	_masteruser_RPT2017TitleGet;

			_masteruser_RPT2017TitleGet.ID               =                    Convert.ToInt32   ( Node["ID"              ] );
			_masteruser_RPT2017TitleGet.report1title1    =                                     Node["report1title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report1title2    =                                     Node["report1title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report2title1    =                                     Node["report2title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report2title2    =                                     Node["report2title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report3title1    =                                     Node["report3title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report3title2    =                                     Node["report3title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report4title1    =                                     Node["report4title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report4title2    =                                     Node["report4title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report5title1    =                                     Node["report5title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report5title2    =                                     Node["report5title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report6title1    =                                     Node["report6title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report6title2    =                                     Node["report6title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report7title1    =                                     Node["report7title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report7title2    =                                     Node["report7title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report8title1    =                                     Node["report8title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report8title2    =                                     Node["report8title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report9title1    =                                     Node["report9title1"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report9title2    =                                     Node["report9title2"   ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report10title1   =                                     Node["report10title1"  ] . ToString()  ;
			_masteruser_RPT2017TitleGet.report10title2   =                                     Node["report10title2"  ] . ToString()  ;

			return _masteruser_RPT2017TitleGet;
		 }

		/// <summary>
		/// Inverse of FromTreeListNode, writing ID and each title into the node's cells under the
		/// same names used for reading.
		/// </summary>
		public void ToTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode Node)
		{	
			Node["ID"              ]             =                  ID       ;
			Node["report1title1"   ]             =               report1title1    ;
			Node["report1title2"   ]             =               report1title2    ;
			Node["report2title1"   ]             =               report2title1    ;
			Node["report2title2"   ]             =               report2title2    ;
			Node["report3title1"   ]             =               report3title1    ;
			Node["report3title2"   ]             =               report3title2    ;
			Node["report4title1"   ]             =               report4title1    ;
			Node["report4title2"   ]             =               report4title2    ;
			Node["report5title1"   ]             =               report5title1    ;
			Node["report5title2"   ]             =               report5title2    ;
			Node["report6title1"   ]             =               report6title1    ;
			Node["report6title2"   ]             =               report6title2    ;
			Node["report7title1"   ]             =               report7title1    ;
			Node["report7title2"   ]             =               report7title2    ;
			Node["report8title1"   ]             =               report8title1    ;
			Node["report8title2"   ]             =               report8title2    ;
			Node["report9title1"   ]             =               report9title1    ;
			Node["report9title2"   ]             =               report9title2    ;
			Node["report10title1"  ]             =               report10title1   ;
			Node["report10title2"  ]             =               report10title2   ;
		}

		 /// <summary>
		 /// Blank record: every title is "" rather than null, so the values can be written out or
		 /// have ToString called on them without a null check.
		 /// </summary>
		 public static _masteruser_RPT2017TitleGet Default()
		 {
			_masteruser_RPT2017TitleGet	_masteruser_RPT2017TitleGet;

			// 0 is also what Convert.ToInt32 returns for a null ID cell in FromTreeListNode, so a
			// Default record and a node with an empty ID cell carry the same ID.
			_masteruser_RPT2017TitleGet.ID               =          0     ; // Identity field
			_masteruser_RPT2017TitleGet.report1title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report1title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report2title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report2title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report3title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report3title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report4title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report4title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report5title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report5title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report6title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report6title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report7title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report7title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report8title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report8title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report9title1    =        ""      ;
			_masteruser_RPT2017TitleGet.report9title2    =        ""      ;
			_masteruser_RPT2017TitleGet.report10title1   =        ""      ;
			_masteruser_RPT2017TitleGet.report10title2   =        ""      ;

			return _masteruser_RPT2017TitleGet;		 
		 }
	}

}
