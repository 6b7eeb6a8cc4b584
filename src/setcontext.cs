using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Stores the user's context in the web session under "Context", where loadcontext reads it.
	/// </summary>
	public class setcontext : GXProcedure
	{
		private SdtContext AV8Context;
		private IGxSession AV9WebSession;

		public setcontext( IGxContext context )
		{
			this.context = context;
		}

		public void execute( SdtContext aP0_Context )
		{
			this.AV8Context = aP0_Context;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			AV9WebSession = context.GetSession();
			AV9WebSession.Set("Context", AV8Context.ToXml(false, true, "Context", "sdt.invoicing.example"));
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
