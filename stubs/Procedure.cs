// Stand-in for the framework runtime: the base class of every generated procedure.
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public virtual void initialize()
		{
		}

		/// <summary>A program run as main has nothing left to do once it ends.</summary>
		protected void exitApplication()
		{
		}

		/// <summary>The context's message list.</summary>
		protected msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}
	}
}
