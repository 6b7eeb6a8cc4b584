/*
 * Sends a query request to the e-invoice web service for one company. It picks the company's
 * certificate and the authority's certificate by thumbprint, and reads the authority certificate's
 * subject to set the endpoint's DNS identity. execute copies its inputs into fields, and
 * initialize builds the service client and the cursor. executePrivate does the work, and execute
 * then copies the result, errormsg and error out. The companion class defines the single cursor
 * over CertificadosElectronicos.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
/// <summary>
/// Asks the tax authority's service about envelopes sent (operation "SOBRESENVIADOS", the
/// document a ConsultaEnviosSobre), with the same certificates and the same date cut-off as
/// calldgiwebservice. Failures come back through errormsg and error instead of being thrown.
/// </summary>
public class calldgiwebserviceconsulta : GXProcedure
{
	public calldgiwebserviceconsulta( IGxContext context )
	{
		this.context = context;
	}

	public void execute( long aP0_EmpresaID ,
                         string aP1_Operacion ,
                         SdtWS_eFacturaData aP2_WS_eFacturaData ,
                         out SdtWS_eFacturaData aP3_WS_eFacturaDataResult ,
                         out string aP4_errormsg ,
                         out bool aP5_error )
	{
		this.AV19EmpresaID = aP0_EmpresaID;
		this.AV10Operacion = aP1_Operacion;
		this.AV12WS_eFacturaData = aP2_WS_eFacturaData;
		// The result starts as a fresh object with error false and errormsg empty, so every path
		// returns defined values even when no service call is made.
		this.AV14WS_eFacturaDataResult = new SdtWS_eFacturaData(context) ;
		this.AV17errormsg = "" ;
		this.AV22error = false ;
		initialize();
		executePrivate();
		aP3_WS_eFacturaDataResult=this.AV14WS_eFacturaDataResult;
		aP4_errormsg=this.AV17errormsg;
		aP5_error=this.AV22error;
	}

	void executePrivate( )
	{
		AV14WS_eFacturaDataResult.gxTpr_Xmldata = "";
		// The same server time drives the cut-off test and is passed to both certificate lookups.
		AV23fecha = DateTimeUtil.ServerNow( context, "DEFAULT");
		AV24Vencimiento = context.localUtil.YMDToD( 2025, 12, 1);
		// The same fixed cut-off as calldgiwebservice: past it nothing below runs, Xmldata stays
		// empty and error stays false.
		if ( AV23fecha <= AV24Vencimiento )
		{
			new prcdebugfile(context ).execute(  AV28Pgmname,  "CALLDGIWSCONSULTA") ;
			try
			{
				GXt_char1 = AV25tls12;
				// Only the exact value "S" turns TLS 1.2 on. ServicePointManager.SecurityProtocol
				// is process-wide, so the setting outlasts this call.
				new prcgetparm(context ).execute(  "TLS12", out  GXt_char1) ;
				AV25tls12 = GXt_char1;
				if ( StringUtil.StrCmp(AV25tls12, "S") == 0 )
				{
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
				}
				GXt_char1 = AV21EmpresaCertEmpThumbPrint;
				new getcertificadoempresa(context ).execute(  AV19EmpresaID,  AV23fecha,  1, out  GXt_char1) ;
				AV21EmpresaCertEmpThumbPrint = GXt_char1;
				GXt_char1 = AV20EmpresaCertDGIThumbPrint;
				new getcertificadodgi(context ).execute(  AV19EmpresaID,  AV23fecha, out  GXt_char1) ;
				AV20EmpresaCertDGIThumbPrint = GXt_char1;
				// Both thumbprints must be non-blank. If either is blank, the error is set and
				// neither the database nor the service is touched.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20EmpresaCertDGIThumbPrint)) || String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpresaCertEmpThumbPrint)) )
				{
					AV22error = true;
					AV17errormsg = "No existe certificado Empresa o DGI";
				}
				else
				{
					/* Using cursor P00CC2 */
					pr_default.execute(0, new Object[] {AV19EmpresaID, AV20EmpresaCertDGIThumbPrint});
					// The loop runs at most once because of the break. If no row matches the
					// authority thumbprint, nothing is configured or called, error stays false and
					// Xmldata stays empty.
					while ( (pr_default.getStatus(0) != 101) )
					{
						AV15CNCertName = P00CC2_A345CertificadoSubject[0];
						// Both certificates are found by thumbprint in the local machine's
						// personal (My) store: the company's as the client certificate and the
						// authority's as the expected service certificate.
						AV18WS_eFactura.ServiceClient.ClientCredentials.ClientCertificate.SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.X509FindType.FindByThumbprint, AV21EmpresaCertEmpThumbPrint);
						AV18WS_eFactura.ServiceClient.ClientCredentials.ServiceCertificate.SetDefaultCertificate(System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.X509FindType.FindByThumbprint, AV20EmpresaCertDGIThumbPrint);
						// The configured endpoint URI is kept, but its identity becomes a DNS
						// identity with the subject read from the table. WCF compares the service
						// certificate against that name.
						AV18WS_eFactura.ServiceClient.Endpoint.Address = new System.ServiceModel.EndpointAddress(((System.ServiceModel.EndpointAddress)(AV18WS_eFactura.ServiceClient.Endpoint.Address)).Uri, System.ServiceModel.EndpointIdentity.CreateDnsIdentity(AV15CNCertName), new System.ServiceModel.Channels.AddressHeader[] {});
						// Only the query of envelopes sent is known; any other operation calls
						// nothing and the result keeps empty Xmldata.
						if ( StringUtil.StrCmp(AV10Operacion, "SOBRESENVIADOS") == 0 )
						{
							// The service's reply replaces the empty result object that execute
							// created.
							AV14WS_eFacturaDataResult = AV18WS_eFactura.efacconsultarestadoenvio(AV12WS_eFacturaData);
						}
						break;
					}
					pr_default.close(0);
				}
			}
			catch ( Exception ex )
			{
				// Any exception in the block, including one from the lookups or the certificate
				// setup, becomes errormsg with the full exception text and the operation name;
				// nothing is rethrown.
				AV22error = true;
				AV17errormsg = "Error : " + ex.ToString() + " al invocar WS : " + AV10Operacion;
			}
		}
	}

	public override void initialize( )
	{
		// The program name that executePrivate passes to prcdebugfile.
		AV28Pgmname = "CallDGIWebServiceConsulta";
		AV25tls12 = "" ;
		AV21EmpresaCertEmpThumbPrint = "" ;
		AV20EmpresaCertDGIThumbPrint = "" ;
		GXt_char1 = "" ;
		AV15CNCertName = "" ;
		P00CC2_A345CertificadoSubject = new string[] {""} ;
		AV18WS_eFactura = new SdtWS_eFactura(context);
		pr_default = new DataStoreProvider(context, new calldgiwebserviceconsulta__default(),
			new Object[][] {
				new Object[] {
				P00CC2_A345CertificadoSubject
				}
			}
		);
		context.Gx_err = 0;
	}

	private long AV19EmpresaID ;
	private String AV10Operacion ;
	private String AV28Pgmname ;
	private String GXt_char1 ;
	private String AV15CNCertName ;
	private DateTime AV23fecha ;
	private DateTime AV24Vencimiento ;
	private bool AV22error ;
	private String AV25tls12 ;
	private String AV21EmpresaCertEmpThumbPrint ;
	private String AV20EmpresaCertDGIThumbPrint ;
	private String AV17errormsg ;
	private IDataStoreProvider pr_default ;
	private String[] P00CC2_A345CertificadoSubject ;
	private SdtWS_eFacturaData AV12WS_eFacturaData ;
	private SdtWS_eFacturaData AV14WS_eFacturaDataResult ;
	private SdtWS_eFactura AV18WS_eFactura ;
}

/// <summary>
/// Holds the one cursor that calldgiwebserviceconsulta runs: the subject of the certificate stored
/// for a company under a given thumbprint.
/// </summary>
public class calldgiwebserviceconsulta__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmP00CC2;
			 prmP00CC2 = new Object[] {
			 new Object[] {"@AV19EmpresaID",SqlDbType.Decimal,18,0} ,
			 new Object[] {"@AV20EmpresaCertDGIThumbPrint",SqlDbType.VarChar,200,0}
			 };
			 // The thumbprint is bound as VarChar(200), after the company id.
			 def = new CursorDef[] {
				 new CursorDef("P00CC2", "SELECT [CertificadoSubject] FROM [CertificadosElectronicos] WITH (NOLOCK) WHERE [EmpresaId] = @AV19EmpresaID and [CertificadoThumbPrint] = @AV20EmpresaCertDGIThumbPrint ORDER BY [EmpresaId], [CertificadoThumbPrint] " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CC2,1, GxCacheFrequency.OFF ,false,true )
			};
		}
	}

	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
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
					// The order is company id then thumbprint, matching prmP00CC2 and the WHERE
					// clause.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
		}
	}

}

}
