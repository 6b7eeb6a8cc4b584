// Stand-in for the framework runtime: what a web panel calls on its base class and its context
// (the request, the form it posts, cookies, the HTML it writes, its controls and grid), written
// from the callers in src/. Pages are answered as plain HTML: a control posts itself with its
// form, and a button posts the event it names in the field _EventName; no script is needed.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	/// <summary>
	/// The request a context answers: method, the URL's parameters (the comma-separated text after
	/// "?", up to a first "&amp;"), the named values of the URL and the posted form, and cookies.
	/// </summary>
	public class GxWebRequest
	{
		private readonly string[] parms;
		private int nextPar;

		public GxWebRequest(string method, string scriptName, string query, NameValueCollection form)
		{
			Method = method;
			ScriptName = scriptName;
			QueryString = query ?? "";
			Form = form ?? new NameValueCollection();
			Cookies = new Dictionary<string, string>();
			string plain = QueryString.Split('&')[0];
			parms = plain.Length == 0 ? new string[0] : plain.Split(',');
			Named = HttpUtility.ParseQueryString(QueryString.Substring(plain.Length));
		}

		internal GxWebRequest(HttpContext http)
			: this(http.Request.HttpMethod, http.Request.FilePath, http.Request.Url.Query.TrimStart('?'), http.Request.Unvalidated.Form)
		{
			foreach (string name in http.Request.Cookies.AllKeys)
				Cookies[name] = http.Request.Cookies[name].Value;
		}

		public string Method { get; private set; }
		public string ScriptName { get; private set; }
		public string QueryString { get; private set; }
		public NameValueCollection Form { get; private set; }
		public NameValueCollection Named { get; private set; }
		public Dictionary<string, string> Cookies { get; private set; }

		internal string NextPar()
		{
			return nextPar < parms.Length ? HttpUtility.UrlDecode(parms[nextPar++]) : "";
		}

		/// <summary>
		/// A posted value (as posted: the page reads back XML it wrote). When a name comes more than once (a hidden field and the button that
		/// was pressed), the last one that is not empty; then the URL's named value; else "".
		/// </summary>
		internal string Get(string name)
		{
			string[] values = Form.GetValues(name);
			string value = "";
			if (values != null)
				foreach (string v in values)
					if (!string.IsNullOrEmpty(v)) value = v;
			return value.Length > 0 ? value : Named[name] ?? "";
		}
	}

	public partial class GXHttpHandler
	{
		protected bool isStatic;
		private bool ajaxCallMode;

		protected string cgiGet(string name)
		{
			return context.HttpRequest.Get(name);
		}

		protected void AssignAttri(string cmpContext, bool isMasterPage, string attName, string value)
		{
		}

		/// <summary>Ajax calls are not served here: a page is always answered whole.</summary>
		protected bool IsValidAjaxCall(bool insideAjaxCall)
		{
			return !insideAjaxCall;
		}

		protected string DecryptAjaxCall(string s)
		{
			return s;
		}

		protected void setAjaxCallMode() { ajaxCallMode = true; }
		protected void setAjaxEventMode() { }
		protected bool isAjaxCallMode() { return ajaxCallMode; }
		protected void dyncall(string methodName) { }
		protected void disableOutput() { }
		protected void enableOutput() { }
		protected void SendAjaxEncryptionKey() { }
		protected void SendComponentObjects() { }
		protected void SendServerCommands() { }

		/// <summary>The page's state is final: what its events changed is committed.</summary>
		protected void SendState()
		{
			context.CommitDataStores("");
		}

		/// <summary>Fills the data type from the XML that a hidden field posted back.</summary>
		protected void ajax_req_read_hidden_sdt(string xml, GxUserType sdt)
		{
			if (!string.IsNullOrEmpty(xml)) sdt.FromXml(xml, "");
		}
	}

	/// <summary>The Ajax answer of a page: nothing to answer, since pages are sent whole.</summary>
	public class GXHttpAjaxContext
	{
		private readonly Application.IGxContext context;

		internal GXHttpAjaxContext(Application.IGxContext context)
		{
			this.context = context;
		}

		public void ajax_rsp_assign_attri(string cmpContext, bool isMasterPage, string attName, string value) { }
		public void ajax_rsp_assign_prop(string cmpContext, bool isMasterPage, string ctrlName, string propName, string value) { }
		public void ajax_rsp_assign_sdt_attri(string cmpContext, bool isMasterPage, string attName, object sdt) { }

		/// <summary>A data type the page reads back on its next post: a hidden field with its XML.</summary>
		public void ajax_rsp_assign_hidden_sdt(string name, object sdt)
		{
			GxWebStd.gx_hidden_field(context, name, ((GxUserType)sdt).ToXml(false, true, name, ""));
		}
	}
}

