/*
 * Finds the central number range that covers an invoice's given serie and number on its signing
 * date, copies that range's dates, bounds, number and special-CAE fields to the caller, and
 * records the number as used. execute copies the arguments into fields. initialize builds the data
 * store and row buffers. executePrivate reads at most one range and calls S111 to write the usage
 * record, then cleanup ends the run. Outputs are copied back to the caller only after all of these
 * steps finish.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// The CAE lookup for an invoice that already carries its serie and number (company setting
	/// USARCAEEXTERNO "S"): instead of taking the next number, it finds the central range (CAES)
	/// of the company and type with that serie whose numbers include the invoice's number and that
	/// is valid on the signing date, returns its data and records the number as used. Serie and
	/// number are kept as they came. With no such range the flag is false and the range outputs
	/// stay at zero.
	/// </summary>
	public class prcdamecaemodificado : GXProcedure
	{
		/// <summary>
		/// Keeps the context for the data stores; dsDefault is later used to mark the usage table
		/// as changed in the smart cache.
		/// </summary>
		public prcdamecaemodificado( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_empresaID ,
							 short aP1_CAETCFE ,
							 DateTime aP2_FechaFirma ,
							 ref string aP3_FEIDDOCSerie ,
							 ref int aP4_FEIDDocNro ,
							 out DateTime aP5_CAEFA ,
							 out DateTime aP6_CAEFVD ,
							 out int aP7_CAEDNro ,
							 out int aP8_CAEHNro ,
							 out long aP9_CAENA ,
							 out short aP10_CAESCAEEspecial ,
							 ref short aP11_CAESCausalCAEEsp ,
							 out bool aP12_CAEOK )
		{
			this.AV8empresaID = aP0_empresaID;
			this.AV9CAETCFE = aP1_CAETCFE;
			this.AV10FechaFirma = aP2_FechaFirma;
			// Serie and number are ref, but nothing in the procedure changes them, so the caller
			// gets back the values it passed.
			this.AV11FEIDDOCSerie = aP3_FEIDDOCSerie;
			this.AV12FEIDDocNro = aP4_FEIDDocNro;
			this.AV13CAEFA = DateTime.MinValue ;
			this.AV14CAEFVD = DateTime.MinValue ;
			this.AV15CAEDNro = 0 ;
			this.AV16CAEHNro = 0 ;
			this.AV17CAENA = 0 ;
			this.AV18CAESCAEEspecial = 0 ;
			// Unlike the other range outputs, the causal starts from the caller's value, so with
			// no matching range it comes back unchanged rather than zero.
			this.AV19CAESCausalCAEEsp = aP11_CAESCausalCAEEsp;
			this.AV20CAEOK = false ;
			// initialize must run first, because it creates pr_default and the one-element buffers
			// that cursor 0 fills, both used by executePrivate.
			initialize();
			executePrivate();
			aP3_FEIDDOCSerie=this.AV11FEIDDOCSerie;
			aP4_FEIDDocNro=this.AV12FEIDDocNro;
			aP5_CAEFA=this.AV13CAEFA;
			aP6_CAEFVD=this.AV14CAEFVD;
			aP7_CAEDNro=this.AV15CAEDNro;
			aP8_CAEHNro=this.AV16CAEHNro;
			aP9_CAENA=this.AV17CAENA;
			aP10_CAESCAEEspecial=this.AV18CAESCAEEspecial;
			aP11_CAESCausalCAEEsp=this.AV19CAESCausalCAEEsp;
			aP12_CAEOK=this.AV20CAEOK;
		}

		private void executePrivate( )
		{
			// Writes a trace line with the trimmed serie and the number formatted into seven
			// characters without decimals. It runs before the lookup, so it is written even when
			// no range is found.
			new prcdebugfilecaes(context ).execute(  "prcDAMECAEMODIFICADO",  "CAE EXTERNO "+StringUtil.RTrim( AV11FEIDDOCSerie)+" "+StringUtil.Str( (decimal)(AV12FEIDDocNro), 7, 0)) ;
			/* Using cursor P00DM2 */
			pr_default.execute(0, new Object[] {AV8empresaID, AV9CAETCFE, AV11FEIDDOCSerie, AV12FEIDDocNro, AV12FEIDDocNro, AV10FechaFirma, AV10FechaFirma});
			// Status 101 marks end of data; with no matching range the body never runs, AV20CAEOK
			// stays false and S111 writes nothing.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpresaId = P00DM2_A1EmpresaId[0];
				A141CAERucE = P00DM2_A141CAERucE[0];
				A142CAETCFE = P00DM2_A142CAETCFE[0];
				A143CAESerie = P00DM2_A143CAESerie[0];
				A144CAEDNro = P00DM2_A144CAEDNro[0];
				A145CAEHNro = P00DM2_A145CAEHNro[0];
				A146CAENA = P00DM2_A146CAENA[0];
				A147CAEFA = P00DM2_A147CAEFA[0];
				A148CAEFVD = P00DM2_A148CAEFVD[0];
				A545CAESCAEEspecial = P00DM2_A545CAESCAEEspecial[0];
				n545CAESCAEEspecial = P00DM2_n545CAESCAEEspecial[0];
				A544CAESCausalCAEEsp = P00DM2_A544CAESCausalCAEEsp[0];
				n544CAESCausalCAEEsp = P00DM2_n544CAESCausalCAEEsp[0];
				AV13CAEFA = A147CAEFA;
				AV14CAEFVD = A148CAEFVD;
				AV15CAEDNro = A144CAEDNro;
				AV16CAEHNro = A145CAEHNro;
				AV17CAENA = A146CAENA;
				AV18CAESCAEEspecial = A545CAESCAEEspecial;
				AV19CAESCausalCAEEsp = A544CAESCausalCAEEsp;
				// The flag is set and the usage written only once a row is found, and the loop
				// breaks after that first row. The query's ordering decides which range wins when
				// ranges overlap: for number 150, ranges 1-500 and 101-200 of the same RUC both
				// match, and 1-500 is taken for its lower start number.
				AV20CAEOK = true;
				/* Execute user subroutine: S111 */
				S111 ();
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Records the invoice's number as used in the range it belongs to, dated on the signing
		/// date. A number already recorded (for instance voided after a failed signature and now
		/// signed again) is set back to used.
		/// </summary>
		protected void S111( )
		{
			/* 'REGISTRAR USO' Routine */
			A151CAEUtilizadoFecha = DateTimeUtil.ResetTime( AV10FechaFirma ) ;
			// The usage record takes the range key from the row just read (A1EmpresaId through
			// A144CAEDNro), the signing date with its time cleared, and the invoice number.
			A152CAEUtilizadoNro = AV12FEIDDocNro;
			A153CAEUtilizadoEstado = "U";
			A413CAEUtilizadoSincronizado = false;
			// A false null flag makes setParameters send the sync bit as false instead of NULL.
			n413CAEUtilizadoSincronizado = false;
			/* Using cursor P00DM3 */
			pr_default.execute(1, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro, A153CAEUtilizadoEstado, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado});
			pr_default.close(1);
			// Marks the usage table as updated in the default data store's smart cache; the update
			// path marks it again.
			dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados") ;
			// The insert's status is read after its cursor is closed. A status of 1 takes the
			// update path, which rewrites state, date and sync flag on the row with the same range
			// key and number.
			if ( (pr_default.getStatus(1) == 1) )
			{
				/* Using cursor P00DM4 */
				pr_default.execute(2, new Object[] {A153CAEUtilizadoEstado, A151CAEUtilizadoFecha, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A152CAEUtilizadoNro});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados") ;
			}
		}

		public void cleanup( )
		{
			// CloseOpenCursors has nothing to close because each cursor is closed right after use.
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Each one-element array is a buffer that getResults fills for the current row; their
			// order in the array passed below must match the buf indexes used for cursor 0.
			P00DM2_A1EmpresaId = new long[1] ;
			P00DM2_A141CAERucE = new long[1] ;
			P00DM2_A142CAETCFE = new short[1] ;
			P00DM2_A143CAESerie = new string[] {""} ;
			P00DM2_A144CAEDNro = new int[1] ;
			P00DM2_A145CAEHNro = new int[1] ;
			P00DM2_A146CAENA = new long[1] ;
			P00DM2_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
			P00DM2_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
			P00DM2_A545CAESCAEEspecial = new short[1] ;
			P00DM2_n545CAESCAEEspecial = new bool[] {false} ;
			P00DM2_A544CAESCausalCAEEsp = new short[1] ;
			P00DM2_n544CAESCausalCAEEsp = new bool[] {false} ;
			A143CAESerie = "";
			A147CAEFA = DateTime.MinValue;
			A148CAEFVD = DateTime.MinValue;
			A151CAEUtilizadoFecha = DateTime.MinValue;
			A153CAEUtilizadoEstado = "";
			// The three inner arrays line up with cursors 0, 1 and 2; only cursor 0 returns
			// columns, so only it gets buffers.
			pr_default = new DataStoreProvider(context, new prcdamecaemodificado__default(),
				new Object[][] {
					new Object[] {
					P00DM2_A1EmpresaId, P00DM2_A141CAERucE, P00DM2_A142CAETCFE, P00DM2_A143CAESerie, P00DM2_A144CAEDNro, P00DM2_A145CAEHNro, P00DM2_A146CAENA, P00DM2_A147CAEFA, P00DM2_A148CAEFVD, P00DM2_A545CAESCAEEspecial,
					P00DM2_n545CAESCAEEspecial, P00DM2_A544CAESCausalCAEEsp, P00DM2_n544CAESCausalCAEEsp
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Clears the context's error code before the procedure runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Prefixes mark roles in the code: AV fields carry the call's inputs and outputs, A fields
		/// hold columns of the range row or of the usage record, and n fields are their null flags.
		/// </summary>
		private short AV9CAETCFE ;
		private short AV18CAESCAEEspecial ;
		private short AV19CAESCausalCAEEsp ;
		private short A142CAETCFE ;
		private short A545CAESCAEEspecial ;
		private short A544CAESCausalCAEEsp ;
		private int AV12FEIDDocNro ;
		private int AV15CAEDNro ;
		private int AV16CAEHNro ;
		private int A144CAEDNro ;
		private int A145CAEHNro ;
		private int A152CAEUtilizadoNro ;
		private long AV8empresaID ;
		private long AV17CAENA ;
		private long A1EmpresaId ;
		private long A141CAERucE ;
		private long A146CAENA ;
		private DateTime AV10FechaFirma ;
		private DateTime AV13CAEFA ;
		private DateTime AV14CAEFVD ;
		private DateTime A147CAEFA ;
		private DateTime A148CAEFVD ;
		private DateTime A151CAEUtilizadoFecha ;
		private bool AV20CAEOK ;
		private bool n545CAESCAEEspecial ;
		private bool n544CAESCausalCAEEsp ;
		private bool A413CAEUtilizadoSincronizado ;
		private bool n413CAEUtilizadoSincronizado ;
		private string AV11FEIDDOCSerie ;
		private string A143CAESerie ;
		private string A153CAEUtilizadoEstado ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00DM2_A1EmpresaId ;
		private long[] P00DM2_A141CAERucE ;
		private short[] P00DM2_A142CAETCFE ;
		private string[] P00DM2_A143CAESerie ;
		private int[] P00DM2_A144CAEDNro ;
		private int[] P00DM2_A145CAEHNro ;
		private long[] P00DM2_A146CAENA ;
		private DateTime[] P00DM2_A147CAEFA ;
		private DateTime[] P00DM2_A148CAEFVD ;
		private short[] P00DM2_A545CAESCAEEspecial ;
		private bool[] P00DM2_n545CAESCAEEspecial ;
		private short[] P00DM2_A544CAESCausalCAEEsp ;
		private bool[] P00DM2_n544CAESCausalCAEEsp ;
	}

}
