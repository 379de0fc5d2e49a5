// Replacement for the maker's absent RegistryLib library: settings kept under HKEY_CURRENT_USER, or in an
// XML file beside the exe (Source.Type = XmlFile, a USB install).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;

namespace RegistryLib
{
	public enum ConfigType { Registry, XmlFile }

	public static class Source
	{
		public static ConfigType Type { get; set; } = ConfigType.Registry;
		/// <summary>The XML store: &lt;Settings&gt;&lt;Value key="..." name="..."&gt;text&lt;/Value&gt;...</summary>
		public static string XmlFileName = AppLib.Path.Software() + "Settings.xml";
	}

	public static class Value
	{
		public static bool Read(string key, string name, bool def) { string v = Read(key, name, (string)null); return v == null ? def : bool.Parse(v); }
		public static int Read(string key, string name, int def) { string v = Read(key, name, (string)null); return v == null ? def : int.Parse(v); }
		public static void Write(string key, string name, bool value) { Write(key, name, value.ToString()); }
		public static void Write(string key, string name, int value) { Write(key, name, value.ToString()); }

		public static string Read(string key, string name, string def)
		{
			if (Source.Type == ConfigType.XmlFile)
			{
				XElement e = File.Exists(Source.XmlFileName) ? Find(XDocument.Load(Source.XmlFileName), key, name) : null;
				return e == null ? def : e.Value;
			}
			using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
			{
				object v = k == null ? null : k.GetValue(name);
				return v == null ? def : v.ToString();
			}
		}

		public static void Write(string key, string name, string value)
		{
			if (Source.Type == ConfigType.XmlFile)
			{
				XDocument doc = File.Exists(Source.XmlFileName) ? XDocument.Load(Source.XmlFileName) : new XDocument(new XElement("Settings"));
				XElement e = Find(doc, key, name);
				if (e == null) doc.Root.Add(new XElement("Value", new XAttribute("key", key), new XAttribute("name", name), value));
				else e.Value = value;
				doc.Save(Source.XmlFileName);
				return;
			}
			using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key)) k.SetValue(name, value);
		}

		static XElement Find(XDocument doc, string key, string name)
		{
			return doc.Root.Elements("Value").FirstOrDefault(e => (string)e.Attribute("key") == key && (string)e.Attribute("name") == name);
		}
	}
}
