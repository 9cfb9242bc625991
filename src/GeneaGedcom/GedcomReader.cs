using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using GeneaGedcom.Meta;
using GeneaGedcom.Utilities;

namespace GeneaGedcom
{
	/// <summary>
	/// Reads a GEDCOM file into a LineageLinkedGedcom. The lines are read into a tree by their
	/// levels, and each line is given to the property whose Meta.Tag names its tag, creating the
	/// type the attribute gives. CONT and CONC lines continue the value of their line unless the
	/// class takes them itself. Unknown tags are passed over with Reporting.Warn.
	/// </summary>
	public class GedcomReader
	{
		/// <summary>
		/// One line with the lines below it.
		/// </summary>
		class Line
		{
			public int Number;
			public string XRef, Tag, Value;
			public List<Line> Children = new List<Line>();

			/// <summary>
			/// The value with its CONT (new line) and CONC lines joined on.
			/// </summary>
			public string FullValue
			{
				get
				{
					StringBuilder sb = new StringBuilder(Value ?? "");
					foreach (Line child in Children)
					{
						if (child.Tag == "CONT") sb.Append("\n").Append(child.Value ?? "");
						else if (child.Tag == "CONC") sb.Append(child.Value ?? "");
					}
					return Value == null && sb.Length == 0 ? null : sb.ToString();
				}
			}
		}

		static readonly Regex lineFormat = new Regex(@"^\s*(\d+)\s+(?:(@[^@]+@)\s+)?(\S+)(?:\s(.*))?$");

		public static LineageLinkedGedcom Read(string path, Encoding encoding)
		{
			return Read(File.ReadAllBytes(path), encoding);
		}

		/// <summary>
		/// With no encoding, the one the byte order mark or the header's CHAR names is taken.
		/// </summary>
		public static LineageLinkedGedcom Read(byte[] data, Encoding encoding)
		{
			if (encoding == null) encoding = DetectEncoding(data);
			string text = encoding.GetString(data);
			if (text.Length > 0 && text[0] == '\uFEFF') text = text.Substring(1);

			Line root = new Line();
			root.Number = 0;
			List<Line> open = new List<Line>();
			open.Add(root);
			string[] lines = text.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
			for (int i = 0; i < lines.Length; i++)
			{
				if (lines[i].Trim() == "") continue;
				Match m = lineFormat.Match(lines[i]);
				int level;
				if (!m.Success || !int.TryParse(m.Groups[1].Value, out level) || level > open.Count - 1)
				{
					Reporting.Warn("Line " + (i + 1) + " is not a GEDCOM line: " + lines[i]);
					continue;
				}
				Line line = new Line();
				line.Number = i + 1;
				line.XRef = m.Groups[2].Success ? m.Groups[2].Value : null;
				line.Tag = m.Groups[3].Value;
				line.Value = m.Groups[4].Success ? m.Groups[4].Value : null;
				open.RemoveRange(level + 1, open.Count - level - 1);
				open[level].Children.Add(line);
				open.Add(line);
			}

			LineageLinkedGedcom gedcom = new LineageLinkedGedcom();
			Fill(gedcom, root);
			return gedcom;
		}