namespace GeneXus.Http.Server
{
	public class GxHttpRequest
	{
		private readonly Application.IGxContext context;

		public GxHttpRequest(Application.IGxContext context)
		{
			this.context = context;
		}

		public string Method { get { return context.HttpRequest.Method; } }
		public string ScriptName { get { return context.HttpRequest.ScriptName; } }
		public string QueryString { get { return context.HttpRequest.QueryString; } }
	}
}

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		GxWebRequest HttpRequest { get; set; }
		GXHttpAjaxContext httpAjaxContext { get; }
		short wbHandled { get; set; }
		short wbGlbDoneStart { get; set; }
		string GetRequestMethod();
		string GetCookie(string name);
		short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
		bool isAjaxRequest();
		bool isSmartDevice();
		void WriteHtmlText(string s);
		void WriteHtmlTextNl(string s);
		void SendWebValue(string s);
		void skipLines(int n);
		void AddJavascriptSource(string file, string ver);
		void CloseHtmlHeader();
		string GetBuildNumber(int buildN);
		string GetTheme();
		string GetImagePath(string id, string kbId, string theme);
		void Redirect(string url);
		void DispatchAjaxCommands();
		void DoAjaxRefresh();
		string getJSONResponse();
	}

	public partial class GxContext
	{
		private GxWebRequest request;
		private GXHttpAjaxContext ajaxContext;

		/// <summary>The request being answered; a GET with no parameters when there is none.</summary>
		public GxWebRequest HttpRequest
		{
			get { return request ?? (request = new GxWebRequest("GET", "", "", null)); }
			set { request = value; }
		}

		public GXHttpAjaxContext httpAjaxContext
		{
			get { return ajaxContext ?? (ajaxContext = new GXHttpAjaxContext(this)); }
		}

		public short wbHandled { get; set; }
		public short wbGlbDoneStart { get; set; }

		public string GetRequestMethod() { return HttpRequest.Method; }

		public string GetCookie(string name)
		{
			string value;
			return HttpRequest.Cookies.TryGetValue(name, out value) ? value : "";
		}

		public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
		{
			HttpRequest.Cookies[name] = value;
			GX_webresponse.AppendHeader("Set-Cookie", name + "=" + HttpUtility.UrlEncode(value) + "; path=/; HttpOnly");
			return 0;
		}

		public bool isAjaxRequest() { return false; }
		public bool isSmartDevice() { return false; }
		public void WriteHtmlText(string s) { GX_webresponse.AddString(s); }
		public void WriteHtmlTextNl(string s) { GX_webresponse.AddString(s + "\n"); }
		public void SendWebValue(string s) { GX_webresponse.AddString(HttpUtility.HtmlEncode(s)); }
		public void skipLines(int n) { GX_webresponse.AddString("\n"); }

		/// <summary>No script library is served: pages work as plain HTML forms.</summary>
		public void AddJavascriptSource(string file, string ver) { }

		public void CloseHtmlHeader() { GX_webresponse.AddString("</head>\n"); }
		public string GetBuildNumber(int buildN) { return buildN.ToString(CultureInfo.InvariantCulture); }
		public string GetTheme() { return "Classic"; }

		/// <summary>There are no theme images here: an image stands for its id.</summary>
		public string GetImagePath(string id, string kbId, string theme) { return id; }

		public void Redirect(string url)
		{
			GX_webresponse.StatusCode = 302;
			GX_webresponse.AppendHeader("Location", url);
		}

		public void DispatchAjaxCommands() { }
		public void DoAjaxRefresh() { }
		public string getJSONResponse() { return ""; }
	}
}

namespace GeneXus.Application
{
	public partial class msglist
	{
		public short DisplayMode { get; set; }
		public int ItemCount { get { return items.Count; } }
		public string getItemText(int i) { return items[i - 1].gxTpr_Description; }
	}
}

namespace GeneXus.WebControls
{
	/// <summary>A control is visible and enabled until the page says otherwise.</summary>
	public class GXWebControl
	{
		public int Visible { get; set; } = 1;
		public int Enabled { get; set; } = 1;
	}

	public class GXCombobox : GXWebControl
	{
		private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		public string Name { get; set; }
		public string CurrentValue { get; set; }
		public string WebTags { get; set; }
		public int ItemCount { get { return items.Count; } }
		public void addItem(string value, string desc, int idx) { items.Add(new KeyValuePair<string, string>(value, desc)); }
		public void removeAllItems() { items.Clear(); }

		/// <summary>The value when it is one of the items; else the first item's.</summary>
		public string getValidValue(string v)
		{
			foreach (KeyValuePair<string, string> item in items)
				if (StringUtil.StrCmp(item.Key, v) == 0) return item.Key;
			return items.Count > 0 ? items[0].Key : "";
		}

