/*
 * Serializes a whole DataSet, schema included, as XML into a byte array through an in-memory
 * stream.
 */
using System.Data;
using System.IO;
using System.Linq;

/// <summary>
/// System.Data.DataSet类的扩展方法类
/// </summary>
public static class ExDataSet
{
	public static byte[] AsBytes(this DataSet dataSet)
	{
		using (MemoryStream stream = new MemoryStream())
		{
			dataSet.WriteXml(stream, XmlWriteMode.WriteSchema);
			return stream.ToArray();
		}
	}

}
