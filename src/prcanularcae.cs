using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Voids a CFE number that was taken but not used, after the signature or the schema check
	/// failed. The number is recorded in the used-numbers table of its range (CAESCAESUtilizados)
	/// with state "A" (voided, as the export tells voided from used "U") and the given date, so
	/// the day's report can list it as voided; a number already recorded as used is switched to
	/// voided. A number outside every range of the company, type and serie is left alone.
	/// </summary>
	public class prcanularcae : GXProcedure
	{
		public prcanularcae( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 short aP1_FEIDDocTipoCFE ,
							 string aP2_FEIDDocSerie ,
							 int aP3_FEIDDocNro ,
							 DateTime aP4_Fecha ,
							 short aP5_DGISucCod )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9FEIDDocTipoCFE = aP1_FEIDDocTipoCFE;
			this.AV10FEIDDocSerie = aP2_FEIDDocSerie;
			this.AV11FEIDDocNro = aP3_FEIDDocNro;
			this.AV12Fecha = aP4_Fecha;
			this.AV13DGISucCod = aP5_DGISucCod;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			new prcdebugfilecaes(context ).execute(  "prcANULARCAE",  "ANULA CAE "+StringUtil.RTrim( AV10FEIDDocSerie)+" "+StringUtil.Str( (decimal)(AV11FEIDDocNro), 7, 0)+" SUCURSAL "+StringUtil.Str( (decimal)(AV13DGISucCod), 4, 0)) ;
			/* Using cursor P00AC2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEIDDocTipoCFE, AV10FEIDDocSerie, AV11FEIDDocNro, AV11FEIDDocNro});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpresaId = P00AC2_A1EmpresaId[0];
				A141CAERucE = P00AC2_A141CAERucE[0];
				A142CAETCFE = P00AC2_A142CAETCFE[0];
				A143CAESerie = P00AC2_A143CAESerie[0];
				A144CAEDNro = P00AC2_A144CAEDNro[0];
				A145CAEHNro = P00AC2_A145CAEHNro[0];
				A151CAEUtilizadoFecha = DateTimeUtil.ResetTime( AV12Fecha ) ;
				A152CAEUtilizadoNro = AV11FEIDDocNro;
				A153CAEUtilizadoEstado = "A";
				A413CAEUtilizadoSincronizado = false;
				n413CAEUtilizadoSincronizado = false;
				/* Using cursor P00AC3 */
				pr_default.execute(1, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro, A153CAEUtilizadoEstado, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados") ;
				// Status 1: the number is recorded already (taken as used); it becomes voided.
				if ( (pr_default.getStatus(1) == 1) )
				{
					/* Using cursor P00AC4 */
					pr_default.execute(2, new Object[] {A153CAEUtilizadoEstado, A151CAEUtilizadoFecha, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A152CAEUtilizadoNro});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados") ;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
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
			P00AC2_A1EmpresaId = new long[1] ;
			P00AC2_A141CAERucE = new long[1] ;
			P00AC2_A142CAETCFE = new short[1] ;
			P00AC2_A143CAESerie = new string[] {""} ;
			P00AC2_A144CAEDNro = new int[1] ;
			P00AC2_A145CAEHNro = new int[1] ;
			A143CAESerie = "";
			A151CAEUtilizadoFecha = DateTime.MinValue;
			A153CAEUtilizadoEstado = "";
			pr_default = new DataStoreProvider(context, new prcanularcae__default(),
				new Object[][] {
					new Object[] {
					P00AC2_A1EmpresaId, P00AC2_A141CAERucE, P00AC2_A142CAETCFE, P00AC2_A143CAESerie, P00AC2_A144CAEDNro, P00AC2_A145CAEHNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FEIDDocTipoCFE ;
		private short AV13DGISucCod ;
		private short A142CAETCFE ;
		private int AV11FEIDDocNro ;
		private int A144CAEDNro ;
		private int A145CAEHNro ;
		private int A152CAEUtilizadoNro ;
		private long AV8EmpresaId ;
		private long A1EmpresaId ;
		private long A141CAERucE ;
		private DateTime AV12Fecha ;
		private DateTime A151CAEUtilizadoFecha ;
		private bool A413CAEUtilizadoSincronizado ;
		private bool n413CAEUtilizadoSincronizado ;
		private string AV10FEIDDocSerie ;
		private string A143CAESerie ;
		private string A153CAEUtilizadoEstado ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00AC2_A1EmpresaId ;
		private long[] P00AC2_A141CAERucE ;
		private short[] P00AC2_A142CAETCFE ;
		private string[] P00AC2_A143CAESerie ;
		private int[] P00AC2_A144CAEDNro ;
		private int[] P00AC2_A145CAEHNro ;
	}

}
