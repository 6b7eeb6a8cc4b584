// Domain EstadoFactura: the state codes of an invoice (FECabEstadoFactura) and their texts, as the
// list page's state filter shows them.
using System.Collections.Generic;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public class gxdomainestadofactura
	{
		private static readonly Dictionary<string, string> domain = new Dictionary<string, string> {
			{"PF", "Pendiente de Firma"},
			{"FS", "Fuera de Sobre"},
			{"PS", "Pendiente en Sobre"},
			{"CT", "Consulta Token"},
			{"AE", "Comprobante Aceptado"},
			{"CE", "Comprobante Observado"},
			{"BE", "Comprobante Rechazado"},
			{"BS", "Sobre Rechazado"},
			{"ER", "Error"},
			{"SL", "Solucionado"},
			{"CA", "Contigencia Anulada"}
		};

		/// <summary>The text of a state code; an unknown code has none.</summary>
		public static string getDescription( IGxContext context ,
											 string key )
		{
			string value;
			return domain.TryGetValue((key ?? "").TrimEnd(' '), out value) ? value : "";
		}
	}
}
