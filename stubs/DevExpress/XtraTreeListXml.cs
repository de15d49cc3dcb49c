// Stand-in for DevExpress v16.2 XtraTreeList: ExportToXml / ImportFromXml of the whole tree. Each cell is
// written with its value's type, so an import gives back the same values with the same types (string,
// numbers, bool, DateTime, byte[], the program's enums, DBNull; other serializable values in binary).
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        public void ExportToXml(string fileName)
        {
            using (FileStream stream = File.Create(fileName)) ExportToXml(stream);
        }

        /// <summary>Writes every node (hierarchy, cells with their types, images, expanded/checked/visible state).</summary>
        public void ExportToXml(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                Indent = true,
                CloseOutput = false,
                NewLineHandling = NewLineHandling.Entitize,
            };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("TreeList");
                w.WriteAttributeString("Version", "1");
                foreach (TreeListNode node in Nodes) WriteNode(w, node);
                w.WriteEndElement();
            }
        }

        private static void WriteNode(XmlWriter w, TreeListNode node)
        {
            w.WriteStartElement("Node");
            w.WriteAttributeString("ImageIndex", node.ImageIndex.ToString(CultureInfo.InvariantCulture));
            w.WriteAttributeString("SelectImageIndex", node.SelectImageIndex.ToString(CultureInfo.InvariantCulture));
            w.WriteAttributeString("StateImageIndex", node.StateImageIndex.ToString(CultureInfo.InvariantCulture));
            w.WriteAttributeString("Expanded", node.Expanded ? "1" : "0");
            w.WriteAttributeString("Visible", node.Visible ? "1" : "0");
            w.WriteAttributeString("CheckState", ((int)node.CheckState).ToString(CultureInfo.InvariantCulture));
            foreach (var cell in node.Cells)
            {
                if (cell.Value == null) continue;
                string type, text, encoding;
                if (!EncodeValue(cell.Value, out type, out text, out encoding)) continue;
                w.WriteStartElement("Cell");
                w.WriteAttributeString("Field", cell.Key);
                w.WriteAttributeString("Type", type);
                if (encoding != null) w.WriteAttributeString("Encoding", encoding);
                w.WriteString(text);
                w.WriteEndElement();
            }
            foreach (TreeListNode child in node.Nodes) WriteNode(w, child);
            w.WriteEndElement();
        }

        public void ImportFromXml(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName)) ImportFromXml(stream);
        }

        /// <summary>Replaces all nodes with those of an ExportToXml stream.</summary>
        public void ImportFromXml(Stream stream)
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(stream);
            BeginUnboundLoad();
            try
            {
                ClearNodes();
                foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>().Where(a => a.Name == "Node")) ReadNode(e, Nodes);
            }
            finally
            {
                EndUnboundLoad();
            }
        }

        private static void ReadNode(XmlElement e, TreeListNodes owner)
        {
            TreeListNode node = owner.Add();
            foreach (XmlElement cell in e.ChildNodes.OfType<XmlElement>().Where(a => a.Name == "Cell"))
            {
                node.SetCell(cell.GetAttribute("Field"), DecodeValue(cell.GetAttribute("Type"), cell.InnerText,
                    cell.HasAttribute("Encoding") ? cell.GetAttribute("Encoding") : null));
            }
            node.ImageIndex = IntAttribute(e, "ImageIndex", -1);
            node.SelectImageIndex = IntAttribute(e, "SelectImageIndex", -1);
            node.StateImageIndex = IntAttribute(e, "StateImageIndex", -1);
            node.CheckState = (CheckState)IntAttribute(e, "CheckState", 0);
            foreach (XmlElement child in e.ChildNodes.OfType<XmlElement>().Where(a => a.Name == "Node")) ReadNode(child, node.Nodes);
            node.Expanded = IntAttribute(e, "Expanded", 0) == 1;
            node.Visible = IntAttribute(e, "Visible", 1) == 1;
        }

        private static int IntAttribute(XmlElement e, string name, int defaultValue)
        {
            int v;
            return int.TryParse(e.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
        }

        #region ------typed values------
        private static string TypeName(Type type)
        {
            return type.Assembly == typeof(object).Assembly ? type.FullName : type.FullName + ", " + type.Assembly.GetName().Name;
        }

        private static Type ResolveType(string name)
        {
            Type type = Type.GetType(name, false);
            if (type != null) return type;
            string fullName = name.Split(',')[0].Trim();
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = a.GetType(fullName, false);
                if (type != null) return type;
            }
            return null;
        }

        private static bool IsXmlSafe(string s)
        {
            foreach (char c in s)
            {
                if (c < 0x20 && c != '\t' && c != '\n' && c != '\r') return false;
                if (c == '\uFFFE' || c == '\uFFFF' || char.IsSurrogate(c)) return false;
            }
            return true;
        }

        private static bool EncodeValue(object value, out string type, out string text, out string encoding)
        {
            Type t = value.GetType();
            type = TypeName(t);
            encoding = null;
            text = null;
            if (value is string)
            {
                text = (string)value;
                if (!IsXmlSafe(text)) { text = Convert.ToBase64String(Encoding.UTF8.GetBytes(text)); encoding = "utf8-base64"; }
                return true;
            }
            if (value is DBNull) { text = ""; return true; }
            if (value is byte[]) { text = Convert.ToBase64String((byte[])value); return true; }
            if (t.IsEnum) { text = Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture); return true; }
            if (value is DateTime) { text = ((DateTime)value).ToString("o", CultureInfo.InvariantCulture); return true; }
            if (value is double) { text = ((double)value).ToString("R", CultureInfo.InvariantCulture); return true; }
            if (value is float) { text = ((float)value).ToString("R", CultureInfo.InvariantCulture); return true; }
            if (value is char) { text = ((int)(char)value).ToString(CultureInfo.InvariantCulture); return true; }
            if (value is IConvertible) { text = Convert.ToString(value, CultureInfo.InvariantCulture); return true; }
            TypeConverter converter = TypeDescriptor.GetConverter(t);
            if (converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string)) && !(converter.GetType() == typeof(TypeConverter)))
            {
                try { text = converter.ConvertToInvariantString(value); return true; } catch (Exception) { }
            }
            if (t.IsSerializable)
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        new BinaryFormatter().Serialize(ms, value);
                        text = Convert.ToBase64String(ms.ToArray());
                        encoding = "binary";
                        return true;
                    }
                }
                catch (Exception) { }
            }
            return false;
        }

        private static object DecodeValue(string typeName, string text, string encoding)
        {
            if (encoding == "utf8-base64") return Encoding.UTF8.GetString(Convert.FromBase64String(text));
            if (encoding == "binary")
            {
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(text))) return new BinaryFormatter().Deserialize(ms);
            }
            Type type = ResolveType(typeName);
            if (type == null || type == typeof(string)) return text;
            if (type == typeof(DBNull)) return DBNull.Value;
            if (type == typeof(byte[])) return Convert.FromBase64String(text);
            if (type.IsEnum) return Enum.ToObject(type, long.Parse(text, CultureInfo.InvariantCulture));
            if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(char)) return (char)int.Parse(text, CultureInfo.InvariantCulture);
            if (typeof(IConvertible).IsAssignableFrom(type)) return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
        }
        #endregion
    }
}
