using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Tells whether another invoice of the company already carries the same CFE type, serie and
	/// number. The invoice being checked (its creation date and id) is left out, and so are
	/// cancelled invoices (state "CA"), whose number was freed when they were cancelled.
	/// </summary>
	public class prcexistecontingencia : GXProcedure
	{
		public prcexistecontingencia( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId ,
							 short aP3_FEIDDocTipoCFE ,
							 string aP4_FEIDDocSerie ,
							 int aP5_FEIDDocNro ,
							 out bool aP6_existe )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV10FECabId = aP2_FECabId;
			this.AV11FEIDDocTipoCFE = aP3_FEIDDocTipoCFE;
			this.AV12FEIDDocSerie = aP4_FEIDDocSerie;
			this.AV13FEIDDocNro = aP5_FEIDDocNro;
			this.AV14existe = false ;
			initialize();
			executePrivate();
			aP6_existe=this.AV14existe;
		}

		private void executePrivate( )
		{
			AV14existe = false;
			/* Using cursor P00EC2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV11FEIDDocTipoCFE, AV12FEIDDocSerie, AV13FEIDDocNro, AV9FEFechaAlta, AV10FECabId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpresaId = P00EC2_A1EmpresaId[0];
				A2FEFechaAlta = P00EC2_A2FEFechaAlta[0];
				A3FECabId = P00EC2_A3FECabId[0];
				AV14existe = true;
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
			P00EC2_A1EmpresaId = new long[1] ;
			P00EC2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00EC2_A3FECabId = new long[1] ;
			A2FEFechaAlta = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new prcexistecontingencia__default(),
				new Object[][] {
					new Object[] {
					P00EC2_A1EmpresaId, P00EC2_A2FEFechaAlta, P00EC2_A3FECabId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11FEIDDocTipoCFE ;
		private int AV13FEIDDocNro ;
		private long AV8EmpresaId ;
		private long AV10FECabId ;
		private long A1EmpresaId ;
		private long A3FECabId ;
		private DateTime AV9FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private bool AV14existe ;
		private string AV12FEIDDocSerie ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00EC2_A1EmpresaId ;
		private DateTime[] P00EC2_A2FEFechaAlta ;
		private long[] P00EC2_A3FECabId ;
	}

}
