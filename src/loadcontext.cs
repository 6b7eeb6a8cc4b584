using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Returns what the running program knows of its user: the context that setcontext stored in
	/// the web session under "Context". With nothing stored (no login yet, or a procedure run
	/// outside a request) the context is empty: company 0, role 0.
	/// </summary>
	public class loadcontext : GXProcedure
	{
		private SdtContext AV8Context;
		private IGxSession AV9WebSession;
		private string AV10ContextXml;

		public loadcontext( IGxContext context )
		{
			this.context = context;
		}

		public void execute( out SdtContext aP0_Context )
		{
			this.AV8Context = new SdtContext(context);
			initialize();
			executePrivate();
			aP0_Context=this.AV8Context;
		}

		public SdtContext executeUdp( )
		{
			execute(out AV8Context);
			return AV8Context ;
		}

		void executePrivate( )
		{
			AV9WebSession = context.GetSession();
			AV10ContextXml = AV9WebSession.Get("Context");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ContextXml)) )
			{
				AV8Context.FromXml(AV10ContextXml, "Context");
			}
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			AV10ContextXml = "";
			context.Gx_err = 0;
		}

	}

}
