/*
 * Reads the FIRMARDOCUMENTOSENTABLAEXTERNA parameter through prcgetparm and then runs one of two
 * single-row queries, keyed by company, registration date and header id, returning that query's
 * long text column. Both cursors live in one helper. Cursor 0 reads FEFacturaFirmas, whose key
 * columns carry a Firma prefix, and cursor 1 reads FEFactura. initialize registers a one-element
 * buffer for each cursor, in that order. Whichever cursor runs is closed before cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the signed XML of an invoice from where setxmlfirmadosinsobre stores it: with
	/// FIRMARDOCUMENTOSENTABLAEXTERNA "S" from FEFacturaFirmas, otherwise from the invoice row's
	/// FEXMLFirmadoSinSobre. Empty when there is no such row.
	/// </summary>
	public class getxmlfirmadosinsobre : GXProcedure
	{
		private long AV8empresaid;
		private DateTime AV9FEFechaAlta;
		private long AV10FECabID;
		private string AV11FEXMLFirmadoSinSobre;
		private string AV12FIRMARDOCUMENTOSENTABLAEXTERNA;
		private string GXt_char1;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private string[] P00GX2_A557FirmaFEXMLFirmadoSinSobre;
		private string[] P00GX3_A156FEXMLFirmadoSinSobre;

		public getxmlfirmadosinsobre( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_empresaid ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabID ,
							 out string aP3_FEXMLFirmadoSinSobre )
		{
			this.AV8empresaid = aP0_empresaid;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV10FECabID = aP2_FECabID;
			this.AV11FEXMLFirmadoSinSobre = "" ;
			initialize();
			executePrivate();
			aP3_FEXMLFirmadoSinSobre=this.AV11FEXMLFirmadoSinSobre;
		}

		private void executePrivate( )
		{
			// prcgetparm writes its result into the temporary GXt_char1, which is then copied into
			// the parameter variable.
			GXt_char1 = AV12FIRMARDOCUMENTOSENTABLAEXTERNA;
			new prcgetparm(context).execute( "FIRMARDOCUMENTOSENTABLAEXTERNA", out  GXt_char1) ;
			AV12FIRMARDOCUMENTOSENTABLAEXTERNA = GXt_char1;
			// Only the exact value S selects the signatures table. Any other value, including an
			// empty one, falls back to the invoice row in FEFactura.
			if ( StringUtil.StrCmp(AV12FIRMARDOCUMENTOSENTABLAEXTERNA, "S") == 0 )
			{
				/* Using cursor P00GX2 */
				pr_default.execute(0, new Object[] {AV8empresaid, AV9FEFechaAlta, AV10FECabID});
				// With no row, the result keeps the empty string that execute set before
				// initialize.
				if ( pr_default.getStatus(0) != 101 )
				{
					AV11FEXMLFirmadoSinSobre = P00GX2_A557FirmaFEXMLFirmadoSinSobre[0];
				}
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P00GX3 */
				pr_default.execute(1, new Object[] {AV8empresaid, AV9FEFechaAlta, AV10FECabID});
				if ( pr_default.getStatus(1) != 101 )
				{
					AV11FEXMLFirmadoSinSobre = P00GX3_A156FEXMLFirmadoSinSobre[0];
				}
				pr_default.close(1);
			}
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
			AV12FIRMARDOCUMENTOSENTABLAEXTERNA = "";
			GXt_char1 = "";
			P00GX2_A557FirmaFEXMLFirmadoSinSobre = new string[] {""} ;
			P00GX3_A156FEXMLFirmadoSinSobre = new string[] {""} ;
			// The first buffer belongs to cursor 0 and the second to cursor 1. getResults always
			// writes into buf[0] of whichever cursor it serves.
			pr_default = new DataStoreProvider(context, new getxmlfirmadosinsobre__default(),
				new Object[][] {
					new Object[] {
					P00GX2_A557FirmaFEXMLFirmadoSinSobre
					}
					, new Object[] {
					P00GX3_A156FEXMLFirmadoSinSobre
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class getxmlfirmadosinsobre__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GX2;
				prmP00GX2 = new Object[] {
				new Object[] {"@AV8empresaid",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV10FECabID",SqlDbType.Decimal,15,0}
				};
				Object[] prmP00GX3;
				prmP00GX3 = new Object[] {
				new Object[] {"@AV8empresaid",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV10FECabID",SqlDbType.Decimal,15,0}
				};
				// Both queries use TOP 1 and WITH (NOLOCK), so they read without waiting on other
				// transactions' locks and may see uncommitted data. Their parameter lists match in
				// order and type.
				def= new CursorDef[] {
					new CursorDef("P00GX2", "SELECT TOP 1 [FirmaFEXMLFirmadoSinSobre] FROM [FEFacturaFirmas] WITH (NOLOCK) WHERE [EmpresaId] = @AV8empresaid and [FirmaFEFechaAlta] = @AV9FEFechaAlta and [FirmaFECabID] = @AV10FECabID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GX2,1, 0,false,true )
					,new CursorDef("P00GX3", "SELECT TOP 1 [FEXMLFirmadoSinSobre] FROM [FEFactura] WITH (NOLOCK) WHERE [EmpresaId] = @AV8empresaid and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GX3,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Each cursor selects a single long text column, so one branch serves both.
				case 0 :
				case 1 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
				case 1 :
					// Both cursors bind company, date and header id in this order, which is the
					// order executePrivate packs them in.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
			}
		}
	}

}