		/// <summary>
		/// A byte order mark, else the CHAR of the header: UTF-8, UNICODE, ASCII, ANSI (taken as
		/// the Central European windows-1250) or a name .NET knows; else UTF-8. ANSEL has no
		/// .NET encoding and is read as ISO-8859-1.
		/// </summary>
		public static Encoding DetectEncoding(byte[] data)
		{
			if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF) return new UTF8Encoding(false);
			if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE) return Encoding.Unicode;
			if (data.Length >= 2 && data[0] == 0xFE && data[1] == 0xFF) return Encoding.BigEndianUnicode;
			string header = Encoding.GetEncoding(28591).GetString(data, 0, Math.Min(data.Length, 4096));
			Match m = Regex.Match(header, @"^\s*1\s+CHAR\s+(\S+)", RegexOptions.Multiline);
			if (!m.Success) return new UTF8Encoding(false);
			string name = m.Groups[1].Value.ToUpperInvariant();
			switch (name)
			{
				case "UTF-8":
				case "UTF8": return new UTF8Encoding(false);
				case "UNICODE": return Encoding.Unicode;
				case "ASCII": return Encoding.ASCII;
				case "ANSI": return Encoding.GetEncoding(1250);
				case "ANSEL":
					Reporting.Warn("ANSEL is read as ISO-8859-1");
					return Encoding.GetEncoding(28591);
			}
			try
			{
				return Encoding.GetEncoding(name);
			}
			catch (ArgumentException)
			{
				Reporting.Warn("Unknown encoding " + name + ", read as UTF-8");
				return new UTF8Encoding(false);
			}
		}

		static bool IsList(Type type)
		{
			return typeof(IList).IsAssignableFrom(type);
		}

		static object Create(Type type, Line line, object defaultValue)
		{
			if (type == typeof(string)) return line.FullValue;
			if (type == typeof(int)) return int.Parse(line.Value.Trim());
			if (type.IsEnum)
			{
				if (defaultValue == null && Enum.IsDefined(type, "Unknown")) defaultValue = Enum.Parse(type, "Unknown");
				return EnumTagUtil.SelectMember(type, line.Value, defaultValue);
			}
			if (!typeof(GedcomLine).IsAssignableFrom(type))
				throw new NotSupportedException("Cannot read " + type.Name);
			GedcomLine created = typeof(Record).IsAssignableFrom(type)
				? (GedcomLine)Activator.CreateInstance(type, line.XRef)
				: (GedcomLine)Activator.CreateInstance(type);
			Fill(created, line);
			return created;
		}

		/// <summary>
		/// Gives the line's value and its sub-lines to the properties of target by their tags.
		/// </summary>
		static void Fill(object target, Line line)
		{
			GedcomLine gedcomLine = target as GedcomLine;
			if (gedcomLine != null && gedcomLine.Tag == null) gedcomLine.Tag = line.Tag;
			Dictionary<string, KeyValuePair<PropertyInfo, TagAttribute>> byTag = new Dictionary<string, KeyValuePair<PropertyInfo, TagAttribute>>();
			foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				foreach (TagAttribute tag in property.GetCustomAttributes(typeof(TagAttribute), true))
					if (!byTag.ContainsKey(tag.TagName))
						byTag[tag.TagName] = new KeyValuePair<PropertyInfo, TagAttribute>(property, tag);

			bool ownContinuation = byTag.ContainsKey("CONT") || byTag.ContainsKey("CONC");
			if (line.Value != null && byTag.ContainsKey("") && byTag[""].Key.CanWrite)
				Assign(target, byTag[""].Key, ownContinuation ? line.Value : line.FullValue);

			foreach (Line child in line.Children)
			{
				if (!ownContinuation && (child.Tag == "CONT" || child.Tag == "CONC")) continue;
				KeyValuePair<PropertyInfo, TagAttribute> found;
				if (!byTag.TryGetValue(child.Tag, out found))
				{
					Reporting.Warn("Unknown tag " + child.Tag + " under " + line.Tag + " on line " + child.Number);
					continue;
				}
				try
				{
					Type type = found.Value.Type;
					if (type == null)
						type = IsList(found.Key.PropertyType) ? found.Key.PropertyType.GetGenericArguments()[0] : found.Key.PropertyType;
					Assign(target, found.Key, Create(type, child, found.Value.DefaultValue));
				}
				catch (Exception e)
				{
					Reporting.Warn("Line " + child.Number + " (" + child.Tag + ") is passed over: " + e.Message);
				}
			}
		}

		static void Assign(object target, PropertyInfo property, object value)
		{
			if (IsList(property.PropertyType))
			{
				IList list = (IList)property.GetValue(target, null);
				if (list == null)
				{
					list = (IList)Activator.CreateInstance(property.PropertyType);
					property.SetValue(target, list, null);
				}
				list.Add(value);
			}
			else
			{
				property.SetValue(target, value, null);
			}
		}
	}
}
