using System;
using Xunit;
namespace GeneXus.Programs.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void Update()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Sobre (EmpresaId, SobreId, SobreXMLGenerado) VALUES (1, 5, 'x')");
			new GeneXus.Programs.prcupdatesobre().execute(1, 5, "ENV", "<a/>", "<r/>", 7, "p", new DateTime(2024,5,1,10,0,0), 1, "AS", "");
			Assert.Equal("AS", TestDb.Scalar("SELECT SobreEstado FROM Sobre"));
			Assert.Equal("<a/>", TestDb.Scalar("SELECT SobreXMLGenerado FROM Sobre"));
		}
	}
}