		/// <summary>The description of a value, or the value when it is no item.</summary>
		public string Description(string v)
		{
			foreach (KeyValuePair<string, string> item in items)
				if (StringUtil.StrCmp(item.Key, v) == 0) return item.Value;
			return v;
		}

		internal IEnumerable<KeyValuePair<string, string>> Items { get { return items; } }
	}

	public class GXCheckbox : GXWebControl
	{
		public string Name { get; set; }
		public string Caption { get; set; }
		public string CheckedValue { get; set; }
		public string WebTags { get; set; }
	}

	public class GXMetaCollection
	{
		internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

		public void addItem(string name, string content, int type) { Items.Add(new KeyValuePair<string, string>(name, content)); }
	}

	public class GXWebForm : GXWebControl
	{
		public string Caption { get; set; }
		public string Internalname { get; set; }
		public GXMetaCollection Meta { get; } = new GXMetaCollection();
		public GXMetaCollection Metaequiv { get; } = new GXMetaCollection();
	}

	public class GXWebColumn : GXWebControl
	{
	}

	/// <summary>
	/// One grid row, as HTML cells. A column is "edit" (value: name, text, visible, link, target,
	/// tooltip), "combo" (combo, name, value, visible), "check" (name, posted value, checked,
	/// visible) or "button" (name, value, visible, event posted, tooltip, caption, link, target).
	/// Each posts its value under its name; a hidden column only posts it.
	/// </summary>
	public class GXWebRow : GXWebControl
	{
		private readonly StringBuilder cells = new StringBuilder();
		private readonly StringBuilder hidden = new StringBuilder();

		public void AddColumnProperties(string type, object[] props)
		{
			string name = (string)props[type == "combo" ? 1 : 0];
			string value = Convert.ToString(props[type == "combo" ? 2 : 1], CultureInfo.InvariantCulture);
			int visible = Convert.ToInt32(props[type == "check" ? 3 : type == "combo" ? 3 : 2]);
			hidden.Append(GxWebStd.Input("hidden", name, value, ""));
			if (visible == 0) return;
			string html;
			if (type == "combo")
				html = HttpUtility.HtmlEncode(((GXCombobox)props[0]).Description(value));
			else if (type == "check")
				html = (bool)props[2] ? "&#10003;" : "";
			else if (type == "button")
				html = GxWebStd.Action((string)props[3], (string)props[4], (string)props[5], (string)props[6], (string)props[7]);
			else
				html = GxWebStd.Link(HttpUtility.HtmlEncode(value), (string)props[3], (string)props[4], (string)props[5]);
			cells.Append("<td>").Append(html).Append("</td>");
		}

		internal string Html
		{
			get { return "<tr>" + cells + "<td style=\"display:none\">" + hidden + "</td></tr>\n"; }
		}
	}

	public class GXWebGrid : GXWebControl
	{
		private readonly List<GXWebRow> rows = new List<GXWebRow>();

		public GXWebGrid(Application.IGxContext context) { }

		public int PageSize { get; set; }
		public void AddObjectProperty(string name, string value) { }
		public void AddRow(GXWebRow row) { rows.Add(row); }
		public string ToJavascriptSource() { return ""; }

		/// <summary>The rows added, as table rows.</summary>
		public string RowsHtml()
		{
			StringBuilder s = new StringBuilder();
			foreach (GXWebRow row in rows) s.Append(row.Html);
			return s.ToString();
		}
	}

	public static class GxWebStd
	{
		internal static string Input(string type, string name, string value, string more)
		{
			return "<input type=\"" + type + "\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value ?? "") + "\"" + more + ">";
		}

		internal static string Link(string html, string link, string target, string tooltip)
		{
			if (string.IsNullOrEmpty(link)) return html;
			return "<a href=\"" + HttpUtility.HtmlAttributeEncode(link) + "\"" + (string.IsNullOrEmpty(target) ? "" : " target=\"" + target + "\"") + Title(tooltip) + ">" + html + "</a>";
		}

		/// <summary>A button that posts the form with the event (or a link when there is no event).</summary>
		internal static string Action(string evt, string tooltip, string caption, string link, string target)
		{
			if (string.IsNullOrEmpty(evt)) return Link(HttpUtility.HtmlEncode(caption), link, target, tooltip);
			return "<button type=\"submit\" name=\"_EventName\" value=\"" + HttpUtility.HtmlAttributeEncode(evt) + "\"" + Title(tooltip) + ">" + HttpUtility.HtmlEncode(caption) + "</button>";
		}

