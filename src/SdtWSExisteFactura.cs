using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Text;
using GeneXus.Application;
using GeneXus.Configuration;

namespace GeneXus.Programs
{
	/// <summary>
	/// Client of the backup installation's service ExisteFactura: does the company's invoice with
	/// that creation date and unique id exist there. The service's address is the setting
	/// WSRespaldoURL (default http://127.0.0.1:8091/). A failed call leaves Existe false and says
	/// why in SincErrorMsg.
	/// </summary>
	public class SdtWSExisteFactura
	{
		public SdtWSExisteFactura( IGxContext context )
		{
			this.context = context;
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_Fecha ,
							 string aP2_FEFacturaIdUnico ,
							 ref string aP3_SincErrorMsg ,
							 ref bool aP4_Existe )
		{
			NameValueCollection values = Key(aP0_EmpresaId, aP1_Fecha, aP2_FEFacturaIdUnico);
			string answer = Call("ExisteFactura", values, ref aP3_SincErrorMsg);
			aP4_Existe = answer == "true";
		}

		internal static NameValueCollection Key( long empresaId ,
												 DateTime fecha ,
												 string idUnico )
		{
			NameValueCollection values = new NameValueCollection();
			values["EmpresaId"] = empresaId.ToString(CultureInfo.InvariantCulture);
			values["Fecha"] = fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			values["FEFacturaIdUnico"] = (idUnico ?? "").Trim();
			return values;
		}

		/// <summary>Posts the values to the operation; its answer, or null (and the error) when the call fails.</summary>
		internal static string Call( string operation ,
									 NameValueCollection values ,
									 ref string errorMsg )
		{
			try
			{
				using (WebClient client = new WebClient())
				{
					string url = Config.GetValue("WSRespaldoURL", "http://127.0.0.1:8091/");
					errorMsg = "";
					return Encoding.UTF8.GetString(client.UploadValues(url.TrimEnd('/') + "/" + operation, values)).Trim();
				}
			}
			catch (WebException e)
			{
				errorMsg = e.Message;
				return null;
			}
		}

		private IGxContext context ;
	}
}
