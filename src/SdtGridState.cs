// What a list page remembers of its grid between visits (in the web session): the page shown
// and the values of its filters, in order.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtGridState : GxUserType
	{
		public SdtGridState( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "CurrentPage", Order = 0)]
		public short gxTpr_Currentpage
		{
			get { return gxTv_SdtGridState_Currentpage; }
			set { gxTv_SdtGridState_Currentpage = value; SetDirty("Currentpage"); }
		}

		[XmlElement(ElementName = "FilterValue", Order = 1)]
		public GxSimpleCollection<SdtGridState_FilterValue> gxTpr_Filtervalues
		{
			get
			{
				if ( gxTv_SdtGridState_Filtervalues == null )
				{
					gxTv_SdtGridState_Filtervalues = new GxSimpleCollection<SdtGridState_FilterValue>();
				}
				return gxTv_SdtGridState_Filtervalues;
			}
		}

		private short gxTv_SdtGridState_Currentpage ;
		private GxSimpleCollection<SdtGridState_FilterValue> gxTv_SdtGridState_Filtervalues ;
	}
}
