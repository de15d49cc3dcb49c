/*
 * Extension methods that turn boxed values into primitives through System.Convert or direct casts,
 * plus two helpers that move a DateTime to the start or end of its day; nothing is shared between
 * them.
 */
using System;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

public static class ExObject
{
    public static bool ToBool(this object obj)
    {
        return System.Convert.ToBoolean(obj);
    }

    public static decimal ToDecimal(this object obj)
    {
        return System.Convert.ToDecimal(obj);
    }

    public static uint ToUInt32(this object obj)
    {
        return System.Convert.ToUInt32(obj);
    }

    public static DateTime ToDateTime(this object obj)
    {
        return System.Convert.ToDateTime(obj);
    }

    public static Int64 ToInt64(this object obj)
    {
        return System.Convert.ToInt64(obj);
    }

    public static int ToInt32(this object obj)
    {
        return System.Convert.ToInt32(obj);
    }

    /// <summary>
    /// Looks the column up by name, so an unknown column throws; a DBNull cell makes Convert throw.
    /// </summary>
    public static int ToInt32(this System.Data.DataRow row, string columnName)
    {
        return System.Convert.ToInt32(row[columnName]);
    }

    public static double ToDouble(this object obj)
    {
        return System.Convert.ToDouble(obj);
    }

    /// <summary>
    /// A direct cast, so null comes back as null and any other type throws InvalidCastException.
    /// </summary>
    public static byte[] ToBytes(this object obj)
    {
        return (byte[])obj;
    }

    public static string[] ToStrings(this object obj)
    {
        return (string[])obj;
    }
}

public static class ExDateTime
{
    public static System.DateTime SetTimeTo000000(this DateTime datetime)
    {
        // The result has DateTimeKind.Unspecified, whatever the input's Kind was.
        return new DateTime(datetime.Year, datetime.Month, datetime.Day, 0, 0, 0, 0);
    }
    public static System.DateTime SetTimeTo235959(this DateTime datetime)
    {
        // Stops at millisecond 999, so ticks later in that last millisecond fall past this bound.
        return new DateTime(datetime.Year, datetime.Month, datetime.Day, 23, 59, 59, 999);
    }
}
