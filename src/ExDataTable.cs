/*
 * Adds DataTable helpers: the AddColumnsAndFillValue overloads append a typed column and set it to
 * one value in each existing row, FillDefaultValue replaces DBNull cells with a default for their
 * type, and AsBytes serializes the table and its schema as XML bytes. The overloads differ only in
 * the column type they create.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;

/// <summary>
/// System.Data.DataTable类的扩展方法类
/// </summary>
public static class ExDataTable
{

	/// <summary>
	/// 将列填充为指定值
	/// </summary>
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, bool Value)
	{
		// Columns.Add throws DuplicateNameException if the name already exists, before any row is
		// changed.
		dataTable.Columns.Add(Name, typeof(bool));
		// ToList takes a snapshot of the current rows; rows added later get the column's default,
		// which is DBNull.
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, string Value)
	{
		dataTable.Columns.Add(Name, typeof(string));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, byte[] Value)
	{
		dataTable.Columns.Add(Name, typeof(byte[]));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, long Value)
	{
		dataTable.Columns.Add(Name, typeof(Int64));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, long[] Value)
	{
		dataTable.Columns.Add(Name, typeof(Int64[]));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, uint Value)
	{
		dataTable.Columns.Add(Name, typeof(UInt32));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, int Value)
	{
		dataTable.Columns.Add(Name, typeof(Int32));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, int[] Value)
	{
		dataTable.Columns.Add(Name, typeof(Int32[]));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, decimal Value)
	{
		dataTable.Columns.Add(Name, typeof(decimal));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValue(this DataTable dataTable, string Name, DateTime Value)
	{
		dataTable.Columns.Add(Name, typeof(DateTime));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}
	public static void AddColumnsAndFillValueAsObject(this DataTable dataTable, string Name, object Value)
	{
		// An object column accepts any value, including null.
		dataTable.Columns.Add(Name, typeof(object));
		dataTable.AsEnumerable().ToList().ForEach((a) => { a[Name] = Value; });
	}

	/// <summary>
	/// 将DBNull转换为默认值
	/// 默认值
	/// 字符串型会赋值为空字符串""
	/// 数值型会赋值为数值0
	/// 逻辑型会赋值为false
	/// </summary>
	public static void FillDefaultValue(this DataTable dataTable)
	{
		// Only cell values are changed inside the loop and no rows are added or removed, so
		// iterating Rows stays valid.
		foreach (DataRow dataRow in dataTable.Rows)
		{
			foreach (DataColumn dataColumn in dataTable.Columns)
			{
				// The type check is true only for DBNull cells, so cells that already hold a value
				// are never changed.
				if (dataRow[dataColumn].GetType() == typeof(DBNull))
				{
					// Matching is by type name, so only String, Int32, Int64, Decimal, Double and
					// Boolean columns are filled. DateTime and byte[] columns keep DBNull through the
					// default case.
					switch (dataColumn.DataType.Name) //判断列元素类型
					{
						case "String"://字符串类型 赋''空
							dataRow[dataColumn] = "";
							break;
						case "Int32":
						case "Int64":
						case "Decimal":
						case "Double"://数值类型 赋0
							// Writes a boxed int 0, which the row converts to the column's type,
							// e.g. a Double column stores 0.0.
							dataRow[dataColumn] = 0;
							break;
						case "Boolean"://逻辑类型 赋false
							dataRow[dataColumn] = false;
							break;
						default:
							dataRow[dataColumn] = DBNull.Value;
							break;
					}

				}
			}
		}
	}

	/// <summary>
	/// 将DataTable转换为二进制数据
	/// </summary>
	public static byte[] AsBytes(this DataTable dataTable)
	{
		// WriteXml with a schema needs a table name, and the tables built by the DataTable()
		// methods are named "PROJECTS", so they meet that requirement.
		using (MemoryStream stream = new MemoryStream())
		{
			dataTable.WriteXml(stream, XmlWriteMode.WriteSchema);
			return stream.ToArray();
		}
	}

}
