using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the thumbprint of the tax authority's certificate of the company (kind 2 of
	/// getcertificadoempresa) that is valid on the given date, or blank.
	/// </summary>
	public class getcertificadodgi : GXProcedure
	{
		private long AV8EmpresaId;
		private DateTime AV9Fecha;
		private string AV10CertificadoThumbPrint;

		public getcertificadodgi( IGxContext context )
		{
			this.context = context;
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_Fecha ,
							 out string aP2_CertificadoThumbPrint )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9Fecha = aP1_Fecha;
			this.AV10CertificadoThumbPrint = "" ;
			initialize();
			executePrivate();
			aP2_CertificadoThumbPrint=this.AV10CertificadoThumbPrint;
		}

		private void executePrivate( )
		{
			new getcertificadoempresa(context ).execute(  AV8EmpresaId,  AV9Fecha,  2, out  AV10CertificadoThumbPrint) ;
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
			context.Gx_err = 0;
		}

	}

}
