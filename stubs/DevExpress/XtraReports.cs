// Stand-in for DevExpress v16.2 (DevExpress.XtraReports.UI): a report that reads the parameters of a
// layout. The layout is the XML form of a report layout; only its parameters are read:
//   <XtraReportsLayoutSerializer>
//     <Parameters>
//       <Item1 Name="version" ValueInfo="2022.1" Type="System.String" />
//       <Item2 Name="incchengben" ValueInfo="True" Type="System.Boolean" />
//     </Parameters>
//   </XtraReportsLayoutSerializer>
// A Type that names no .NET type (such as "#Ref-N") leaves Value as the text. A layout that is not such
// XML has no parameters (Parameters[name] is null).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : IEnumerable<Parameter>
    {
        private readonly List<Parameter> list = new List<Parameter>();

        /// <summary>The parameter of that name, or null.</summary>
        public Parameter this[string name] { get { return list.FirstOrDefault(p => p.Name == name); } }

        public void Add(Parameter parameter) { list.Add(parameter); }
        public void Clear() { list.Clear(); }

        public IEnumerator<Parameter> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    public class XtraReport : Component
    {
        public XtraReport() { Parameters = new ParameterCollection(); }

        public ParameterCollection Parameters { get; private set; }

        /// <summary>Replaces the parameters with those of the layout.</summary>
        public void LoadLayout(Stream stream)
        {
            Parameters.Clear();
            XDocument doc;
            try { doc = XDocument.Load(stream); }
            catch (System.Xml.XmlException) { return; }
            foreach (XElement parameters in doc.Descendants("Parameters"))
            {
                foreach (XElement item in parameters.Elements())
                {
                    string name = (string)item.Attribute("Name");
                    if (name == null) continue;
                    string text = (string)item.Attribute("ValueInfo") ?? (string)item.Attribute("Value");
                    string typeName = (string)item.Attribute("Type");
                    Type type = (typeName == null ? null : Type.GetType(typeName)) ?? typeof(string);
                    Parameters.Add(new Parameter { Name = name, Value = Convert(text, type) });
                }
            }
        }

        private static object Convert(string text, Type type)
        {
            if (text == null) return null;
            if (type == typeof(string)) return text;
            try { return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture); }
            catch (Exception) { return text; }
        }
    }
}
