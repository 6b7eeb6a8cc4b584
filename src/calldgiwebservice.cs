/*
 * Sends electronic-invoice data to one of three DGI web service operations for a company, using
 * certificates found by company and current server time, and returns the reply with an error flag
 * and message. Callers enter through execute, executeUdp or executeSubmit; each stores the inputs
 * in fields and runs initialize to build the service client and the database cursor. Then
 * executePrivate does the work and cleanup releases resources. The company certificate thumbprint
 * sets the client certificate and the DGI thumbprint sets the service certificate. The DGI
 * certificate's stored subject, read through the one cursor in calldgiwebservice__default, becomes
 * the endpoint's DNS identity, and failures come back as data rather than exceptions.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
public class calldgiwebservice : GXProcedure
{
	/// <summary>
	/// Standalone constructor: it creates its own context and marks the instance as main, so
	/// cleanup closes that context's connections.
	/// </summary>
	public calldgiwebservice( )
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsCouldAPP = context.GetDataStore("CouldAPP");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Classic");
	}

	/// <summary>
	/// Nested constructor: it reuses the caller's context and leaves IsMain false, so cleanup
	/// leaves the caller's connections open.
	/// </summary>
	public calldgiwebservice( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsCouldAPP = context.GetDataStore("CouldAPP");
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Synchronous entry point. The result starts as a fresh empty SdtWS_eFacturaData, error as
	/// false and the message as empty. These are the values the caller receives when no service is
	/// called, for example when no matching DGI certificate row exists or the service number is not
	/// 1, 2 or 3.
	/// </summary>
	public void execute( long aP0_EmpresaID ,
                         short aP1_DGIWebService ,
                         SdtWS_eFacturaData aP2_WS_eFacturaData ,
                         out SdtWS_eFacturaData aP3_WS_eFacturaDataResult ,
                         out string aP4_errormsg ,
                         out bool aP5_error )
	{
		this.AV19EmpresaID = aP0_EmpresaID;
		this.AV10DGIWebService = aP1_DGIWebService;
		this.AV12WS_eFacturaData = aP2_WS_eFacturaData;
		this.AV14WS_eFacturaDataResult = new SdtWS_eFacturaData(context) ;
		this.AV17errormsg = "" ;
		this.AV22error = false ;
		initialize();
		executePrivate();
		aP3_WS_eFacturaDataResult=this.AV14WS_eFacturaDataResult;
		aP4_errormsg=this.AV17errormsg;
		aP5_error=this.AV22error;
	}

	/// <summary>
	/// Same flow as execute, but the error flag is returned as the method's value instead of
	/// through an out parameter.
	/// </summary>
	public bool executeUdp( long aP0_EmpresaID ,
                            short aP1_DGIWebService ,
                            SdtWS_eFacturaData aP2_WS_eFacturaData ,
                            out SdtWS_eFacturaData aP3_WS_eFacturaDataResult ,
                            out string aP4_errormsg )
	{
		this.AV19EmpresaID = aP0_EmpresaID;
		this.AV10DGIWebService = aP1_DGIWebService;
		this.AV12WS_eFacturaData = aP2_WS_eFacturaData;
		this.AV14WS_eFacturaDataResult = new SdtWS_eFacturaData(context) ;
		this.AV17errormsg = "" ;
		this.AV22error = false ;
		initialize();
		executePrivate();
		aP3_WS_eFacturaDataResult=this.AV14WS_eFacturaDataResult;
		aP4_errormsg=this.AV17errormsg;
		aP5_error=this.AV22error;
		return AV22error ;
	}

	/// <summary>
	/// Prepares a separate instance with the same inputs, a fresh result and a context set up from
	/// this one through SetSubmitInitialConfig. It then queues that instance's work on a
	/// thread-pool thread and returns without waiting for it.
	/// </summary>
	public void executeSubmit( long aP0_EmpresaID ,
                               short aP1_DGIWebService ,
                               SdtWS_eFacturaData aP2_WS_eFacturaData ,
                               out SdtWS_eFacturaData aP3_WS_eFacturaDataResult ,
                               out string aP4_errormsg ,
                               out bool aP5_error )
	{
		calldgiwebservice objcalldgiwebservice;
		objcalldgiwebservice = new calldgiwebservice();
		objcalldgiwebservice.AV19EmpresaID = aP0_EmpresaID;
		objcalldgiwebservice.AV10DGIWebService = aP1_DGIWebService;
		objcalldgiwebservice.AV12WS_eFacturaData = aP2_WS_eFacturaData;
		objcalldgiwebservice.AV14WS_eFacturaDataResult = new SdtWS_eFacturaData(context) ;
		objcalldgiwebservice.AV17errormsg = "" ;
		objcalldgiwebservice.AV22error = false ;
		objcalldgiwebservice.context.SetSubmitInitialConfig(context);
		objcalldgiwebservice.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objcalldgiwebservice );
		aP3_WS_eFacturaDataResult=this.AV14WS_eFacturaDataResult;
		aP4_errormsg=this.AV17errormsg;
		aP5_error=this.AV22error;
	}

	/// <summary>
	/// Thread-pool callback for executeSubmit: an exception from the queued instance cannot reach
	/// the submitter, so it is written to the event log under "Design" instead.
	/// </summary>
	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			 ((calldgiwebservice)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
		}
	}

	/// <summary>
	/// Clears the reply's XML, then does the work only while the server's current time is not later
	/// than a cutoff date built from constants. After the cutoff it goes straight to cleanup,
	/// leaving error false and the message empty.
	/// </summary>
	void executePrivate( )
	{
		AV14WS_eFacturaDataResult.gxTpr_Xmldata = "";
		AV23fecha = DateTimeUtil.ServerNow( context, "DEFAULT");
		AV24Vencimiento = context.localUtil.YMDToD( 2025, 12, 1);
		if ( AV23fecha <= AV24Vencimiento )
		{
			AV22error = false;
			// Writes a debug entry tagged CALLDGIWS, with the program name, before any service
			// work.
			new prcdebugfile(context ).execute(  AV28Pgmname,  "CALLDGIWS") ;
			try
			{
				GXt_char1 = AV25tls12;
				new prcgetparm(context ).execute(  "TLS12", out  GXt_char1) ;
				AV25tls12 = GXt_char1;
				// Only the parameter value "S" forces TLS 1.2, and any other value leaves the
				// protocol as it was. ServicePointManager is process-wide, so the setting also
				// holds for later connections anywhere in the process.
				if ( StringUtil.StrCmp(AV25tls12, "S") == 0 )
				{
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
				}
				// The time is read again so that both certificate lookups, which take the company
				// ID and this time, use the moment of the call.
				AV23fecha = DateTimeUtil.ServerNow( context, "DEFAULT");
				GXt_char1 = AV21EmpresaCertEmpThumbPrint;
				new getcertificadoempresa(context ).execute(  AV19EmpresaID,  AV23fecha,  1, out  GXt_char1) ;
				AV21EmpresaCertEmpThumbPrint = GXt_char1;
				GXt_char1 = AV20EmpresaCertDGIThumbPrint;
				new getcertificadodgi(context ).execute(  AV19EmpresaID,  AV23fecha, out  GXt_char1) ;
				AV20EmpresaCertDGIThumbPrint = GXt_char1;
				// RTrim makes a blank thumbprint count as missing; for example, a DGI thumbprint
				// of three spaces trims to empty, which sets the error without contacting the
				// service.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20EmpresaCertDGIThumbPrint)) || String.IsNullOrEmpty(StringUtil.RTrim( AV21EmpresaCertEmpThumbPrint)) )
				{
					AV22error = true;
					AV17errormsg = "No existe certificado Empresa o DGI";
				}
				else
				{
					/* Using cursor P00022 */
					pr_default.execute(0, new Object[] {AV19EmpresaID, AV20EmpresaCertDGIThumbPrint});
					// The cursor selects the DGI certificate row for this company and thumbprint,
					// and the break means the body runs at most once. If the cursor reports status
					// 101 at once, no row matched, no service call is made and error stays false.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A354CertificadoThumbPrint = P00022_A354CertificadoThumbPrint[0];
						A1EmpresaId = P00022_A1EmpresaId[0];
						A345CertificadoSubject = P00022_A345CertificadoSubject[0];
						AV15CNCertName = A345CertificadoSubject;
						// Both certificates are located by thumbprint in the local machine's
						// personal (My) store, so they have to be installed there for the call to
						// work.
						AV18WS_eFactura.ServiceClient.ClientCredentials.ClientCertificate.SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.X509FindType.FindByThumbprint, AV21EmpresaCertEmpThumbPrint);
						AV18WS_eFactura.ServiceClient.ClientCredentials.ServiceCertificate.SetDefaultCertificate(System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.X509FindType.FindByThumbprint, AV20EmpresaCertDGIThumbPrint);
						// Rebuilds the endpoint with the same URI, no address headers and a DNS
						// identity equal to the DGI certificate's stored subject, so WCF checks
						// the service's identity against that name.
						AV18WS_eFactura.ServiceClient.Endpoint.Address = new System.ServiceModel.EndpointAddress(((System.ServiceModel.EndpointAddress)(AV18WS_eFactura.ServiceClient.Endpoint.Address)).Uri, System.ServiceModel.EndpointIdentity.CreateDnsIdentity(AV15CNCertName), new System.ServiceModel.Channels.AddressHeader[] {});
						// The service number chooses the operation: 1 calls efacrecepcionsobre, 2
						// calls efacrecepcionreporte and 3 calls efacconsultarestadoenvio. Any
						// other value leaves the empty result in place.
						if ( AV10DGIWebService == 3 )
						{
							AV14WS_eFacturaDataResult = AV18WS_eFactura.efacconsultarestadoenvio(AV12WS_eFacturaData);
						}
						if ( AV10DGIWebService == 1 )
						{
							AV14WS_eFacturaDataResult = AV18WS_eFactura.efacrecepcionsobre(AV12WS_eFacturaData);
						}
						if ( AV10DGIWebService == 2 )
						{
							AV14WS_eFacturaDataResult = AV18WS_eFactura.efacrecepcionreporte(AV12WS_eFacturaData);
						}
						break;
					}
					pr_default.close(0);
				}
			}
			catch ( Exception ex )
			{
				// An exception from reading the parameter, looking up certificates, the cursor or
				// the service call ends up here. The message holds the full exception text
				// followed by the description of the requested service number.
				AV22error = true;
				AV17errormsg = ex.ToString();
				AV17errormsg = "Error : " + AV17errormsg + " al invocar WS : " + gxdomaindgiwebservice.getDescription(context,AV10DGIWebService);
			}
		}
		// Runs on every path, including past the cutoff and after an error, so resources are
		// released once per execution.
		cleanup();
	}

	public void cleanup( )
	{
		CloseOpenCursors();
		// Only a main instance closes the connections, because a nested one shares its caller's
		// context.
		if ( IsMain )
		{
			context.CloseConnections();
		}
		exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Must run before executePrivate, because it creates the service client and data store
	/// provider the work uses. It resets the work fields but not the inputs, result, message or
	/// error that the entry points set.
	/// </summary>
	public override void initialize( )
	{
		AV23fecha = (DateTime)(DateTime.MinValue);
		AV24Vencimiento = (DateTime)(DateTime.MinValue);
		AV28Pgmname = "" ;
		AV25tls12 = "" ;
		AV21EmpresaCertEmpThumbPrint = "" ;
		AV20EmpresaCertDGIThumbPrint = "" ;
		GXt_char1 = "" ;
		scmdbuf = "" ;
		P00022_A354CertificadoThumbPrint = new string[] {""} ;
		P00022_A1EmpresaId = new long[1] ;
		P00022_A345CertificadoSubject = new string[] {""} ;
		A354CertificadoThumbPrint = "" ;
		A345CertificadoSubject = "" ;
		AV15CNCertName = "" ;
		AV18WS_eFactura = new SdtWS_eFactura(context);
		// Binds cursor 0's result buffers to the P00022 arrays: each fetched row is written into
		// element 0 of these arrays, where executePrivate reads it.
		pr_default = new DataStoreProvider(context, new calldgiwebservice__default(),
			new Object[][] {
				new Object[] {
				P00022_A354CertificadoThumbPrint, P00022_A1EmpresaId, P00022_A345CertificadoSubject
				}
			}
		);
		AV28Pgmname = "CallDGIWebService";
		/* GeneXus formulas. */
		AV28Pgmname = "CallDGIWebService";
		context.Gx_err = 0;
	}

	private short AV10DGIWebService ;
	private long AV19EmpresaID ;
	private long A1EmpresaId ;
	private String AV28Pgmname ;
	private String GXt_char1 ;
	private String scmdbuf ;
	private String AV15CNCertName ;
	private DateTime AV23fecha ;
	private DateTime AV24Vencimiento ;
	private bool AV22error ;
	private String AV25tls12 ;
	private String AV21EmpresaCertEmpThumbPrint ;
	private String AV20EmpresaCertDGIThumbPrint ;
	private String AV17errormsg ;
	private String A354CertificadoThumbPrint ;
	private String A345CertificadoSubject ;
	private IGxDataStore dsCouldAPP ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private String[] P00022_A354CertificadoThumbPrint ;
	private long[] P00022_A1EmpresaId ;
	private String[] P00022_A345CertificadoSubject ;
	private SdtWS_eFacturaData aP3_WS_eFacturaDataResult ;
	private String aP4_errormsg ;
	private bool aP5_error ;
	private SdtWS_eFacturaData AV12WS_eFacturaData ;
	private SdtWS_eFacturaData AV14WS_eFacturaDataResult ;
	private SdtWS_eFactura AV18WS_eFactura ;
}