		private static string Title(string tooltip)
		{
			return string.IsNullOrEmpty(tooltip) ? "" : " title=\"" + HttpUtility.HtmlAttributeEncode(tooltip) + "\"";
		}

		public static void gx_hidden_field(Application.IGxContext context, string name, string value)
		{
			context.WriteHtmlTextNl(Input("hidden", name, value, ""));
		}

		/// <summary>When the page set a location to go to, answers with a redirect to it.</summary>
		public static bool gx_redirect(Application.IGxContext context)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(context.wjLoc))) return false;
			context.Redirect(context.wjLoc);
			return true;
		}

		public static void gx_html_headers(Application.IGxContext context, int a, string b, string c, GXMetaCollection meta, GXMetaCollection metaequiv)
		{
			context.GX_webresponse.AppendHeader("Content-Type", "text/html; charset=utf-8");
			context.WriteHtmlTextNl("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">");
			foreach (KeyValuePair<string, string> m in meta.Items)
				context.WriteHtmlTextNl("<meta name=\"" + m.Key + "\" content=\"" + HttpUtility.HtmlAttributeEncode(m.Value) + "\">");
		}

		public static void set_html_headers(Application.IGxContext context, int a, string b, string c) { }

		public static void gx_label_ctrl(Application.IGxContext context, string name, string caption, string link, string target, string jsClick, string evt, string style, string cls, int format, string tooltip, int visible, int enabled, short align, string help)
		{
			if (visible != 0) context.WriteHtmlText("<span id=\"" + name + "\" class=\"" + cls + "\">" + HttpUtility.HtmlEncode(caption) + "</span>");
		}

		public static void gx_table_start(Application.IGxContext context, string name, string htmlName, string align, string cls, int border, string a, string b, int cellpadding, int cellspacing, string style, string rules, int c)
		{
			context.WriteHtmlText("<table id=\"" + name + "\" class=\"" + cls + "\">");
		}

		/// <summary>A text field posting its value; read only when not enabled.</summary>
		public static void gx_single_line_edit(Application.IGxContext context, string name, string value, int size, int visible, int enabled)
		{
			if (visible == 0) { gx_hidden_field(context, name, value); return; }
			context.WriteHtmlText(Input("text", name, value, " size=\"" + size + "\"" + (enabled == 0 ? " readonly" : "")));
		}

		/// <summary>A list of the combo's items with the current one selected; posted as a hidden value when not enabled.</summary>
		public static void gx_combobox_ctrl(Application.IGxContext context, GXCombobox combo, string name, string value)
		{
			if (combo.Visible == 0) { gx_hidden_field(context, name, value); return; }
			if (combo.Enabled == 0)
			{
				context.WriteHtmlText(HttpUtility.HtmlEncode(combo.Description(value)) + Input("hidden", name, value, ""));
				return;
			}
			StringBuilder s = new StringBuilder("<select name=\"" + name + "\" id=\"" + name + "\">");
			foreach (KeyValuePair<string, string> item in combo.Items)
				s.Append("<option value=\"" + HttpUtility.HtmlAttributeEncode(item.Key) + "\"" + (StringUtil.StrCmp(item.Key, value) == 0 ? " selected" : "") + ">" + HttpUtility.HtmlEncode(item.Value) + "</option>");
			context.WriteHtmlText(s + "</select>");
		}

		/// <summary>A check box posting its checked value when it is checked.</summary>
		public static void gx_checkbox_ctrl(Application.IGxContext context, GXCheckbox check, string name, bool isChecked)
		{
			context.WriteHtmlText("<label>" + Input("checkbox", name, check.CheckedValue, isChecked ? " checked" : "") + HttpUtility.HtmlEncode(check.Caption) + "</label>");
		}

		/// <summary>A button that posts the form with the event; formAction, when given, is where it posts.</summary>
		public static void gx_button_ctrl(Application.IGxContext context, string name, string caption, string evt, int visible, string formAction)
		{
			if (visible == 0) return;
			context.WriteHtmlText("<button type=\"submit\" id=\"" + name + "\" name=\"_EventName\" value=\"" + HttpUtility.HtmlAttributeEncode(evt) + "\"" + (formAction == null ? "" : " formaction=\"" + HttpUtility.HtmlAttributeEncode(formAction) + "\"") + ">" + HttpUtility.HtmlEncode(caption) + "</button> ");
		}

		/// <summary>The page's messages.</summary>
		public static void gx_msg_list(Application.IGxContext context)
		{
			for (int i = 1; i <= context.GX_msglist.ItemCount; i++)
				context.WriteHtmlTextNl("<div class=\"ErrorViewer\">" + HttpUtility.HtmlEncode(context.GX_msglist.getItemText(i)) + "</div>");
		}
	}
}
