using System;
using System.Collections.Specialized;
using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>
	/// Client of the backup installation's service UpgradeFactura: writes what the backup lacks of
	/// an invoice signed here (the extra data, as XML) into the company's invoice with that
	/// creation date and unique id. sincOk tells whether the service did so; otherwise
	/// SincErrorMsg says why.
	/// </summary>
	public class SdtWSUpgradeFactura
	{
		public SdtWSUpgradeFactura( IGxContext context )
		{
			this.context = context;
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_Fecha ,
							 string aP2_FEFacturaIdUnico ,
							 SdtWSUpgradeFacturaExtraData aP3_extraData ,
							 ref string aP4_SincErrorMsg ,
							 ref bool aP5_sincOk )
		{
			NameValueCollection values = SdtWSExisteFactura.Key(aP0_EmpresaId, aP1_Fecha, aP2_FEFacturaIdUnico);
			values["ExtraData"] = aP3_extraData.ToXml(false, true, "WSUpgradeFacturaExtraData", "");
			string answer = SdtWSExisteFactura.Call("UpgradeFactura", values, ref aP4_SincErrorMsg);
			aP5_sincOk = answer == "OK";
			if ( answer != null && ! aP5_sincOk )
			{
				aP4_SincErrorMsg = answer;
			}
		}

		private IGxContext context ;
	}
}
