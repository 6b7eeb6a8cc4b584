// What the running program knows of its user: the company it works for and the user's role.
// The list page stores it in the web session (setcontext); loadcontext reads it back.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtContext : GxUserType
	{
		public SdtContext( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "EmpresaId", Order = 0)]
		public long gxTpr_Empresaid
		{
			get { return gxTv_SdtContext_Empresaid; }
			set { gxTv_SdtContext_Empresaid = value; SetDirty("Empresaid"); }
		}

		/// <summary>The user's role; role 1 may run every program.</summary>
		[XmlElement(ElementName = "RolId", Order = 1)]
		public short gxTpr_Rolid
		{
			get { return gxTv_SdtContext_Rolid; }
			set { gxTv_SdtContext_Rolid = value; SetDirty("Rolid"); }
		}

		private long gxTv_SdtContext_Empresaid ;
		private short gxTv_SdtContext_Rolid ;
	}

}
