/*
 * Recomputes and stores one invoice's over-the-limit flag. execute keeps the three key values.
 * initialize builds the one-element buffers and the provider that binds them to
 * recalcularsuperatope__default. executePrivate then reads the row under an update lock, sums and
 * converts the amounts, asks prcverificaui, writes the flag with the second cursor and commits.
 * The lock the read takes is held until that commit.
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
	/// Recomputes whether a ticket's total is above the UI limit, as the list page's row check
	/// does: the net amounts added up, brought into national currency (prcconvertirtotal) and
	/// compared with the limit on the issue date (prcverificaui). FECabSuperaTope becomes 1 or 0
	/// and is committed.
	/// </summary>
	public class recalcularsuperatope : GXProcedure
	{
		public recalcularsuperatope( IGxContext context )
		{
			this.context = context;
			// The Default data store, kept so that the update can mark FEFactura as changed in its
			// cache.
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV10FECabId = aP2_FECabId;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			/* Using cursor P008Z2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
			// The loop runs only while cursor 0 has a row. An unknown key ends it at once, which
			// skips the update, but the commit below still runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Adds the seven net amounts of the row. For example, 100 not taxed plus 50 at the
				// minimum rate plus 200 at the basic rate, with the rest 0, gives 350.
				AV11Total = (decimal)(P008Z2_A36FETOTMntNoGrv[0]+P008Z2_A37FETOTMntExpoyAsim[0]+P008Z2_A38FETOTMntImpuestoPerc[0]+P008Z2_A39FETOTMntIVaenSusp[0]+P008Z2_A40FETOTMntNetoIvaTasaMin[0]+P008Z2_A41FETOTMntNetoIVATasaBasica[0]+P008Z2_A42FETOTMntNetoIVAOtra[0]);
				// AV11Total is both input and output. After this call it holds what
				// prcconvertirtotal returned for the row's currency and exchange rate, and that
				// value is what the limit check receives.
				new prcconvertirtotal(context ).execute(  AV11Total,  P008Z2_A34FETOTTpoMoneda[0],  P008Z2_A35FETOTTpoCambio[0], out  AV11Total) ;
				new prcverificaui(context ).execute(  P008Z2_A7FEIDDocFchEmis[0],  AV11Total, out  AV12Supera) ;
				// The check's answer is stored as a number: 1 when the total is above the limit, 0
				// otherwise. Cursor 1 writes it into FECabSuperaTope.
				A225FECabSuperaTope = (short)(AV12Supera ? 1 : 0);
				/* Using cursor P008Z3 */
				pr_default.execute(1, new Object[] {A225FECabSuperaTope, AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
				// Tells the data store's cache that FEFactura has changed.
				dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
				// The three-part key with TOP 1 yields at most one row, so the loop never runs
				// twice. break ends it right after the update.
				break;
			}
			// Releases cursor 0 before the commit.
			pr_default.close(0);
			// Commits the update and ends the transaction that holds the row lock taken by cursor
			// 0.
			context.CommitDataStores("recalcularsuperatope");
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
			P008Z2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P008Z2_A34FETOTTpoMoneda = new string[] {""} ;
			P008Z2_A35FETOTTpoCambio = new decimal[1] ;
			P008Z2_A36FETOTMntNoGrv = new decimal[1] ;
			P008Z2_A37FETOTMntExpoyAsim = new decimal[1] ;
			P008Z2_A38FETOTMntImpuestoPerc = new decimal[1] ;
			P008Z2_A39FETOTMntIVaenSusp = new decimal[1] ;
			P008Z2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P008Z2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P008Z2_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			// Binds each cursor to its buffers. getResults fills the first list for cursor 0 in
			// exactly this order, buf[0] to buf[9]. The second list is empty because cursor 1 is
			// an update and returns nothing.
			pr_default = new DataStoreProvider(context, new recalcularsuperatope__default(),
			   new Object[][] {
				   new Object[] {
				  P008Z2_A7FEIDDocFchEmis, P008Z2_A34FETOTTpoMoneda, P008Z2_A35FETOTTpoCambio, P008Z2_A36FETOTMntNoGrv, P008Z2_A37FETOTMntExpoyAsim, P008Z2_A38FETOTMntImpuestoPerc, P008Z2_A39FETOTMntIVaenSusp, P008Z2_A40FETOTMntNetoIvaTasaMin, P008Z2_A41FETOTMntNetoIVATasaBasica, P008Z2_A42FETOTMntNetoIVAOtra
				  }
				  , new Object[] {
				  }
			   }
			);
			context.Gx_err = 0;
		}

		private short A225FECabSuperaTope ;
		private long AV8EmpresaId ;
		private long AV10FECabId ;
		/// <summary>
		/// Holds first the plain sum, then the converted total.
		/// </summary>
		private decimal AV11Total ;
		private bool AV12Supera ;
		private DateTime AV9FEFechaAlta ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P008Z2_A7FEIDDocFchEmis ;
		private string[] P008Z2_A34FETOTTpoMoneda ;
		private decimal[] P008Z2_A35FETOTTpoCambio ;
		private decimal[] P008Z2_A36FETOTMntNoGrv ;
		private decimal[] P008Z2_A37FETOTMntExpoyAsim ;
		private decimal[] P008Z2_A38FETOTMntImpuestoPerc ;
		private decimal[] P008Z2_A39FETOTMntIVaenSusp ;
		private decimal[] P008Z2_A40FETOTMntNetoIvaTasaMin ;
		private decimal[] P008Z2_A41FETOTMntNetoIVATasaBasica ;
		private decimal[] P008Z2_A42FETOTMntNetoIVAOtra ;
	}

	/// <summary>Data access for recalcularsuperatope: the invoice's amounts (locked) and its flag's update.</summary>
	public class recalcularsuperatope__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order here gives the numbers executePrivate uses: 0 reads the row and 1 updates it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// P008Z2 reads with UPDLOCK, so no other transaction can take the same lock on the
				// row between the read and the update. The key includes FEFechaAlta as a
				// date-time, so the caller's value must match exactly. P008Z3 takes the flag first
				// and then the key, the order in which executePrivate passes them.
				def= new CursorDef[] {
					new CursorDef("P008Z2", "SELECT TOP 1 [FEIDDocFchEmis], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra] FROM [FEFactura] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId AND [FEFechaAlta] = @AV9FEFechaAlta AND [FECabId] = @AV10FECabId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpresaId",GXType.Int64,18,0), new ParDef("@AV9FEFechaAlta",GXType.DateTime,8,5), new ParDef("@AV10FECabId",GXType.Int64,15,0)},1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P008Z3", "UPDATE [FEFactura] SET [FECabSuperaTope]=@FECabSuperaTope  WHERE [EmpresaId] = @AV8EmpresaId AND [FEFechaAlta] = @AV9FEFechaAlta AND [FECabId] = @AV10FECabId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@FECabSuperaTope",GXType.Int16,1,0), new ParDef("@AV8EmpresaId",GXType.Int64,18,0), new ParDef("@AV9FEFechaAlta",GXType.DateTime,8,5), new ParDef("@AV10FECabId",GXType.Int64,15,0)})
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// FETOTTpoMoneda is read as a fixed three-character string. The other nine columns
				// go to their buffers in select order.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((decimal[]) buf[9])[0] = rslt.getDecimal(10);
					return;
			}
		}
	}
}
