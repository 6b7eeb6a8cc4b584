using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// A state code kept as text (in the web session) back into its two-character domain value:
	/// trimmed, at most two characters, "" when there is none.
	/// </summary>
	public class convcharadominiochar : GXProcedure
	{
		public convcharadominiochar( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_Char ,
							 out string aP1_DominioChar )
		{
			this.AV8Char = aP0_Char;
			this.AV9DominioChar = "" ;
			initialize();
			executePrivate();
			aP1_DominioChar=this.AV9DominioChar;
		}

		private void executePrivate( )
		{
			AV9DominioChar = StringUtil.Left( StringUtil.Trim( AV8Char), 2);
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

		private string AV8Char ;
		private string AV9DominioChar ;
	}
}
