// One reason of a rejection in an acknowledgement: its code (Motivo) and text (Glosa).
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Both values are plain strings with no null flag; a new instance reads each as empty text, so
	/// an absent reason and an empty one look the same to callers.
	/// </summary>
	public class SdtACKMotivosRechazoCF : GxUserType
	{
		public SdtACKMotivosRechazoCF( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Motivo", Order = 0)]
		public string gxTpr_Motivo
		{
			get { return gxTv_SdtACKMotivosRechazoCF_Motivo; }
			// The setter stores the value and then passes the name "Motivo" to SetDirty; the Glosa
			// setter below does the same with "Glosa".
			set { gxTv_SdtACKMotivosRechazoCF_Motivo = value; SetDirty("Motivo"); }
		}

		[XmlElement(ElementName = "Glosa", Order = 1)]
		public string gxTpr_Glosa
		{
			get { return gxTv_SdtACKMotivosRechazoCF_Glosa; }
			set { gxTv_SdtACKMotivosRechazoCF_Glosa = value; SetDirty("Glosa"); }
		}

		private string gxTv_SdtACKMotivosRechazoCF_Motivo = "";
		private string gxTv_SdtACKMotivosRechazoCF_Glosa = "";
	}
}
