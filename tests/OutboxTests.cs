using System;
using System.IO;
using GeneXus.Application;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>The inter-company outbox, and the user's context that its business component checks.</summary>
	public class OutboxTests
	{
		[Fact]
		public void OnlyRoleOneOfTheStoredContextIsAuthorized()
		{
			GxContext ctx = new GxContext();
			bool ok;
			new isauthorized(ctx).execute("MailMensaje_BC", out ok);
			Assert.False(ok);
			SdtContext stored = new SdtContext(ctx);
			stored.gxTpr_Empresaid = 7;
			stored.gxTpr_Rolid = 1;
			new setcontext(ctx).execute(stored);
			Assert.Equal(7, new loadcontext(ctx).executeUdp().gxTpr_Empresaid);
			new isauthorized(ctx).execute("MailMensaje_BC", out ok);
			Assert.True(ok);
		}
	}
}
