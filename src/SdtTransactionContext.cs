// What a list page tells the transaction it opens: who called it, where to return, and whether
// the caller deals with a delete itself. Kept in the web session as XML ("TrnContext").
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtTransactionContext : GxUserType
	{
		public SdtTransactionContext( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "CallerObject", Order = 0)]
		public string gxTpr_Callerobject
		{
			get { return gxTv_SdtTransactionContext_Callerobject; }
			set { gxTv_SdtTransactionContext_Callerobject = value; SetDirty("Callerobject"); }
		}

		[XmlElement(ElementName = "CallerOnDelete", Order = 1)]
		public bool gxTpr_Callerondelete
		{
			get { return gxTv_SdtTransactionContext_Callerondelete; }
			set { gxTv_SdtTransactionContext_Callerondelete = value; SetDirty("Callerondelete"); }
		}

		[XmlElement(ElementName = "CallerURL", Order = 2)]
		public string gxTpr_Callerurl
		{
			get { return gxTv_SdtTransactionContext_Callerurl; }
			set { gxTv_SdtTransactionContext_Callerurl = value; SetDirty("Callerurl"); }
		}

		[XmlElement(ElementName = "TransactionName", Order = 3)]
		public string gxTpr_Transactionname
		{
			get { return gxTv_SdtTransactionContext_Transactionname; }
			set { gxTv_SdtTransactionContext_Transactionname = value; SetDirty("Transactionname"); }
		}

		private string gxTv_SdtTransactionContext_Callerobject = "" ;
		private bool gxTv_SdtTransactionContext_Callerondelete ;
		private string gxTv_SdtTransactionContext_Callerurl = "" ;
		private string gxTv_SdtTransactionContext_Transactionname = "" ;
	}

}
