// Stand-in for the framework runtime: what the business components (the *_bc classes) and their
// data types stand on: the message list of a context, the members a component takes from its
// handler base, the component's interface and the base of its data type. Written from the callers
// in src/.
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Application
{
	/// <summary>
	/// The messages a program gives. A business component keeps its own list and swaps it in as
	/// the context's list while it works, so its messages are the ones it gave last.
	/// </summary>
	public partial class msglist
	{
		private readonly List<SdtMessages_Message> items = new List<SdtMessages_Message>();

		/// <summary>id names the message ("RecordWasChanged"); its type (1 error, 0 notice) is not kept.</summary>
		public void addItem(string msg, string id, int type, string att)
		{
			items.Add(new SdtMessages_Message { gxTpr_Id = id, gxTpr_Description = msg });
		}

		public void addItem(string msg, int type, string att)
		{
			addItem(msg, "", type, att);
		}

		/// <summary>A notice.</summary>
		public void addItem(string msg)
		{
			addItem(msg, "", 0, "");
		}

		public void removeAllItems()
		{
			items.Clear();
		}

		/// <summary>The idx-th message (1-based).</summary>
		public object Item(int idx)
		{
			return items[idx - 1];
		}
	}

	public partial interface IGxContext
	{
		msglist GX_msglist { get; set; }
		string GetMessage(string id, object[] args);
		/// <summary>Where a handler asks the browser to go next ("" for nowhere).</summary>
		string wjLoc { get; set; }
		short wjLocDisableFrm { get; set; }
		short nUserReturn { get; set; }
	}

	public partial class GxContext
	{
		private msglist messages = new msglist();

		public string wjLoc { get; set; } = "";
		public short wjLocDisableFrm { get; set; }
		public short nUserReturn { get; set; }

		public msglist GX_msglist
		{
			get { return messages; }
			set { messages = value; }
		}

		/// <summary>As GetMessage(id, lang): the id stands for the text; the arguments are not used.</summary>
		public string GetMessage(string id, object[] args)
		{
			return id;
		}
	}
}

namespace GeneXus.Http
{
	public partial class GXHttpHandler
	{
		/// <summary>The context's current message list.</summary>
		protected msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}

		protected object getParm(object[] parms, int idx)
		{
			return parms[idx];
		}

		/// <summary>Nothing is written before the handler's response is sent.</summary>
		protected void flushBuffer()
		{
		}

		protected virtual void createObjects()
		{
		}

		/// <summary>Links are relative to the application's root as they are given.</summary>
		protected string formatLink(string link)
		{
			return link;
		}

		protected string UrlEncode(string s)
		{
			return System.Web.HttpUtility.UrlEncode(s);
		}
	}
}

namespace GeneXus.Utils
{
	/// <summary>What a data type asks of its business component.</summary>
	public interface IGxSilentTrn
	{
		void LoadKey(object[] obj);
		void Save();
		int Errors();
		msglist GetMessages();
	}

	/// <summary>
	/// The base of a business component's data type: saving the value and reading the outcome go
	/// to the component that the data type makes for itself on first use.
	/// </summary>
	public abstract class GxSilentTrnSdt : GxUserType
	{
		private IGxSilentTrn trn;

		protected abstract IGxSilentTrn getTransaction();

		protected IGxSilentTrn Transaction
		{
			get { return trn ?? (trn = getTransaction()); }
		}

		public void Save()
		{
			Transaction.Save();
		}

		/// <summary>True when the last load or save gave no error.</summary>
		public bool Success()
		{
			return Transaction.Errors() == 0;
		}

		public msglist GetMessages()
		{
			return Transaction.GetMessages();
		}
	}

	/// <summary>What is known of a stored file; a mail message has none.</summary>
	public class GxContentInfo
	{
	}

	/// <summary>One message of a message list.</summary>
	public class SdtMessages_Message : GxUserType
	{
		public string gxTpr_Id { get; set; }
		public string gxTpr_Description { get; set; }
	}
}
