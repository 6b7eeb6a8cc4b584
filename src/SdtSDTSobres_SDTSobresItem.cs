// Item of the list of envelopes to query: company and envelope id.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtSDTSobres_SDTSobresItem : GxUserType
	{
		public SdtSDTSobres_SDTSobresItem( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Order 0 and 1 put EmpresaId before SobreId in the XML element sequence.
		/// </summary>
		[XmlElement(ElementName = "EmpresaId", Order = 0)]
		public long gxTpr_Empresaid
		{
			get { return gxTv_SdtSDTSobres_SDTSobresItem_Empresaid; }
			// SetDirty receives the property spelling Empresaid, not the element name EmpresaId;
			// every assignment calls it.
			set { gxTv_SdtSDTSobres_SDTSobresItem_Empresaid = value; SetDirty("Empresaid"); }
		}

		[XmlElement(ElementName = "SobreId", Order = 1)]
		public long gxTpr_Sobreid
		{
			get { return gxTv_SdtSDTSobres_SDTSobresItem_Sobreid; }
			set { gxTv_SdtSDTSobres_SDTSobresItem_Sobreid = value; SetDirty("Sobreid"); }
		}

		/// <summary>
		/// Both ids start at 0 until a caller assigns them.
		/// </summary>
		private long gxTv_SdtSDTSobres_SDTSobresItem_Empresaid = 0;
		private long gxTv_SdtSDTSobres_SDTSobresItem_Sobreid = 0;
	}
}
