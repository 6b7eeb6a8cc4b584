/*
 * Forwards a message to prcdebugfile together with the program name "prcdebug", either on the
 * calling thread through execute or on a thread-pool worker through executeSubmit. It uses no
 * cursor of its own.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class prcdebug : GXProcedure
	{
		private string AV11Pgmname;
		private string AV8mensaje;

		public prcdebug( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public prcdebug( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_mensaje )
		{
			this.AV8mensaje = aP0_mensaje;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_mensaje )
		{
			prcdebug objprcdebug;
			objprcdebug = new prcdebug();
			objprcdebug.AV8mensaje = aP0_mensaje;
			objprcdebug.context.SetSubmitInitialConfig(context);
			objprcdebug.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objprcdebug);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcdebug)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since unhandled on the
				// pool thread it would end the process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The program name is set in initialize, which both execute and executeSubmit call
			// before executePrivate runs.
			new prcdebugfile(context ).execute(  AV11Pgmname,  AV8mensaje) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// cleanup closes connections only when this instance created its own context.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Assigned more than once, always with the same final value, "prcdebug".
			AV11Pgmname = "";
			AV11Pgmname = "prcdebug";
			/* GeneXus formulas. */
			AV11Pgmname = "prcdebug";
			context.Gx_err = 0;
		}

	}

}
