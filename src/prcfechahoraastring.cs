using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Writes a date-time as the CFE's TmstFirma and the envelope's Fecha want it: the date as
	/// prcfechaastring writes it, "T", the time to the second and the machine's offset from UTC, e.g.
	/// "2024-05-06T14:30:00-03:00".
	/// </summary>
	public class prcfechahoraastring : GXProcedure
	{
		private DateTime AV8FechaHora;
		private string AV9FechaHoraString;
		private string GXt_char1;
		private string GXt_char2;
		private string GXt_char3;

		public prcfechahoraastring( IGxContext context )
		{
			this.context = context;
		}

		public void execute( DateTime aP0_FechaHora ,
							 out string aP1_FechaHoraString )
		{
			this.AV8FechaHora = aP0_FechaHora;
			this.AV9FechaHoraString = "" ;
			initialize();
			executePrivate();
			aP1_FechaHoraString=this.AV9FechaHoraString;
		}

		private void executePrivate( )
		{
			GXt_char1 = "";
			new prcfechaastring(context ).execute(  AV8FechaHora, out  GXt_char1) ;
			GXt_char2 = "";
			new prcconvnumeroastring2d(context ).execute(  (short)(AV8FechaHora.Hour), out  GXt_char2) ;
			GXt_char3 = "";
			new prcconvnumeroastring2d(context ).execute(  (short)(AV8FechaHora.Minute), out  GXt_char3) ;
			AV9FechaHoraString = StringUtil.Trim( GXt_char1) + "T" + GXt_char2 + ":" + GXt_char3 + ":";
			new prcconvnumeroastring2d(context ).execute(  (short)(AV8FechaHora.Second), out  GXt_char3) ;
			AV9FechaHoraString = AV9FechaHoraString + GXt_char3 + AV8FechaHora.ToString("zzz");
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
