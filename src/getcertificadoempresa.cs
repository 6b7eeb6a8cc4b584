/*
 * Reads the company's certificate rows of the requested kind through cursor P00CE2 and checks each
 * thumbprint against the local machine store. The first one whose validity covers the date is
 * returned. initialize binds the cursor's one-row buffers to the data provider before
 * executePrivate reads them, so execute must call the two in that order.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;
using System.Security.Cryptography.X509Certificates;

namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the thumbprint of a certificate of the company of the given kind (1 the company's
	/// own, 2 the tax authority's; table CertificadosElectronicos) that is valid on the given
	/// date, or blank. The certificate itself is looked up by thumbprint in the machine's personal
	/// store (LocalMachine\My), which holds its validity dates; a row without its certificate
	/// there is passed over.
	/// </summary>
	public class getcertificadoempresa : GXProcedure
	{
		private long AV8EmpresaId;
		private DateTime AV9Fecha;
		private short AV10CertificadoTipo;
		private string AV11CertificadoThumbPrint;
		private long A1EmpresaId;
		private string A354CertificadoThumbPrint;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// These hold one row at a time and are overwritten by getResults on each fetch.
		/// </summary>
		private long[] P00CE2_A1EmpresaId;
		private string[] P00CE2_A354CertificadoThumbPrint;

		public getcertificadoempresa( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_Fecha ,
							 short aP2_CertificadoTipo ,
							 out string aP3_CertificadoThumbPrint )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9Fecha = aP1_Fecha;
			this.AV10CertificadoTipo = aP2_CertificadoTipo;
			this.AV11CertificadoThumbPrint = "" ;
			initialize();
			executePrivate();
			aP3_CertificadoThumbPrint=this.AV11CertificadoThumbPrint;
		}

		private void executePrivate( )
		{
			/* Using cursor P00CE2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV10CertificadoTipo});
			// Status 101 marks that the cursor has no more rows; an empty result leaves the
			// thumbprint blank.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpresaId = P00CE2_A1EmpresaId[0];
				A354CertificadoThumbPrint = P00CE2_A354CertificadoThumbPrint[0];
				// The varchar column may carry padding, so the value is trimmed before the store
				// lookup and before it is returned.
				if ( Vigente( StringUtil.Trim( A354CertificadoThumbPrint)) )
				{
					// Rows come ordered by thumbprint, so when several are valid, the lowest
					// thumbprint wins.
					AV11CertificadoThumbPrint = StringUtil.Trim( A354CertificadoThumbPrint);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// This is reached only for rows that fail the date check; a match leaves through
				// the break, and the cursor is still closed below.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// True when LocalMachine\My holds the certificate and the date lies within its validity.
		/// </summary>
		private bool Vigente( string thumbprint )
		{
			X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			try
			{
				store.Open(OpenFlags.ReadOnly);
				foreach ( X509Certificate2 certificado in store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false) )
				{
					// Both bounds are inclusive, so a date equal to NotAfter still counts as
					// valid. Every matching certificate is tried, because Find with validOnly
					// false returns expired ones too.
					if ( certificado.NotBefore <= AV9Fecha && AV9Fecha <= certificado.NotAfter )
					{
						return true;
					}
				}
				return false;
			}
			finally
			{
				store.Close();
			}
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
			P00CE2_A1EmpresaId = new long[1] ;
			P00CE2_A354CertificadoThumbPrint = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new getcertificadoempresa__default(),
				new Object[][] {
					new Object[] {
					P00CE2_A1EmpresaId, P00CE2_A354CertificadoThumbPrint
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class getcertificadoempresa__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CE2;
				// The parameter order and types must match the values that executePrivate passes
				// and setParameters binds: company id first, then kind.
				prmP00CE2 = new Object[] {
				new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV10CertificadoTipo",SqlDbType.SmallInt,4,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00CE2", "SELECT [EmpresaId], [CertificadoThumbPrint] FROM [CertificadosElectronicos] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [CertificadoTipo] = @AV10CertificadoTipo ORDER BY [EmpresaId], [CertificadoThumbPrint] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CE2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 fills buf[0] and column 2 fills buf[1], matching the array order given
				// in initialize.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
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
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}
	}

}
