// Stand-in for the framework runtime: base of the structured data types, with their XML form.
//
// A data type declares its members as gxTpr_* properties carrying [XmlElement(ElementName, Order)];
// members without that attribute are not part of the XML. The rules:
// - A member carrying [XmlAttribute(AttributeName)] instead is written, when assigned, as an
//   unqualified attribute of the element.
// - Elements are written in Order, each in the namespace given to ToXml (the default namespace of
//   the root, so children are qualified without a prefix).
// - A simple member (text, number, date) is written only when it was assigned (setters call
//   SetDirty); a member never assigned is omitted. An assigned empty text is written as an empty
//   element, and an assigned zero as 0. Text is written right-trimmed.
// - A nested data type is written when it exists and has something to write; otherwise omitted.
// - A collection is written as one element per item, repeating the member's element name (no
//   wrapper element; where the format wants a wrapper, the wrapper is its own data type).
//   Data-type items are written even when empty, since they were added on purpose.
// - Numbers use the invariant culture; a decimal keeps the scale it was given. Dates: yyyy-MM-dd.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public abstract class GxUserType
	{
		protected IGxContext context;
		private readonly HashSet<string> assigned = new HashSet<string>();

		/// <summary>Called by a member's setter (name without the gxTpr_ prefix).</summary>
		protected void SetDirty(string member)
		{
			assigned.Add(member);
		}

		/// <summary>
		/// The XML of this value under a root element <paramref name="name"/> in namespace
		/// <paramref name="sNameSpace"/>. includeState is accepted and has no effect.
		/// </summary>
		public string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			settings.Encoding = new UTF8Encoding(false);
			Utf8StringWriter text = new Utf8StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text, settings))
			{
				writer.WriteStartElement(name, sNameSpace ?? "");
				WriteMembers(writer, this, sNameSpace ?? "");
				writer.WriteEndElement();
			}
			return text.ToString();
		}

		/// <summary>
		/// Fills this value from <paramref name="xml"/>: each child element of the root sets the member
		/// with that element name (namespaces are not compared; unknown elements are skipped).
		/// False when the text is not well-formed XML or a value does not convert.
		/// </summary>
		public bool FromXml(string xml, string name)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				ReadMembers(doc.DocumentElement, this);
				return true;
			}
			catch (XmlException)
			{
				return false;
			}
			catch (FormatException)
			{
				return false;
			}
			catch (OverflowException)
			{
				return false;
			}
		}

		private sealed class Utf8StringWriter : StringWriter
		{
			public override Encoding Encoding { get { return new UTF8Encoding(false); } }
		}

		private sealed class Member
		{
			public PropertyInfo Property;
			public string ElementName;
			public string Name;
		}

		private static readonly Dictionary<Type, List<Member>> membersByType = new Dictionary<Type, List<Member>>();

		private static List<Member> MembersOf(Type type)
		{
			lock (membersByType)
			{
				List<Member> members;
				if (membersByType.TryGetValue(type, out members)) return members;
				List<KeyValuePair<int, Member>> found = new List<KeyValuePair<int, Member>>();
				foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					XmlElementAttribute a = (XmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(XmlElementAttribute));
					if (a == null || !p.Name.StartsWith("gxTpr_")) continue;
					Member m = new Member();
					m.Property = p;
					m.ElementName = string.IsNullOrEmpty(a.ElementName) ? p.Name.Substring(6) : a.ElementName;
					m.Name = p.Name.Substring(6);
					found.Add(new KeyValuePair<int, Member>(a.Order, m));
				}
				found.Sort((x, y) => x.Key.CompareTo(y.Key));
				members = found.ConvertAll(kv => kv.Value);
				membersByType[type] = members;
				return members;
			}
		}

		private static void WriteMembers(XmlWriter writer, GxUserType value, string ns)
		{
			foreach (PropertyInfo p in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				XmlAttributeAttribute a = (XmlAttributeAttribute)Attribute.GetCustomAttribute(p, typeof(XmlAttributeAttribute));
				if (a != null && value.assigned.Contains(p.Name.Substring(6)))
					writer.WriteAttributeString(a.AttributeName, FormatValue(p.GetValue(value, null)));
			}
			foreach (Member m in MembersOf(value.GetType()))
			{
				object v = m.Property.GetValue(value, null);
				if (v is GxUserType)
				{
					if (HasContent((GxUserType)v))
					{
						writer.WriteStartElement(m.ElementName, ns);
						WriteMembers(writer, (GxUserType)v, ns);
						writer.WriteEndElement();
					}
				}
				else if (v is IGxCollection)
				{
					foreach (object item in (IGxCollection)v)
					{
						writer.WriteStartElement(m.ElementName, ns);
						if (item is GxUserType)
							WriteMembers(writer, (GxUserType)item, ns);
						else
							writer.WriteString(FormatValue(item));
						writer.WriteEndElement();
					}
				}
				else if (value.assigned.Contains(m.Name))
				{
					writer.WriteElementString(m.ElementName, ns, FormatValue(v));
				}
			}
		}

		private static bool HasContent(GxUserType value)
		{
			foreach (Member m in MembersOf(value.GetType()))
			{
				object v = m.Property.GetValue(value, null);
				if (v is GxUserType)
				{
					if (HasContent((GxUserType)v)) return true;
				}
				else if (v is IGxCollection)
				{
					if (((IGxCollection)v).Count > 0) return true;
				}
				else if (value.assigned.Contains(m.Name))
				{
					return true;
				}
			}
			return false;
		}

		private static string FormatValue(object v)
		{
			if (v == null) return "";
			if (v is string) return ((string)v).TrimEnd(' ');
			if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			if (v is bool) return (bool)v ? "true" : "false";
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		private static void ReadMembers(XmlElement element, GxUserType value)
		{
			List<Member> members = MembersOf(value.GetType());
			foreach (XmlNode node in element.ChildNodes)
			{
				XmlElement child = node as XmlElement;
				if (child == null) continue;
				Member m = members.Find(x => x.ElementName == child.LocalName);
				if (m == null) continue;
				Type type = m.Property.PropertyType;
				if (typeof(GxUserType).IsAssignableFrom(type))
				{
					GxUserType nested = (GxUserType)m.Property.GetValue(value, null);
					if (nested == null)
					{
						nested = NewItem(type, value.context);
						m.Property.SetValue(value, nested, null);
					}
					ReadMembers(child, nested);
				}
				else if (typeof(IGxCollection).IsAssignableFrom(type))
				{
					Type itemType = type.GetGenericArguments()[0];
					object item;
					if (typeof(GxUserType).IsAssignableFrom(itemType))
					{
						GxUserType nested = NewItem(itemType, value.context);
						ReadMembers(child, nested);
						item = nested;
					}
					else
					{
						item = ParseValue(child.InnerText, itemType);
					}
					((IGxCollection)m.Property.GetValue(value, null)).Add(item, 0);
				}
				else
				{
					m.Property.SetValue(value, ParseValue(child.InnerText, type), null);
				}
			}
		}

		private static GxUserType NewItem(Type type, IGxContext context)
		{
			return (GxUserType)Activator.CreateInstance(type, new object[] { context });
		}

		private static object ParseValue(string text, Type type)
		{
			if (type == typeof(string)) return text;
			if (type == typeof(DateTime)) return DateTime.ParseExact(text.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
			if (type == typeof(bool)) return text.Trim() == "true" || text.Trim() == "1";
			return Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
		}
	}
}