/// <summary>
/// Defines the single read-only cursor used by calldgiwebservice, which returns certificate rows
/// filtered by company and thumbprint.
/// </summary>
public class calldgiwebservice__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])};
	}

	/// <summary>
	/// Built on the first getCursors call and, being static, shared by all instances afterwards.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmP00022;
			 prmP00022 = new Object[] {
			 new Object[] {"@AV19EmpresaID",SqlDbType.Decimal,18,0} ,
			 new Object[] {"@AV20EmpresaCertDGIThumbPrint",SqlDbType.VarChar,200,0}
			 };
			 def = new CursorDef[] {
				 new CursorDef("P00022", "SELECT [CertificadoThumbPrint], [EmpresaId], [CertificadoSubject] FROM [CertificadosElectronicos] WITH (NOLOCK) WHERE [EmpresaId] = @AV19EmpresaID and [CertificadoThumbPrint] = @AV20EmpresaCertDGIThumbPrint ORDER BY [EmpresaId], [CertificadoThumbPrint] " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00022,1, GxCacheFrequency.OFF ,false,true )
			};
		}
	}

	/// <summary>
	/// Copies the three selected columns, in SELECT order, into element 0 of each buffer array.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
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
					stmt.SetParameter(2, (string)parms[1]);
					return;
		}
	}

}

}
