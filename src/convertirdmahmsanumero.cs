/*
 * Reads the server clock once and packs its six parts into one long. execute starts the output at
 * 0, runs the packing, then hands the field back through its out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// The server's date and time now as one number, day month year hour minute second:
	/// 13/12/2026 14:05:09 gives 13122026140509.
	/// </summary>
	public class convertirdmahmsanumero : GXProcedure
	{
		public convertirdmahmsanumero( IGxContext context )
		{
			this.context = context;
		}

		public void execute( out long aP0_Numero )
		{
			this.AV8Numero = 0 ;
			initialize();
			executePrivate();
			aP0_Numero=this.AV8Numero;
		}

		private void executePrivate( )
		{
			AV9Ahora = DateTimeUtil.ServerNow( context, "DEFAULT");
			// Each step shifts the value left by the width of the next part: two digits, or four
			// for the year. Days 1 to 9 give 13 digits. Because the day leads, the numbers do not
			// sort in time order.
			AV8Numero = (long)(((((DateTimeUtil.Day( AV9Ahora)*100L+DateTimeUtil.Month( AV9Ahora))*10000L+DateTimeUtil.Year( AV9Ahora))*100L+AV9Ahora.Hour)*100L+AV9Ahora.Minute)*100L+AV9Ahora.Second);
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			AV9Ahora = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private long AV8Numero ;
		private DateTime AV9Ahora ;
	}
}
