/*
 * Static extension helpers for DevExpress tree lists, layout labels and bar items, and for
 * strings, decimals, byte arrays, images and int lists, plus a Misc class of file, hardware,
 * compression and dialog utilities. ExportToDataTable walks every node through DescendantsAndSelf
 * and copies each one into a new row with To. Several helpers come in pairs that must be used
 * together: ExIntList.ToBytes with ToInt32List, Compress with DeCompress, and SetDisplayText with
 * GetValue, which read and write the item's Tag. ExtractZipFileFromBytes writes its bytes with
 * ToFile and then hands the file to ExtractZipFile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Customization;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Functions;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraWizard;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using DevExpress.XtraSpreadsheet.Menu;
using System.Text.RegularExpressions;
public static class ExTreeList
{
    /// <summary>
    /// Turning every row, selection and focus background transparent lets the centred image show
    /// through the whole grid, not only the empty area below the last node.
    /// </summary>
    public static void ShowBackGroundImage(this TreeList treeList, Image image)
    {
        treeList.BackgroundImage = image;
        treeList.BackgroundImageLayout = ImageLayout.Center;
        treeList.Appearance.Empty.BackColor = Color.Transparent;
        treeList.Appearance.Row.BackColor = Color.Transparent;
        treeList.Appearance.SelectedRow.BackColor = Color.Transparent;
        treeList.Appearance.HideSelectionRow.BackColor = Color.Transparent;
        treeList.Appearance.FocusedRow.BackColor = Color.Transparent;
        treeList.Appearance.FocusedRow.BackColor2 = Color.Transparent;
    }

    public static void NodeMovePrev(this TreeList treeList, TreeListNode Node)
    {
        // Giving the node the previous sibling's index swaps the two; on the first sibling nothing
        // happens.
        if (Node.PrevNode != null)
        { treeList.SetNodeIndex(Node, treeList.GetNodeIndex(Node.PrevNode)); }
    }

    public static void NodeMoveNext(this TreeList treeList, TreeListNode Node)
    {
        // Taking the next sibling's index moves the node one place down; on the last sibling the
        // call does nothing.
        if (Node.NextNode != null)
        { treeList.SetNodeIndex(Node, treeList.GetNodeIndex(Node.NextNode)); }
    }

    public static void ColumnRemove(this TreeList treeList, string ColumnName)
    {
        treeList.Columns.Remove(treeList.Columns[ColumnName]);
    }

    /// <summary>
    /// Each source rule is cloned, and its column references are then pointed at this tree list's
    /// own columns with the same FieldName, so the copies style this list and not the list they
    /// came from. Every source rule must have a Column, because its FieldName is read with no null
    /// check; ColumnApplyTo may be null.
    /// </summary>
    public static void FormatRuleCopyFrom(this TreeList treeList, DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRuleCollection FormatRuleCollection)
    {
        foreach (DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule item in FormatRuleCollection)
        {
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule rule = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();

            // Assign copies the rule settings but still leaves the columns of the source list in
            // place, which the two lines below replace.
            rule.Assign(item);
            rule.Rule.Assign(item.Rule);

            rule.Column = treeList.Columns[rule.Column.FieldName];
            rule.ColumnApplyTo = (rule.ColumnApplyTo == null ? null : treeList.Columns[rule.ColumnApplyTo.FieldName]);

            treeList.FormatRules.AddRule(rule);
        }
    }

    /// <summary>
    /// Every column becomes an object-typed DataTable column named by FieldName. Nodes are written
    /// in depth-first pre-order and the hierarchy is flattened: for root A with children B and C,
    /// the rows are A, B, C, and no parent link is kept.
    /// </summary>
    public static DataTable ExportToDataTable(this TreeList treeList)
    {
        DataTable dataTable = new DataTable();

        foreach (TreeListColumn treeListColumn in treeList.Columns)
        { dataTable.Columns.Add(treeListColumn.FieldName, typeof(Object)); }

        foreach (TreeListNode node in treeList.Nodes.SelectMany(n => n.DescendantsAndSelf()))
        { node.To(dataTable.Rows.Add()); }

        return dataTable;
    }
}

public static class ExTreeListNode
{
    /// <summary>
    /// The row must already have a column for each FieldName in the node's tree list, as the table
    /// built by ExportToDataTable does.
    /// </summary>
    public static void To(this TreeListNode Node, DataRow dataRow)
    {
        foreach (TreeListColumn treeListColumn in Node.TreeList.Columns)
        {
            dataRow[treeListColumn.FieldName] = Node[treeListColumn.FieldName];
        }
    }

    /// <summary>
    /// The inverse of To: each column value is taken from the row column of the same name.
    /// </summary>
    public static void From(this TreeListNode Node, DataRow dataRow)
    {
        foreach (TreeListColumn treeListColumn in Node.TreeList.Columns)
        {
            Node[treeListColumn.FieldName] = dataRow[treeListColumn.FieldName];
        }
    }

    /// <summary>
    /// Recursion puts the node first and then each child's subtree in order, so a parent always
    /// comes before its descendants.
    /// </summary>
    public static TreeListNode[] DescendantsAndSelf(this TreeListNode Node)
    {
        List<TreeListNode> res = new List<TreeListNode>();
        res.Add(Node);
        Node.Nodes.ToList().ForEach(a => res.AddRange(DescendantsAndSelf(a)));
        return res.ToArray();
    }
}

public static class ExSimpleLabelItem
{
    /// <summary>
    /// The raw value goes into Tag for GetValue, while the text changes only for string and decimal
    /// values; other types leave the old text as it is, and a null Value fails at GetType. Decimals
    /// use "#0.####": 12.50 shows as "12.5" and 0.123456 as "0.1235".
    /// </summary>
    public static void SetDisplayText(this SimpleLabelItem simpleLabelItem, string Caption , Object Value)
    {
        simpleLabelItem.Tag = Value;
        if (Value.GetType() == typeof(string)) 
        { simpleLabelItem.Text = Caption + "：" + Value.ToString(); }
        else if (Value.GetType() == typeof(decimal))
        { simpleLabelItem.Text = Caption + "：" + Value.ToDecimal().ToString("#0.####"); }
    }
    public static Object GetValue(this SimpleLabelItem simpleLabelItem)
    { return simpleLabelItem.Tag; }
}

public static class ExBarStaticItem
{
    /// <summary>
    /// Same rules as the SimpleLabelItem version, but the result goes to Caption.
    /// </summary>
    public static void SetDisplayText(this BarStaticItem barStaticItem, string Caption, Object Value)
    {
        barStaticItem.Tag = Value;
        if (Value.GetType() == typeof(string))
        { barStaticItem.Caption = Caption + "：" + Value.ToString(); }
        else if (Value.GetType() == typeof(decimal))
        { barStaticItem.Caption = Caption + "：" + Value.ToDecimal().ToString("#0.####"); }
    }
    public static Object GetValue(this BarStaticItem barStaticItem)
    { return barStaticItem.Tag; }
}

public static class ExString
{
    public static string Left(this string Text,int Count)
    {
        // A Count longer than the text is clamped, so "abc".Left(5) returns "abc" rather than
        // throwing.
        if (Text.Length < Count)
        { Count = Text.Length; }
        return Text.Substring(0, Count);
    }

    /// <summary>
    /// The hash of the UTF-8 bytes is written as uppercase hex, 32 characters long; FileMD5 writes
    /// lowercase, so compare the two without regard to case.
    /// </summary>
    public static string MD5(this string Text)
    {
        System.Security.Cryptography.MD5CryptoServiceProvider m = new System.Security.Cryptography.MD5CryptoServiceProvider();
        byte[] b = System.Text.Encoding.UTF8.GetBytes(Text);
        byte[] ss = m.ComputeHash(b);
        m.Clear();
        string result = "";
        for (int i = 0; i < ss.Length; i++)
        { result = result + ss[i].ToString("X2"); }
        return result.ToUpper();
    }

    public static byte[] ToBytes(this string Text)
    {
        // The bytes depend on the machine's default encoding, so they must be decoded with that
        // same encoding.
        return System.Text.Encoding.Default.GetBytes(Text);
    }
    
    public static string Replcace_nTo_r_n(this string Text)
    {
        // Example: "a\nb\r\nc" becomes "a\r\nb\r\nc"; the \n that already follows \r is left
        // alone.
        return Regex.Replace(Text, @"((?<!\r)\n)", "\r\n"); //这样更巧妙，用了零宽度声明。不能用(?!\r)\n)。
    }
    public static string[] SplitByChinese(this string Text)
    {
        if (string.IsNullOrEmpty(Text)) { return new string[0]; }
        // The zero-width pattern splits only at the boundaries between CJK unified ideographs and
        // other characters, so "abc中文12" gives "abc", "中文" and "12"; empty pieces are dropped.
        string pattern = @"(?<=[^\u4e00-\u9fff])(?=[\u4e00-\u9fff])|(?<=[\u4e00-\u9fff])(?=[^\u4e00-\u9fff])";
        return Regex.Split(Text, pattern).Where(s => !string.IsNullOrEmpty(s)).ToArray();
    }
}

public static class ExDecimal
{
    /// <summary>
    /// Each digit of the value with two decimals gets a unit from Weight, right to left, and a
    /// chain of replacements then folds the zeros. Weight has 15 units, so at most 13 integer
    /// digits fit. Trace for 1005.30: "100530" becomes "1仟0佰0拾5元3角0分", then "1仟05元3角", then
    /// "壹仟零伍元叁角". Zero gives an empty string.
    /// </summary>
    public static string ToChnMoney(this decimal Value) {
        string result = "";
        string IntText;
        string Weight = "分角元拾佰仟万拾佰仟亿拾佰仟万";
        string ChnNumber = "零壹贰叁肆伍陆柒捌玖";
        string Sign = "";

        if (Value < decimal.Zero)
        {
            Sign = "(负)";//增加面额非正判断
            Value = -Value;
        }

        // "F2" always gives two decimal places, so after the point is removed the last two digits
        // line up with 分 and 角.
        IntText = Value.ToString("F2").Replace(".", "");
        for (int i = 0; i < IntText.Length; i++)
        { result = IntText.Substring(IntText.Length - i - 1, 1) + Weight[i].ToString() + result; }

        // Units after a zero digit are dropped first, so that runs of zeros can then be merged
        // into one zero.
        result = result.Replace("0仟", "0").Replace("0佰", "0").Replace("0拾", "0");
        result = result.Replace("0000", "0").Replace("000", "0").Replace("00", "0");
        result = result.Replace("0亿", "亿");
        result = result.Replace("0元", "元");
        result = result.Replace("亿0万", "亿");
        result = result.Replace("0万", "万");
        result = result.Replace("0角0分", "整");
        result = result.Replace("0分", "");
        result = result.Replace("0角", "0");

        // For a value below one the yuan unit has no digit in front; for 0.00 this turns "元整" into
        // "整", which the test below then clears.
        if (result.StartsWith("元"))
        { result = result.Replace("元", ""); }

        if (result.StartsWith("0"))
        { result = result.Substring(1); }

        if (result == "整")
        { result = ""; }

        // Digits are turned into Chinese numerals only at the end, because all the replacements
        // above work on ASCII zeros.
        for (int i = 0; i < 10; i++)
        { result = result.Replace(i.ToString(), ChnNumber[i].ToString()); }

        result = Sign + result;//增加面额非正判断

        return result;
    }

    public static decimal MathRound(this decimal Value, int Decimals)
    {
        // Midpoints round away from zero: 2.345 to two places gives 2.35, where Math.Round's
        // default would give 2.34.
        return Math.Round(Value, Decimals, MidpointRounding.AwayFromZero);
    }
}

public static class ExBytes
{
    public static DataSet ToDataSet(this byte[] Bytes)
    {
        DataSet ds = new DataSet();
        using (MemoryStream ms = new MemoryStream(Bytes))
        {
            ms.Position = 0;
            // With these settings a DTD in the XML makes reading throw and no external resources
            // are resolved.
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(ms, CreateSafeXmlSettings()))
            { ds.ReadXml(reader); }
        }
        return ds;
    }

    /// <summary>
    /// The XML must include a schema, or a table with no columns cannot take the rows.
    /// </summary>
    public static DataTable ToDataTable(this byte[] Bytes)
    {
        DataTable dt = new DataTable();
        using (MemoryStream ms = new MemoryStream(Bytes))
        {
            ms.Position = 0;
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(ms, CreateSafeXmlSettings()))
            { dt.ReadXml(reader); }
        }
        return dt;
    }

    private static System.Xml.XmlReaderSettings CreateSafeXmlSettings()
    {
        System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
        settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
        settings.XmlResolver = null;
        settings.IgnoreWhitespace = true;
        return settings;
    }

    public static Image ToImage(this byte[] Bytes)
    {
        Image image;
        MemoryStream ms = new MemoryStream(Bytes);
        {
            // The stream is not disposed here, and the Image object keeps reading from it.
            image = System.Drawing.Image.FromStream(ms);
        }
        return image;
    }

    public static void ToFile(this byte[] Bytes, string FileName)
    {
        if (!Directory.Exists(Path.GetDirectoryName(FileName)))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
        }
        using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write))
        {
            fs.Write(Bytes, 0, Bytes.Length);
        }
    }

    /// <summary>
    /// Reads bytes written by ExIntList.ToBytes; the binder makes any type in the stream other than
    /// List&lt;int&gt;, int[] or int end in a SerializationException.
    /// </summary>
    public static List<int> ToInt32List(this byte[] bytes)
    {
        using (MemoryStream stream = new MemoryStream(bytes))
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new Int32ListBinder();
            return (List<int>)bf.Deserialize(stream);
        }
    }

    private sealed class Int32ListBinder : System.Runtime.Serialization.SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // The type is looked up without throwing, so an unknown name gives null, which also
            // fails the check below.
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type != typeof(List<int>) && type != typeof(int[]) && type != typeof(int))
            { throw new System.Runtime.Serialization.SerializationException("不允许的类型：" + typeName); }
            return type;
        }
    }
}

public static class ExImage
{
    /// <summary>
    /// The image is always saved as JPEG, whatever its own format was.
    /// </summary>
    public static byte[] ToBytes(this Image Image)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            ms.Position = 0;
            return ms.ToArray();
        }
    }
}

public static class ExIntList
{
    public static byte[] ToBytes(this List<int> Ints)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Serialize(ms, Ints);
            ms.Position = 0;
            return ms.ToArray();
        }
    }
}

public class Misc
{
    private const string EncryptKey = "KEY0";

    /// <summary>
    /// 备份 正式软件的文件备份
    /// </summary>
    /// <param name="FileName"></param>
    public static void BackupFile(string FileName)
    {
        FileInfo fi = new FileInfo(FileName);
        // The backup goes next to the file and is named only after the current time to the second,
        // so a second backup within the same second replaces the first.
        string BackupFileName = Path.GetDirectoryName(FileName) + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak";
        fi.CopyTo(BackupFileName, true);
    }

    public static void FIPSExpcetionFix()
    {
        try
        {
            Microsoft.Win32.RegistryKey HKLM = Microsoft.Win32.Registry.LocalMachine;
            // Set this key to false or the MD5CryptoServiceProvider object will throw
            using (Microsoft.Win32.RegistryKey SubKey = HKLM.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy", true)) // Writable = true
            if (Convert.ToUInt32(SubKey.GetValue("Enabled")) != 0)
            {
                SubKey.SetValue("Enabled", 0);
            }
        }
        catch { }
    }


    /// <summary>
    /// Every IP-enabled adapter overwrites the result, so the last one found wins; if none is found
    /// or the query throws, a fixed fallback string is returned.
    /// </summary>
    public static string LocalMacGet()
    {
        string LocalMac = "";
        try
        {
            System.Management.ManagementObjectSearcher query = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            foreach (System.Management.ManagementObject mo in query.Get())
            {
                if (mo["IPEnabled"].ToString() == "True")
                { LocalMac = mo["MacAddress"].ToString(); }
            }
        }
        catch { }
        if (LocalMac == "") { LocalMac = "00:00:00:00:00:00"; }
        return LocalMac;
    }

    /// <summary>
    /// The zip file is deleted once extraction ends, so callers must not use it afterwards.
    /// </summary>
    public static void ExtractZipFile(string ZipFileName,string Path)
    {
        ICSharpCode.SharpZipLib.Zip.FastZip fastZip = new ICSharpCode.SharpZipLib.Zip.FastZip();
        fastZip.ExtractZip(ZipFileName, Path, "");
        System.IO.File.Delete(ZipFileName);
    }

    public static void ExtractZipFileFromBytes(byte[] Bytes, string path)
    {
        // A random name under the target folder keeps the temporary zip apart from other files,
        // and ExtractZipFile deletes it after extraction.
        string FileName = path + "\\" + System.IO.Path.GetRandomFileName();
        Bytes.ToFile(FileName);
        ExtractZipFile(FileName, path);
    }

    /// <summary>
    /// The whole input is read from position 0 whatever its current position. The GZip stream must
    /// be disposed before the result is returned, since only then is its last block written;
    /// leaveOpen keeps ms usable afterwards. The result is rewound to 0 for reading.
    /// </summary>
    public static MemoryStream Compress(MemoryStream steam)
    {
        steam.Position = 0;
        byte[] bInput = new byte[steam.Length];
        steam.Read(bInput, 0, bInput.Length);

        MemoryStream ms = new MemoryStream();
        using (System.IO.Compression.GZipStream zs = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
        {
            zs.Write(bInput, 0, bInput.Length);
        }
        ms.Position = 0;
        return ms;
    }

    public static MemoryStream DeCompress(MemoryStream stream)
    {
        stream.Position = 0;
        MemoryStream ms = new MemoryStream();
        // leaveOpen keeps the caller's input stream open after decompression; the output is read
        // in 4096-byte chunks until Read returns 0.
        using (System.IO.Compression.GZipStream zs = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress, true))
        {
            byte[] buffer = new byte[4096];
            int bytesRead = 0;
            while ((bytesRead = zs.Read(buffer, 0, buffer.Length)) != 0)
            {
                ms.Write(buffer, 0, bytesRead);
            }
        }
        ms.Position = 0;
        return ms;
    }

    public static string FileMD5(string fn)
    {
        // FileShare.ReadWrite lets the file be hashed while another process has it open for
        // writing.
        using (System.IO.FileStream stream = new System.IO.FileStream(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5Provider = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bytes = md5Provider.ComputeHash(stream);
            stream.Close();
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                builder.Append(bytes[i].ToString("x2"));
            }
            return builder.ToString();
        }
    }

    public static string Encrypt(string str)
    {
        System.Security.Cryptography.DESCryptoServiceProvider cryptography = new System.Security.Cryptography.DESCryptoServiceProvider();
        byte[] bytesKey = System.Text.Encoding.Unicode.GetBytes(EncryptKey);
        byte[] bytesToEncrypt = System.Text.Encoding.Unicode.GetBytes(str);
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(stream,cryptography.CreateEncryptor(bytesKey, bytesKey),System.Security.Cryptography.CryptoStreamMode.Write);
        cryptoStream.Write(bytesToEncrypt, 0, bytesToEncrypt.Length);
        cryptoStream.FlushFinalBlock();
        return Convert.ToBase64String(stream.ToArray());
    }

    public static string Decrypt(string str)
    {
        System.Security.Cryptography.DESCryptoServiceProvider cryptography = new System.Security.Cryptography.DESCryptoServiceProvider();
        byte[] bytesKey = System.Text.Encoding.Unicode.GetBytes(EncryptKey);
        byte[] bytesToDecrypt = Convert.FromBase64String(str);
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(stream, cryptography.CreateDecryptor(bytesKey, bytesKey), System.Security.Cryptography.CryptoStreamMode.Write);
        cryptoStream.Write(bytesToDecrypt, 0, bytesToDecrypt.Length);
        cryptoStream.FlushFinalBlock();
        return System.Text.Encoding.Unicode.GetString(stream.ToArray());
    }

    public static void PopupQQ()
    {
        try
        {  System.Diagnostics.Process.Start("tencent://message/?uin=123456789&site=在线咨询&menu=yes"); }
        catch { }
        MessageBox.Show("如果没有自动弹出QQ聊天窗口，请手动添加客服QQ为好友。\r\nQQ号为：123456789。", "在线咨询",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
    }

    //检查手机号(普通手机和网络手机)的合法性
    public static bool CheckMobileNum(string mobile)
    {
        //声明一个布尔型的变量用来标记
        bool flag = false;
        // Together with the length test this accepts exactly 11 digits that start with 1:
        // "13800138000" passes and "23800138000" fails.
        if (System.Text.RegularExpressions.Regex.IsMatch(mobile, @"^[1]+\d{10}") && mobile.Length == 11)
        { flag = true; }
        //判断手机号，返回结果
        return flag;
    }

    // 文件名中不能包含以下字符：\/:*?"<>|
    public static string CheckFileName(string filename)
    {
        // Each of the nine characters in the comment above becomes an underscore, so "a/b:c"
        // becomes "a_b_c".
        filename = filename.Replace("\\", "_");
        filename = filename.Replace("/", "_");
        filename = filename.Replace(":", "_");
        filename = filename.Replace("*", "_");
        filename = filename.Replace("?", "_");
        filename = filename.Replace("\"", "_");
        filename = filename.Replace("<", "_");
        filename = filename.Replace(">", "_");
        filename = filename.Replace("|", "_");
        return filename;
    }

    public static void OpenFilePrompt(string FileName)
    {
        if (MessageBox.Show("是否打开导出的文件？", "导出完成", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            // The file is opened by the shell with the program linked to its type.
            System.Diagnostics.Process.Start(FileName);
        }
    }
}
