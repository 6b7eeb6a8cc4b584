using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Reads a date-time as the tax authority writes it (yyyy-MM-ddThh:mm:ss, maybe followed by
	/// fractions of a second and a zone such as -03:00) and keeps its local date and time; the zone
	/// is dropped. A text that is not such a date-time gives the empty date.
	/// </summary>
	public class prcstringdgiafecha : GXProcedure
	{
		public prcstringdgiafecha( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_FechaHoraString ,
							 out DateTime aP1_FechaHora )
		{
			this.AV8FechaHoraString = aP0_FechaHoraString;
			this.AV9FechaHora = DateTime.MinValue;
			executePrivate();
			aP1_FechaHora = this.AV9FechaHora;
		}

		void executePrivate( )
		{
			string text = (AV8FechaHoraString ?? "").Trim();
			DateTime value;
			if ( text.Length >= 19 && DateTime.TryParseExact(text.Substring(0, 19), "yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out value) )
			{
				AV9FechaHora = value;
			}
		}

		private string AV8FechaHoraString ;
		private DateTime AV9FechaHora ;
	}
}
