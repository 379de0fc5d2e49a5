// Replacement for the maker's absent XmlLib library: the XML readers Item.cs, People.cs and ItemListCtrl use
// on their search settings, import/export models and the fields models (DataModel\ItemFields.xml, PeopleFields.xml).
// Fields model layout read here: the root's child elements are the fields; a field's property
// (Name, Sql, Group, DataType, ComboBoxFieldName, Import, ExportDefault, KeywordDefault, ...) is an
// attribute or a child element of that name, e.g.
//   <Fields><Field Name="ItemTitle" Sql="[ITEM].[Title]" Group="ITEM" DataType="String" Import="true"/></Fields>
using System;
using System.Collections.Generic;
using System.Xml;

namespace XmlLib
{
    internal static class Doc
    {
        /// <summary>Parses a text; "" gives null.</summary>
        internal static XmlDocument Parse(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return null;
            XmlDocument d = new XmlDocument();
            d.LoadXml(xml);
            return d;
        }

        /// <summary>A property of an element: its attribute, else its child element's text, else "".</summary>
        internal static string Prop(XmlElement e, string name)
        {
            if (e.HasAttribute(name)) return e.GetAttribute(name);
            XmlElement c = e[name];
            return c != null ? c.InnerText : "";
        }

        internal static IEnumerable<XmlElement> Children(XmlDocument d)
        {
            if (d == null || d.DocumentElement == null) yield break;
            foreach (XmlNode n in d.DocumentElement.ChildNodes)
                if (n is XmlElement) yield return (XmlElement)n;
        }
    }

    /// <summary>XPath reads on a loaded document.</summary>
    public static class Struc
    {
        /// <summary>Text of the first node matching the XPath; "" when there is none.</summary>
        public static string GetNodeContent(XmlDocument doc, string xpath)
        {
            XmlNode n = doc.SelectSingleNode(xpath);
            return n != null ? n.InnerText : "";
        }

        /// <summary>The name attribute of each node matching the XPath; null when none matches.</summary>
        public static string[] GetNodeNameList(XmlDocument doc, string xpath)
        {
            XmlNodeList list = doc.SelectNodes(xpath);
            if (list.Count == 0) return null;
            List<string> names = new List<string>();
            foreach (XmlElement e in list)
                if (e.HasAttribute("name")) names.Add(e.GetAttribute("name"));
            return names.ToArray();
        }
    }

    /// <summary>Reads the fields model (one element per field, see the file header).</summary>
    public static class DataBaseModel
    {
        /// <summary>Names of the fields whose property attr equals value ("true" compared without case).</summary>
        public static string[] GetAliasList(string xmlModel, string attr, string value)
        {
            List<string> list = new List<string>();
            foreach (XmlElement f in Doc.Children(Doc.Parse(xmlModel)))
                if (string.Equals(Doc.Prop(f, attr), value, StringComparison.OrdinalIgnoreCase)) list.Add(Doc.Prop(f, "Name"));
            return list.ToArray();
        }

        /// <summary>Property dataName of the field whose property keyAttr equals key; "" when absent.</summary>
        public static string GetData(string xmlModel, string keyAttr, string dataName, string key)
        {
            foreach (XmlElement f in Doc.Children(Doc.Parse(xmlModel)))
                if (Doc.Prop(f, keyAttr) == key) return Doc.Prop(f, dataName);
            return "";
        }

        /// <summary>keyAttr of the fields of the group (without case) whose flag property is "true".</summary>
        public static string[] GetDataList(string xmlModel, string keyAttr, string group, string flag)
        {
            List<string> list = new List<string>();
            foreach (XmlElement f in Doc.Children(Doc.Parse(xmlModel)))
                if (string.Equals(Doc.Prop(f, "Group"), group, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(Doc.Prop(f, flag), "true", StringComparison.OrdinalIgnoreCase))
                    list.Add(Doc.Prop(f, keyAttr));
            return list.ToArray();
        }
    }

    /// <summary>Reads name-keyed lists: &lt;Columns&gt;&lt;Column name='..'&gt;&lt;Value&gt;..&lt;/Value&gt;&lt;/Column&gt;...</summary>
    public static class DataModel
    {
        /// <summary>Text of child under the Column named name; "" when absent.</summary>
        public static string GetData(string xml, string name, string child)
        {
            return GetData("Columns", "Column", xml, name, child);
        }

        /// <summary>Text of child under &lt;root&gt;&lt;element name='name'&gt;; "" when absent.</summary>
        public static string GetData(string root, string element, string xml, string name, string child)
        {
            XmlDocument d = Doc.Parse(xml);
            if (d == null || d.DocumentElement == null || d.DocumentElement.Name != root) return "";
            foreach (XmlElement e in Doc.Children(d))
                if (e.Name == element && e.GetAttribute("name") == name) return Doc.Prop(e, child);
            return "";
        }

        /// <summary>The names of the Column elements, in order.</summary>
        public static string[] GetNameList(string xml)
        {
            List<string> list = new List<string>();
            foreach (XmlElement e in Doc.Children(Doc.Parse(xml)))
                if (e.Name == "Column" && e.HasAttribute("name")) list.Add(e.GetAttribute("name"));
            return list.ToArray();
        }
    }
}
