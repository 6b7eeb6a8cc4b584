/*
 * Turns a date-time into a year-month-day string joined by hyphens, dropping the time of day.
 * Callers run execute or executeUdp on the current thread, or executeSubmit, which queues the work
 * on the thread pool. Each path sets the input, calls initialize and then executePrivate, which
 * builds the string and ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Threading;
namespace GeneXus.Programs {
	public class prcfechaastring : GXProcedure {
		public prcfechaastring( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain stays false, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public prcfechaastring( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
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

		public string executeUdp( DateTime aP0_FechaHora )
		{
			this.AV8FechaHora = aP0_FechaHora;
			this.AV9FechaHoraString = "" ;
			initialize();
			executePrivate();
			aP1_FechaHoraString=this.AV9FechaHoraString;
			return AV9FechaHoraString ;
		}

		public void executeSubmit( DateTime aP0_FechaHora ,
								   out string aP1_FechaHoraString )
		{
			prcfechaastring objprcfechaastring;
			// The queued run works on its own instance, so it does not touch this object's fields.
			objprcfechaastring = new prcfechaastring();
			objprcfechaastring.AV8FechaHora = aP0_FechaHora;
			objprcfechaastring.AV9FechaHoraString = "" ;
			objprcfechaastring.context.SetSubmitInitialConfig(context);
			objprcfechaastring.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objprcfechaastring);
			aP1_FechaHoraString=this.AV9FechaHoraString;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcfechaastring)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// Not rethrown: on a pool thread it would be unhandled and end the process.
			}
		}

		void executePrivate( )
		{
			// Only the date part is kept; year, month and day are all read from this value.
			AV10Fecha = DateTimeUtil.ResetTime( AV8FechaHora ) ;
			GXt_char1 = AV9FechaHoraString;
			// The month is formatted by prcconvnumeroastring2d on the same context, with the
			// result returned through GXt_char1.
			new prcconvnumeroastring2d(context ).execute( (short)(DateTimeUtil.Month( AV10Fecha)), out  GXt_char1) ;
			GXt_char2 = AV9FechaHoraString;
			new prcconvnumeroastring2d(context ).execute( (short)(DateTimeUtil.Day( AV10Fecha)), out  GXt_char2) ;
			// The year is written with no decimals and trimmed; month and day come already
			// two-digit from prcconvnumeroastring2d, e.g. 2024, 3, 7 gives "2024-03-07".
			AV9FechaHoraString = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10Fecha)), 10, 0)) + "-" + GXt_char1 + "-" + GXt_char2;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that built its own context in the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV10Fecha = DateTime.MinValue;
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private string GXt_char2 ;
		private DateTime AV8FechaHora ;
		private DateTime AV10Fecha ;
		private string AV9FechaHoraString ;
		private string aP1_FechaHoraString ;
	}

}
