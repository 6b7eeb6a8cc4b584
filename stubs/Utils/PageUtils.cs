// Stand-in for the framework runtime: the small helpers a web panel calls (booleans as posted,
// file URLs, type codes, text lists, encryption), written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Text;

namespace GeneXus.Utils
{
	public static class BooleanUtil
	{
		public static bool Val(string s) { return StringUtil.StrToBool(s); }
	}

	public static class GXDbFile
	{
		public static string PathToUrl(string path) { return path; }
	}

	public static class TypeConstants
	{
		public const int SHORT = 2, INT = 3, LONG = 4, STRING = 7, DATE = 8, BOOLEAN = 10;
	}

	public class GxStringCollection
	{
		private readonly List<string> items = new List<string>();

		public int Count { get { return items.Count; } }
		public void Add(string s) { items.Add(s); }
		public string Item(int idx) { return items[idx - 1]; }
		public void Clear() { items.Clear(); }
	}
}

namespace GeneXus.Encryption
{
	/// <summary>No encryption here: a key is random text and "encrypting" is Base64.</summary>
	public static class Crypto
	{
		public static string GetEncryptionKey() { return Guid.NewGuid().ToString("N"); }
		public static string GetServerKey() { return ""; }
		public static string Encrypt64(string s, string key) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(s ?? "")); }

		public static string Decrypt64(string s, string key)
		{
			try { return Encoding.UTF8.GetString(Convert.FromBase64String(s ?? "")); }
			catch (FormatException) { return ""; }
		}
	}
}
