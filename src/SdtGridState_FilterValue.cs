// One filter value of a grid's remembered state, as text.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtGridState_FilterValue : GxUserType
	{
		public SdtGridState_FilterValue( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Value", Order = 0)]
		public string gxTpr_Value
		{
			get { return gxTv_SdtGridState_FilterValue_Value; }
			// Every assignment, even of the same text, calls SetDirty with the name Value.
			set { gxTv_SdtGridState_FilterValue_Value = value; SetDirty("Value"); }
		}

		/// <summary>
		/// Starts empty, so an item whose value was never set reads as "" and not null.
		/// </summary>
		private string gxTv_SdtGridState_FilterValue_Value = "";
	}
}
