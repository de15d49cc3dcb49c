// Stand-in for DevExpress v16.2 XtraTreeList: ExportToXml / ImportFromXml of the whole tree, which the
// program uses for its in-memory undo snapshots (TreeListRecord). Each cell is written with its value's
// type, so an import gives back the same values with the same types (string, decimal and other numbers,
// bool, DateTime, byte[], the program's enums, DBNull); each node keeps its images, expanded, visible
// and check state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        private static readonly Dictionary<string, Type> cellTypes = new Dictionary<string, Type>();

        public void ExportToXml(Stream stream)
        {
            // Entitized line breaks and unchecked characters keep every string exactly as it was.
            XmlWriterSettings settings = new XmlWriterSettings { NewLineHandling = NewLineHandling.Entitize, CheckCharacters = false, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings)) new XElement("TreeList", Nodes.Select(NodeElement)).Save(w);
        }

        private static XElement NodeElement(TreeListNode node)
        {
            return new XElement("Node",
                new XAttribute("ImageIndex", node.ImageIndex), new XAttribute("SelectImageIndex", node.SelectImageIndex),
                new XAttribute("StateImageIndex", node.StateImageIndex), new XAttribute("Expanded", node.Expanded),
                new XAttribute("Visible", node.Visible), new XAttribute("CheckState", (int)node.CheckState),
                node.Cells.Where(a => a.Value != null).Select(a => new XElement("Cell", new XAttribute("Field", a.Key),
                    new XAttribute("Type", a.Value.GetType().FullName), new XAttribute("Value", ToText(a.Value)))),
                node.Nodes.Select(NodeElement));
        }

        /// <summary>Replaces all nodes with those of an ExportToXml stream.</summary>
        public void ImportFromXml(Stream stream)
        {
            XElement root = XElement.Load(XmlReader.Create(stream, new XmlReaderSettings { CheckCharacters = false }));
            BeginUnboundLoad();
            try
            {
                ClearNodes();
                foreach (XElement e in root.Elements("Node")) ReadNode(e, Nodes);
            }
            finally
            {
                EndUnboundLoad();
            }
        }

        private static void ReadNode(XElement e, TreeListNodes owner)
        {
            TreeListNode node = owner.Add();
            foreach (XElement cell in e.Elements("Cell"))
                node.SetCell((string)cell.Attribute("Field"), FromText(CellType((string)cell.Attribute("Type")), (string)cell.Attribute("Value")));
            node.ImageIndex = (int)e.Attribute("ImageIndex");
            node.SelectImageIndex = (int)e.Attribute("SelectImageIndex");
            node.StateImageIndex = (int)e.Attribute("StateImageIndex");
            node.CheckState = (CheckState)(int)e.Attribute("CheckState");
            foreach (XElement child in e.Elements("Node")) ReadNode(child, node.Nodes);
            node.Expanded = (bool)e.Attribute("Expanded");
            node.Visible = (bool)e.Attribute("Visible");
        }

        private static string ToText(object value)
        {
            if (value is byte[]) return Convert.ToBase64String((byte[])value);
            if (value is DateTime) return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromText(Type type, string text)
        {
            if (type == typeof(byte[])) return Convert.FromBase64String(text);
            if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(DBNull)) return DBNull.Value;
            if (type.IsEnum) return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>The type of that full name among the loaded assemblies (the snapshot was taken in this process).</summary>
        private static Type CellType(string fullName)
        {
            Type type;
            if (!cellTypes.TryGetValue(fullName, out type))
                cellTypes[fullName] = type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).First(a => a != null);
            return type;
        }
    }
}
