/*
 * Checks each CFE builder by storing one invoice, running the builder on that key, serialising the
 * CFE it returns and comparing the XML with the stored values. Store seeds the company, a branch,
 * the header, two lines and a phone, and tests add child rows through Insert, which puts the
 * invoice key first. The returned document is parsed down to its kind element and read by slash
 * paths that fail on a missing step. The comparison takes the Encabezado part from each column's
 * prefix, so a column added to Header is checked on every type that uses SameAsStored.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Each builder reads one stored invoice (company 1, alta date 2024-05-10, header 7) with its
	/// lines, under the table names its own SQL uses, and returns the CFE.
	/// </summary>
	public class CfeBuilderTests
	{
		private const long Empresa = 1;
		private const long CabId = 7;
		private static readonly DateTime Alta = new DateTime(2024, 5, 10);
		/// <summary>
		/// The builders' elements are all in this namespace, so every lookup adds it to the name.
		/// </summary>
		private static readonly XNamespace Ns = "http://cfe.dgi.gub.uy";

		/// <summary>
		/// Column names are also paths: the prefix picks the Encabezado part (FEIDDoc to IdDoc,
		/// FEEMI to Emisor, FEREC to Receptor, FETOT to Totales) and the rest is the element name.
		/// An entry with any other prefix makes the First call in SameAsStored throw.
		/// </summary>
		private static readonly (string Col, object Val)[] Header = {
			("FEIDDocSerie", "A"), ("FEIDDocNro", 123), ("FEIDDocFchEmis", "2024-05-10 00:00:00"), ("FEIDDocFmaPago", 1),
			("FEEMIRUCEmisor", 211234560018L), ("FEEMIRznSoc", "Emisora SA"), ("FEEMICdgDGISucur", 3),
			("FEEMIDomFiscal", "Av. Italia 1234"), ("FEEMICiudad", "Montevideo"), ("FEEMIDepartamento", "Montevideo"),
			("FERECTipoDocRecep", 2), ("FERECCodPaisRecep", "UY"), ("FERECDocRecep", "219999990011"),
			("FERECRznSocRecep", "Cliente SRL"), ("FERECDirRecep", "Colonia 1"), ("FERECCiudadRecep", "Salto"),
			("FETOTTpoMoneda", "UYU"), ("FETOTMntNetoIVATasaBasica", 100m), ("FETOTIVATasaBasica", 22m),
			("FETOTMntIVATasaBasica", 22m), ("FETOTMntTotal", 122m), ("FETOTCantLinDet", 2), ("FETOTMntPagar", 122m),
		};

		// DETNroLinDet, DETIndFact, DETNomItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETMontoItem
		private static readonly object[][] Lines = {
			new object[] { 1, 3, "Tornillo", 10m, "N/A", 5m, 50m },
			new object[] { 2, 3, "Tuerca", 5m, "kg", 10m, 50m },
		};
		/// <summary>
		/// Each name without its first three letters is the Item child that holds the value, e.g.
		/// DETNomItem is checked at NomItem.
		/// </summary>
		private static readonly string[] LineCols = { "DETNroLinDet", "DETIndFact", "DETNomItem", "DETCantidad", "DETUniMed", "DETPrecioUnitario", "DETMontoItem" };

		/// <summary>
		/// A new database with the company, branch 3, the invoice of the given type (the header
		/// above, changed or extended by <paramref name="extra"/>), its two lines and one phone.
		/// </summary>
		private static void Store(int tipo, params (string Col, object Val)[] extra)
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Empresa (EmpresaId, EmpresaRUC, EmpresaCorreo) VALUES (@0, 210000000012, 'empresa@example.uy')", Empresa);
			TestDb.Exec("INSERT INTO Sucursal (EmpresaId, SucursalId, SucursalCodDgiSuc, SucursalDireccion, SucursalCiudad, SucursalDepartamento) VALUES (@0, 1, 3, 'Rambla 5', 'Punta del Este', 'Maldonado')", Empresa);
			// An extra entry replaces the Header column of the same name, and a null value drops
			// the column, so the builder sees it as not stored. The key columns are added last and
			// can't be overridden.
			var cols = Header.Where(h => !extra.Any(e => e.Col == h.Col)).Concat(extra).Where(c => c.Val != null)
				.Concat(new (string Col, object Val)[] { ("EmpresaId", Empresa), ("FEFechaAlta", "2024-05-10 00:00:00"), ("FECabId", CabId), ("FEIDDocTipoCFE", tipo) }).ToArray();
			// Item1 and Item2 are the tuple's Col and Val.
			Insert("FEFactura", cols.Select(c => c.Item1).ToArray(), cols.Select(c => c.Item2).ToArray());
			foreach (object[] line in Lines) Insert("FacturaElectronicaDET", LineCols, line);
			Insert("FacturaElectronicaEMITel", new[] { "FEEMITelefono" }, new object[] { "099123456" });
		}

		/// <summary>Inserts a row of a child table (or the header): the invoice key, then the columns given.</summary>
		private static void Insert(string table, string[] cols, object[] vals)
		{
			// The header's column list already holds its key; only child tables get EmpresaId,
			// FEFechaAlta and FECabId put first.
			if (table != "FEFactura")
			{
				cols = new[] { "EmpresaId", "FEFechaAlta", "FECabId" }.Concat(cols).ToArray();
				vals = new object[] { Empresa, "2024-05-10 00:00:00", CabId }.Concat(vals).ToArray();
			}
			// Parameters are numbered by position, so vals must match cols one for one.
			TestDb.Exec("INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", cols.Select((c, i) => "@" + i)) + ")", vals);
		}

		private static XElement Xml(Sdtcfe_dgi_gub_uyCFEDefType cfe, string kind)
		{
			// The root must be CFE in the namespace; the element under it (eTck, eFact and so on)
			// is what the tests inspect.
			XElement root = XElement.Parse(cfe.ToXml(false, true, "CFE", "http://cfe.dgi.gub.uy"));
			Assert.Equal(Ns + "CFE", root.Name);
			// Gives null if the builder wrote another kind, and the first At call then reports the
			// path as missing.
			return root.Element(Ns + kind);
		}

		private static string At(XElement e, string path)
		{
			// The null-conditional keeps a missing step from throwing, so the assertion names the
			// whole path.
			foreach (string step in path.Split('/')) e = e?.Element(Ns + step);
			Assert.True(e != null, path + " is missing");
			return e.Value;
		}

		/// <summary>Text compares as stored (a stored date as yyyy-MM-dd); numbers by value.</summary>
		private static void Same(object stored, string actual, string what)
		{
			if (stored is string s)
			{
				// Stored strings starting with the year prefix carry a time part; only their first
				// ten characters are expected in the XML.
				Assert.True(s.StartsWith("2024-") ? actual == s.Substring(0, 10) : actual == s, what + ": " + actual + " vs " + s);
			}
			else
			{
				// Numbers compare by decimal value, so a stored 100 matches 100.00 written; the
				// invariant culture reads the dot as the decimal point.
				Assert.True(Convert.ToDecimal(stored) == decimal.Parse(actual.Trim(), CultureInfo.InvariantCulture), what + ": " + actual + " vs " + stored);
			}
		}

		/// <summary>Issuer, receiver, totals, identification and every line, against what was stored.</summary>
		private static void SameAsStored(XElement doc, int tipo)
		{
			// The type is not in Header, so it is checked on its own.
			Assert.Equal(tipo.ToString(), At(doc, "Encabezado/IdDoc/TipoCFE"));
			var parts = new[] { ("FEIDDoc", "IdDoc"), ("FEEMI", "Emisor"), ("FEREC", "Receptor"), ("FETOT", "Totales") };
			foreach (var (col, val) in Header)
			{
				// The first prefix that matches is used: FEIDDocSerie goes to
				// Encabezado/IdDoc/Serie.
				var (prefix, element) = parts.First(p => col.StartsWith(p.Item1));
				string path = "Encabezado/" + element + "/" + col.Substring(prefix.Length);
				Same(val, At(doc, path), path);
			}
			Assert.Equal("099123456", At(doc, "Encabezado/Emisor/Telefono"));
			XElement[] items = doc.Element(Ns + "Detalle").Elements(Ns + "Item").ToArray();
			Assert.Equal(Lines.Length, items.Length);
			for (int i = 0; i < Lines.Length; i++)
			{
				for (int c = 0; c < LineCols.Length; c++)
				{
					// Lines[i][c] pairs with LineCols[c], so the second line's DETCantidad (5) is
					// checked at the second Item's Cantidad.
					Same(Lines[i][c], At(items[i], LineCols[c].Substring(3)), "line " + (i + 1) + " " + LineCols[c]);
				}
			}
		}

		[Fact]
		public void ETicketCarriesTheStoredInvoice()
		{
			Store(101);
			new facturabdaetckxml().execute(Empresa, Alta, CabId, out Sdtcfe_dgi_gub_uyCFEDefType cfe);
			SameAsStored(Xml(cfe, "eTck"), 101);
		}

		[Fact]
		public void EFacturaCarriesTheStoredInvoice()
		{
			Store(111);
			new facturabdaefactxml().execute(Empresa, Alta, CabId, out Sdtcfe_dgi_gub_uyCFEDefType cfe);
			SameAsStored(Xml(cfe, "eFact"), 111);
		}

		[Fact]
		public void EFacturaWithoutIssuerAddressOrRucTakesBranchAndCompany()
		{
			// With the issuer RUC and address null, the RUC and mail must come from the company,
			// and the address, city and department from the branch Store inserted.
			Store(111, ("FEEMIRUCEmisor", null), ("FEEMIDomFiscal", null), ("FEEMICiudad", null), ("FEEMIDepartamento", null));
			new facturabdaefactxml().execute(Empresa, Alta, CabId, out Sdtcfe_dgi_gub_uyCFEDefType cfe);
			XElement doc = Xml(cfe, "eFact");
			Assert.Equal("210000000012", At(doc, "Encabezado/Emisor/RUCEmisor"));
			Assert.Equal("empresa@example.uy", At(doc, "Encabezado/Emisor/CorreoEmisor"));
			Assert.Equal("Rambla 5", At(doc, "Encabezado/Emisor/DomFiscal"));
			Assert.Equal("Punta del Este", At(doc, "Encabezado/Emisor/Ciudad"));
			Assert.Equal("Maldonado", At(doc, "Encabezado/Emisor/Departamento"));
		}

		[Fact]
		public void EBoletaCarriesTheStoredInvoice()
		{
			// The basic-rate columns are dropped and 122 goes to MntNoGrv, so this test checks
			// type, that total and the item names instead of using SameAsStored.
			Store(151, ("FETOTMntNetoIVATasaBasica", null), ("FETOTIVATasaBasica", null), ("FETOTMntIVATasaBasica", null), ("FETOTMntNoGrv", 122m));
			new facturabdaeboletaxml().execute(Empresa, Alta, CabId, out Sdtcfe_dgi_gub_uyCFEDefType cfe);
			XElement doc = Xml(cfe, "eBoleta");
			Assert.Equal("151", At(doc, "Encabezado/IdDoc/TipoCFE"));
			Same(122m, At(doc, "Encabezado/Totales/MntNoGrv"), "MntNoGrv");
			Assert.Equal(new[] { "Tornillo", "Tuerca" }, doc.Descendants(Ns + "NomItem").Select(e => e.Value));
		}

		[Fact]
		public void ExportInvoiceCarriesLinesAndGlobalDiscount()
		{
			Store(121, ("FETOTMntExpoyAsim", 122m), ("FEIDDocClauVenta", "FOB"), ("FEIDDocViaTransp", 1));
			// The DRG prefix is part of each column name; IndFactDR 3 is read back as text.
			Insert("FacturaElectronicaDR", new[] { "DRGNroLinDR", "DRGTpoMovDR", "DRGTpoDR", "DRGCodDR", "DRGGlosaDR", "DRGValorDR", "DRGIndFactDR" },
				new object[] { 1, "D", 1, 5, "Pronto pago", 12.5m, 3 });
			new facturabdaefact_expxml().execute(Empresa, Alta, CabId, out Sdtcfe_dgi_gub_uyCFEDefType cfe);
			XElement doc = Xml(cfe, "eFact_Exp");
			Assert.Equal("Cliente SRL", At(doc, "Encabezado/Receptor/RznSocRecep"));
			Same(122m, At(doc, "Encabezado/Totales/MntExpoyAsim"), "MntExpoyAsim");
			XElement[] items = doc.Element(Ns + "Detalle").Elements(Ns + "Item").ToArray();
			Assert.Equal(new[] { "Tornillo", "Tuerca" }, items.Select(i => At(i, "NomItem")));
			Same(50m, At(items[1], "MontoItem"), "MontoItem");
			XElement drg = doc.Element(Ns + "DscRcgGlobal").Element(Ns + "DRG_Item");
			Assert.Equal("Pronto pago", At(drg, "GlosaDR"));
			Same(12.5m, At(drg, "ValorDR"), "ValorDR");
			Assert.Equal("3", At(drg, "IndFactDR"));
		}

		[Fact]
		public void DeliveryNoteCarriesLinesAndTheirCodes()
		{
			Store(181, ("FEIDDocTipoTraslado", 1));
			Insert("FacturaElectronicaDETCodItem", new[] { "DETNroLinDet", "DETCodItemId", "DETTpoCod", "DETCod" }, new object[] { 2, 1, "EAN", "779" });
			new facturabdaeremxml().execute(Empresa, Alta, CabId, out Sdtcfe_dgi_gub_uyCFEDefType cfe);
			XElement doc = Xml(cfe, "eRem");
			Assert.Equal("Cliente SRL", At(doc, "Encabezado/Receptor/RznSocRecep"));
			XElement[] items = doc.Element(Ns + "Detalle").Elements(Ns + "Item").ToArray();
			Assert.Equal(new[] { "Tornillo", "Tuerca" }, items.Select(i => At(i, "NomItem")));
			Same(5m, At(items[1], "Cantidad"), "Cantidad");
			Assert.Equal("779", At(items[1], "CodItem/Cod"));
		}

		[Fact]
		public void ExportDeliveryNoteCarriesBranchNameAndCode()
		{
			// The branch name is stored on the header; CdgDGISucur comes from Header (3), matching
			// the branch's code.
			Store(124, ("FEEMIEmiSucursal", "Casa central"), ("FETOTMntExpoyAsim", 122m), ("FEIDDocModVenta", 1), ("FEIDDocViaTransp", 1));
			new facturabdaerem_expxml().execute(Empresa, Alta, CabId, out Sdtcfe_dgi_gub_uyCFEDefType cfe);
			XElement doc = Xml(cfe, "eRem_Exp");
			Assert.Equal("Casa central", At(doc, "Encabezado/Emisor/EmiSucursal"));
			Assert.Equal("3", At(doc, "Encabezado/Emisor/CdgDGISucur"));
			Assert.Equal(new[] { "Tornillo", "Tuerca" }, doc.Descendants(Ns + "NomItem").Select(e => e.Value));
		}

		[Fact]
		public void WithholdingReceiptCarriesTotalAndLineWithholdings()
		{
			Store(182, ("FETOTMntTotRetenido", 30m));
			Insert("FacturaElectronicaRetencPercep", new[] { "TOTRetencPercepsId", "TOTCodRet", "TOTValRetPerc" }, new object[] { 1, "200", 30m });
			Insert("FacturaElectronicaDETRetPerc", new[] { "DETNroLinDet", "DetRetPercId", "DETCodRet", "DETTasa", "DETMntSujetoaRet", "DETValRetPerc" },
				new object[] { 1, 1, "200", 30m, 100m, 30m });
			new facturabdaeresgxml().execute(Empresa, Alta, CabId, out Sdtcfe_dgi_gub_uyCFEDefType cfe);
			XElement doc = Xml(cfe, "eResg");
			Same(30m, At(doc, "Encabezado/Totales/MntTotRetenido"), "MntTotRetenido");
			Assert.Equal("200", At(doc, "Encabezado/Totales/RetencPercep/CodRet"));
			XElement[] items = doc.Element(Ns + "Detalle").Elements(Ns + "Item").ToArray();
			Assert.Equal(2, items.Length);
			Same(100m, At(items[0], "RetencPercep/MntSujetoaRet"), "MntSujetoaRet");
			Same(30m, At(items[0], "RetencPercep/ValRetPerc"), "ValRetPerc");
		}
	}
}
