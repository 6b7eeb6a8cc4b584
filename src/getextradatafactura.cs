/*
 * Fetches at most one invoice row, looked up by company, registration date and header id, and
 * copies its thirteen columns into a new SdtWSUpgradeFacturaExtraData. execute stores the key and
 * creates the object, initialize hands one-element buffers to the cursor, and executePrivate runs
 * the cursor once and closes it. The object reaches the out parameter only after cleanup. With no
 * matching row the object keeps the values its constructor gave it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// What the backup installation lacks of an invoice signed here (SdtWSUpgradeFacturaExtraData),
	/// read from the invoice's row; empty when there is no such invoice.
	/// </summary>
	public class getextradatafactura : GXProcedure
	{
		public getextradatafactura( IGxContext context )
		{
			this.context = context;
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId ,
							 out SdtWSUpgradeFacturaExtraData aP3_extraData )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV10FECabId = aP2_FECabId;
			// Created fresh on every call, so a call that finds no row never returns fields left
			// over from an earlier invoice.
			this.AV11extraData = new SdtWSUpgradeFacturaExtraData(context) ;
			initialize();
			executePrivate();
			aP3_extraData=this.AV11extraData;
		}

		private void executePrivate( )
		{
			/* Using cursor P008Y2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
			// The cursor reports status 101 once it has no row. The break makes this loop run at
			// most once, and TOP 1 in the query already limits the result to a single row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV11extraData.gxTpr_Fecabestadofactura = P008Y2_A103FECabEstadoFactura[0];
				AV11extraData.gxTpr_Feiddocserie = P008Y2_A5FEIDDocSerie[0];
				AV11extraData.gxTpr_Feiddocnro = P008Y2_A6FEIDDocNro[0];
				AV11extraData.gxTpr_Fecabtmstfirma = P008Y2_A105FECabTmstFirma[0];
				AV11extraData.gxTpr_Fecaena = P008Y2_A106FECAENA[0];
				AV11extraData.gxTpr_Fecaednro = P008Y2_A107FECAEDnro[0];
				AV11extraData.gxTpr_Fecaehnro = P008Y2_A108FECAEHnro[0];
				AV11extraData.gxTpr_Fecaefvd = P008Y2_A109FECAEFVD[0];
				AV11extraData.gxTpr_Fehash = P008Y2_A231FEHash[0];
				AV11extraData.gxTpr_Feqrlink = P008Y2_A233FEQRLink[0];
				AV11extraData.gxTpr_Fexmlfirmadosinsobre = P008Y2_A155FEXMLFirmadoSinSobre[0];
				AV11extraData.gxTpr_Sobreid = P008Y2_A157SobreId[0];
				AV11extraData.gxTpr_Feestadoentreempresas = P008Y2_A232FEEstadoEntreEmpresas[0];
				break;
			}
			// The cursor is closed whether or not a row came back, and before cleanup ends the
			// procedure.
			pr_default.close(0);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Each buffer is a one-element array. getResults writes the fetched value into slot 0
			// and executePrivate reads it from there, so every buffer must exist before the cursor
			// runs.
			P008Y2_A103FECabEstadoFactura = new string[] {""} ;
			P008Y2_A5FEIDDocSerie = new string[] {""} ;
			P008Y2_A6FEIDDocNro = new int[1] ;
			P008Y2_A105FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
			P008Y2_A106FECAENA = new long[1] ;
			P008Y2_A107FECAEDnro = new int[1] ;
			P008Y2_A108FECAEHnro = new int[1] ;
			P008Y2_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
			P008Y2_A231FEHash = new string[] {""} ;
			P008Y2_A233FEQRLink = new string[] {""} ;
			P008Y2_A155FEXMLFirmadoSinSobre = new string[] {""} ;
			P008Y2_A157SobreId = new long[1] ;
			P008Y2_A232FEEstadoEntreEmpresas = new string[] {""} ;
			// The buffers are passed in the same order as getResults' buf indexes: buf[0] is the
			// state and buf[12] the inter-company state. Reordering one side without the other
			// puts values into the wrong fields.
			pr_default = new DataStoreProvider(context, new getextradatafactura__default(),
			   new Object[][] {
				   new Object[] {
				  P008Y2_A103FECabEstadoFactura, P008Y2_A5FEIDDocSerie, P008Y2_A6FEIDDocNro, P008Y2_A105FECabTmstFirma, P008Y2_A106FECAENA, P008Y2_A107FECAEDnro, P008Y2_A108FECAEHnro, P008Y2_A109FECAEFVD, P008Y2_A231FEHash, P008Y2_A233FEQRLink,
				  P008Y2_A155FEXMLFirmadoSinSobre, P008Y2_A157SobreId, P008Y2_A232FEEstadoEntreEmpresas
				  }
			   }
			);
			context.Gx_err = 0;
		}

		private long AV8EmpresaId ;
		private long AV10FECabId ;
		private DateTime AV9FEFechaAlta ;
		private SdtWSUpgradeFacturaExtraData AV11extraData ;
		private IDataStoreProvider pr_default ;
		private string[] P008Y2_A103FECabEstadoFactura ;
		private string[] P008Y2_A5FEIDDocSerie ;
		private int[] P008Y2_A6FEIDDocNro ;
		private DateTime[] P008Y2_A105FECabTmstFirma ;
		private long[] P008Y2_A106FECAENA ;
		private int[] P008Y2_A107FECAEDnro ;
		private int[] P008Y2_A108FECAEHnro ;
		private DateTime[] P008Y2_A109FECAEFVD ;
		private string[] P008Y2_A231FEHash ;
		private string[] P008Y2_A233FEQRLink ;
		private string[] P008Y2_A155FEXMLFirmadoSinSobre ;
		private long[] P008Y2_A157SobreId ;
		private string[] P008Y2_A232FEEstadoEntreEmpresas ;
	}

	/// <summary>Data access for getextradatafactura: the invoice's signing and envelope fields.</summary>
	public class getextradatafactura__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The field is static and filled only while it is null, so the definition is built once
		/// and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// WITH (NOLOCK) reads without waiting for other transactions' locks, so it can see
				// uncommitted changes. The three parameters follow the order of the WHERE clause.
				def= new CursorDef[] {
					new CursorDef("P008Y2", "SELECT TOP 1 [FECabEstadoFactura], [FEIDDocSerie], [FEIDDocNro], [FECabTmstFirma], [FECAENA], [FECAEDnro], [FECAEHnro], [FECAEFVD], [FEHash], [FEQRLink], [FEXMLFirmadoSinSobre], [SobreId], [FEEstadoEntreEmpresas] FROM [FEFactura] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaId AND [FEFechaAlta] = @AV9FEFechaAlta AND [FECabId] = @AV10FECabId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpresaId",GXType.Int64,18,0), new ParDef("@AV9FEFechaAlta",GXType.DateTime,8,5), new ParDef("@AV10FECabId",GXType.Int64,15,0)},1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Values are read by their 1-based position in the SELECT list. Both state columns
				// are fixed 2-character strings and the hash a 6-character one. FECabTmstFirma
				// keeps its time of day, while FECAEFVD is read as a date only.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
					((string[]) buf[8])[0] = rslt.getString(9, 6);
					((string[]) buf[9])[0] = rslt.getVarchar(10);
					((string[]) buf[10])[0] = rslt.getLongVarchar(11);
					((long[]) buf[11])[0] = rslt.getLong(12);
					((string[]) buf[12])[0] = rslt.getString(13, 2);
					return;
			}
		}
	}
}
