using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Whether the current user may run the program named. It answers from the user's context as
	/// the list page checks its own actions: role 1 may run every program, any other role (or no
	/// context at all) none.
	/// </summary>
	public class isauthorized : GXProcedure
	{
		private string AV8GxObject;
		private bool AV9IsAuthorized;
		private SdtContext AV10Context;

		public isauthorized( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_GxObject ,
							 out bool aP1_IsAuthorized )
		{
			this.AV8GxObject = aP0_GxObject;
			this.AV9IsAuthorized = false ;
			initialize();
			executePrivate();
			aP1_IsAuthorized=this.AV9IsAuthorized;
		}

		void executePrivate( )
		{
			AV10Context = new loadcontext(context).executeUdp( );
			AV9IsAuthorized = ( AV10Context.gxTpr_Rolid == 1 );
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
