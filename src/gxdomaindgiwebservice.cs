using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>The operations of the tax authority's reception service, by number.</summary>
	public static class gxdomaindgiwebservice
	{
		public static string getDescription( IGxContext context, short value )
		{
			switch ( value )
			{
				case 1 :
					return "Recepcion de sobre";
				case 2 :
					return "Recepcion de reporte diario";
				case 3 :
					return "Consulta de estado de envio";
			}
			return "";
		}
	}
}
