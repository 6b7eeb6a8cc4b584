// Data type: one CFE type's line of the day's closing table in the list's Excel export (first and
// last CFE of the day, the last one before it, and how many numbers were used, cash or credit,
// and voided).
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones : GxUserType
	{
		public SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones( IGxContext context )
		{
			this.context = context;
		}

		public short gxTpr_Tipocfe { get; set; }
		public string gxTpr_Primercfejornada { get; set; } = "";
		public string gxTpr_Ultimocfejornada { get; set; } = "";
		public string gxTpr_Ultimocfejornadaanterior { get; set; } = "";
		public short gxTpr_Cantcfeutilizados { get; set; }
		public short gxTpr_Cantcfecontado { get; set; }
		public short gxTpr_Cantcfecredito { get; set; }
		public short gxTpr_Cantcfecontadoanulados { get; set; }
		public short gxTpr_Cantcfecreditoanulados { get; set; }
	}
}
