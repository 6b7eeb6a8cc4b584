/*
 * Checks getcotizacion, the rate of a currency for a CFE type on a date, and prcverificaui,
 * whether an amount reaches the UI limit on a date.
 */
using System;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>Exchange rate of a currency on a date, and the UI limit.</summary>
	public class RatesTests
	{
		[Fact]
		public void ExchangeRateOnTheDate()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Cotizacion VALUES ('USD', '2024-05-01 00:00:00', 39.5)");
			Assert.Equal(39.5m, new getcotizacion().executeUdp("USD", 111, new DateTime(2024, 5, 1)));
			// Without TC_MENOR_IGUAL only a rate on the exact date counts, so another day gives 0.
			Assert.Equal(0m, new getcotizacion().executeUdp("USD", 111, new DateTime(2024, 5, 3)));
		}

		[Fact]
		public void LatestRateOnOrBeforeWhenTcMenorIgual()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Parametro VALUES ('TC_MENOR_IGUAL', 'S')");
			TestDb.Exec("INSERT INTO Cotizacion VALUES ('USD', '2024-04-30 00:00:00', 39.1), ('USD', '2024-05-01 00:00:00', 39.5), ('USD', '2024-05-06 00:00:00', 40)");
			// With TC_MENOR_IGUAL the latest rate on or before the date is used: 39.5, skipping
			// the later 40.
			Assert.Equal(39.5m, new getcotizacion().executeUdp("USD", 111, new DateTime(2024, 5, 3)));
		}

		[Fact]
		public void CreditNotesAndResguardoWithoutBcuRateGetZero()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Parametro VALUES ('RESGUARDO_NO_TC_BCU', 'S')");
			TestDb.Exec("INSERT INTO Cotizacion VALUES ('USD', '2024-05-01 00:00:00', 39.5)");
			// With RESGUARDO_NO_TC_BCU, types 112 and 182 get 0 even though a rate exists on that
			// date.
			Assert.Equal(0m, new getcotizacion().executeUdp("USD", 112, new DateTime(2024, 5, 1)));
			Assert.Equal(0m, new getcotizacion().executeUdp("USD", 182, new DateTime(2024, 5, 1)));
		}

		[Fact]
		public void UiLimitIsReachedAtExactlyTheLimit()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Parametro VALUES ('TOPE_UI', '10000')");
			TestDb.Exec("INSERT INTO UnidadesIndexadas VALUES ('2024-04-30 00:00:00', 5), ('2024-05-02 00:00:00', 6)");
			// The index value of 5 dated before the day applies, not the 6 dated after it: 10000 ×
			// 5 = 50000. An amount equal to the limit reaches it, and one cent less does not.
			Assert.True(new prcverificaui().executeUdp(new DateTime(2024, 5, 1), 50000m));
			Assert.False(new prcverificaui().executeUdp(new DateTime(2024, 5, 1), 49999.99m));
		}
	}
}
