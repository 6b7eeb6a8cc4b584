// CFE data type, namespace http://cfe.dgi.gub.uy. Root CFE document (element CFE): one of the seven kinds, then the signature added on signing.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// One instance holds properties for all seven kinds, and nothing in this class limits it to
	/// one filled kind; the caller fills the one kind the document is.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyCFEDefType : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Version is an attribute of the CFE element (XmlAttribute), not a child element; its
		/// field has no initializer, so it reads null until set.
		/// </summary>
		[XmlAttribute(AttributeName = "version")]
		public string gxTpr_Version
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Version; }
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Version = value; SetDirty("Version"); }
		}

		/// <summary>
		/// Every kind getter creates an empty object of its type on first read and never returns
		/// null, so reading a kind just to test for it leaves an empty instance behind: reading
		/// gxTpr_Etck on a CFE that holds an eFact creates an empty eTck next to it.
		/// </summary>
		[XmlElement(ElementName = "eTck", Order = 0)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eTck gxTpr_Etck
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Etck == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Etck = new Sdtcfe_dgi_gub_uyCFEDefType_eTck(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Etck;
			}
			// Assigning stores the object as given, null included, with no SetDirty call unlike
			// the Version setter; a read after assigning null builds a new empty instance.
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Etck = value; }
		}

		[XmlElement(ElementName = "eFact", Order = 1)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eFact gxTpr_Efact
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact = new Sdtcfe_dgi_gub_uyCFEDefType_eFact(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact = value; }
		}

		[XmlElement(ElementName = "eFact_Exp", Order = 2)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eFact_Exp gxTpr_Efact_exp
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact_exp == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact_exp = new Sdtcfe_dgi_gub_uyCFEDefType_eFact_Exp(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact_exp;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact_exp = value; }
		}

		[XmlElement(ElementName = "eRem", Order = 3)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem gxTpr_Erem
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem = new Sdtcfe_dgi_gub_uyCFEDefType_eRem(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem = value; }
		}

		[XmlElement(ElementName = "eRem_Exp", Order = 4)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp gxTpr_Erem_exp
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem_exp == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem_exp = new Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem_exp;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem_exp = value; }
		}

		[XmlElement(ElementName = "eResg", Order = 5)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eResg gxTpr_Eresg
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eresg == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eresg = new Sdtcfe_dgi_gub_uyCFEDefType_eResg(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eresg;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eresg = value; }
		}

		/// <summary>
		/// Order 6 puts eBoleta last among the kinds, after eTck (0), eFact (1), eFact_Exp (2),
		/// eRem (3), eRem_Exp (4) and eResg (5).
		/// </summary>
		[XmlElement(ElementName = "eBoleta", Order = 6)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eBoleta gxTpr_Eboleta
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eboleta == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eboleta = new Sdtcfe_dgi_gub_uyCFEDefType_eBoleta(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eboleta;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eboleta = value; }
		}

		/// <summary>
		/// All backing fields start null; Version changes only through its setter, and each kind
		/// field through its setter or the first read of its getter.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Version;
		private Sdtcfe_dgi_gub_uyCFEDefType_eTck gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Etck;
		private Sdtcfe_dgi_gub_uyCFEDefType_eFact gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact;
		private Sdtcfe_dgi_gub_uyCFEDefType_eFact_Exp gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Efact_exp;
		private Sdtcfe_dgi_gub_uyCFEDefType_eRem gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem;
		private Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Erem_exp;
		private Sdtcfe_dgi_gub_uyCFEDefType_eResg gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eresg;
		private Sdtcfe_dgi_gub_uyCFEDefType_eBoleta gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Eboleta;
	}
}
