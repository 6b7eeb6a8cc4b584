// Stand-in for the framework runtime: the XML reader that the programs walk node by node, and the
// XML writer.
using System.Collections.Generic;
using System.Xml;

namespace GeneXus.XML
{
	/// <summary>
	/// Walks a document's elements in order, start and end tags each a node. On an element whose
	/// content is only text, Value is that text.
	/// </summary>
	public class GXXMLReader
	{
		private readonly List<XmlElement> nodes = new List<XmlElement>();
		private readonly List<bool> isEnd = new List<bool>();
		private int pos = -1;

		public GXXMLReader(string baseDir)
		{
		}

		/// <summary>A text that is not XML (an empty one, say) leaves nothing to read.</summary>
		public void OpenFromString(string s)
		{
			nodes.Clear();
			isEnd.Clear();
			pos = -1;
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.LoadXml(s);
			}
			catch (XmlException)
			{
				return;
			}
			Walk(doc.DocumentElement);
		}

		private void Walk(XmlElement e)
		{
			nodes.Add(e);
			isEnd.Add(false);
			foreach (XmlNode child in e.ChildNodes)
			{
				if (child is XmlElement) Walk((XmlElement)child);
			}
			if (e.HasChildNodes)
			{
				nodes.Add(e);
				isEnd.Add(true);
			}
		}

		private XmlElement Current
		{
			get { return pos >= 0 && pos < nodes.Count ? nodes[pos] : null; }
		}

		public string Name { get { return Current == null ? "" : Current.Name; } }

		public string Value
		{
			get
			{
				XmlElement e = Current;
				if (e == null || isEnd[pos]) return "";
				foreach (XmlNode child in e.ChildNodes)
				{
					if (child is XmlElement) return "";
				}
				return e.InnerText;
			}
		}

		/// <summary>1 while there is a node, 0 at the end.</summary>
		public short Read()
		{
			if (pos < nodes.Count) pos++;
			return (short)(pos < nodes.Count ? 1 : 0);
		}

		/// <summary>The current element's markup; the reader moves on to the node after it.</summary>
		public string ReadRawXML()
		{
			XmlElement e = Current;
			if (e == null) return "";
			string raw = e.OuterXml;
			if (!isEnd[pos] && e.HasChildNodes)
			{
				while (pos < nodes.Count && !(nodes[pos] == e && isEnd[pos])) pos++;
			}
			pos++;
			return raw;
		}
	}

	/// <summary>The XML writer; the outbox only reads the text of its last error.</summary>
	public class GXXMLWriter
	{
		public GXXMLWriter(string baseDir)
		{
			ErrDescription = "";
		}

		public string ErrDescription { get; private set; }
	}
}
