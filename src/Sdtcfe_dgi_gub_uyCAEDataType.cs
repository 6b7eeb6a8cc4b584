// CFE data type, namespace http://cfe.dgi.gub.uy. The CAE range of a signed CFE (CAEData, CAEDataType).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Carried as CAEData, the element that a CFE kind such as eBoleta places after all its other
	/// blocks.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyCAEDataType : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCAEDataType( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// CAE_ID is a long while DNro and HNro are ints, so the range bounds this type can hold
		/// stop at 2147483647.
		/// </summary>
		[XmlElement(ElementName = "CAE_ID", Order = 0)]
		public long gxTpr_Cae_id
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Cae_id; }
			set { gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Cae_id = value; SetDirty("Cae_id"); }
		}

		[XmlElement(ElementName = "DNro", Order = 1)]
		public int gxTpr_Dnro
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Dnro; }
			set { gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Dnro = value; SetDirty("Dnro"); }
		}

		[XmlElement(ElementName = "HNro", Order = 2)]
		public int gxTpr_Hnro
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Hnro; }
			set { gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Hnro = value; SetDirty("Hnro"); }
		}

		/// <summary>
		/// FecVenc is text, not a date: its field has no initializer, so it reads null until set,
		/// and any string set is kept as given with no date check.
		/// </summary>
		[XmlElement(ElementName = "FecVenc", Order = 3)]
		public string gxTpr_Fecvenc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Fecvenc; }
			set { gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Fecvenc = value; SetDirty("Fecvenc"); }
		}

		/// <summary>
		/// CAEEspecial and CausalCAEEsp are shorts; as value types they read 0 when never set, so
		/// an unset value cannot be told apart from an explicit 0.
		/// </summary>
		[XmlElement(ElementName = "CAEEspecial", Order = 4)]
		public short gxTpr_Caeespecial
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Caeespecial; }
			set { gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Caeespecial = value; SetDirty("Caeespecial"); }
		}

		[XmlElement(ElementName = "CausalCAEEsp", Order = 5)]
		public short gxTpr_Causalcaeesp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Causalcaeesp; }
			set { gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Causalcaeesp = value; SetDirty("Causalcaeesp"); }
		}

		private long gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Cae_id;
		private int gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Dnro;
		private int gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Hnro;
		private string gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Fecvenc;
		private short gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Caeespecial;
		private short gxTv_Sdtcfe_dgi_gub_uyCAEDataType_Causalcaeesp;
	}
}
