/*
 * Looks up the e-mail address registered for an issuer document number. The incoming
 * document-number text is parsed to a number, cast to long and reformatted by numerica12string
 * into the filter string, and the cursor in getempresaexternaemail__default compares that filter
 * with eFacRUTEmisorMailList, trimming spaces on both sides. The mail from the last matching row
 * in document-number order is returned, or an empty string when nothing matches. execute and
 * executeUdp run synchronously and executeSubmit queues a new instance on the thread pool;
 * initialize must precede executePrivate because it builds the provider and the row buffers.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	public class getempresaexternaemail : GXProcedure
	{
		private short AV14GXLvl3;
		private long AV8empresaId;
		private string AV9eFacRUTEmisorDocNro;
		private string AV11FiltroEFacRUTEmisorDocNro;
		private string GXt_char1;
		private string scmdbuf;
		private string A264eFacRUTEmisorDocNro;
		private string AV10eFacRUTEmisorMail;
		private string A267eFacRUTEmisorMail;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Single-slot buffers the cursor writes each row into; they are the same arrays registered
		/// with the DataStoreProvider in initialize.
		/// </summary>
		private string[] P00332_A264eFacRUTEmisorDocNro;
		private string[] P00332_A267eFacRUTEmisorMail;
		private string aP2_eFacRUTEmisorMail;

		public getempresaexternaemail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public getempresaexternaemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_empresaId ,
							 string aP1_eFacRUTEmisorDocNro ,
							 out string aP2_eFacRUTEmisorMail )
		{
			this.AV8empresaId = aP0_empresaId;
			this.AV9eFacRUTEmisorDocNro = aP1_eFacRUTEmisorDocNro;
			this.AV10eFacRUTEmisorMail = "" ;
			initialize();
			executePrivate();
			aP2_eFacRUTEmisorMail=this.AV10eFacRUTEmisorMail;
		}

		public string executeUdp( long aP0_empresaId ,
								  string aP1_eFacRUTEmisorDocNro )
		{
			this.AV8empresaId = aP0_empresaId;
			this.AV9eFacRUTEmisorDocNro = aP1_eFacRUTEmisorDocNro;
			this.AV10eFacRUTEmisorMail = "" ;
			initialize();
			executePrivate();
			aP2_eFacRUTEmisorMail=this.AV10eFacRUTEmisorMail;
			return AV10eFacRUTEmisorMail ;
		}

		public void executeSubmit( long aP0_empresaId ,
								   string aP1_eFacRUTEmisorDocNro ,
								   out string aP2_eFacRUTEmisorMail )
		{
			getempresaexternaemail objgetempresaexternaemail;
			objgetempresaexternaemail = new getempresaexternaemail();
			objgetempresaexternaemail.AV8empresaId = aP0_empresaId;
			objgetempresaexternaemail.AV9eFacRUTEmisorDocNro = aP1_eFacRUTEmisorDocNro;
			objgetempresaexternaemail.AV10eFacRUTEmisorMail = "" ;
			objgetempresaexternaemail.context.SetSubmitInitialConfig(context);
			objgetempresaexternaemail.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objgetempresaexternaemail);
			aP2_eFacRUTEmisorMail=this.AV10eFacRUTEmisorMail;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getempresaexternaemail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV11FiltroEFacRUTEmisorDocNro;
			// The text goes through NumberUtil.Val with "." and is then cast to long, which drops
			// any fraction, so "211234560018" becomes the number 211234560018 before
			// numerica12string turns it back into the filter string; the cursor parameter is
			// declared as 12-character Char.
			new numerica12string(context ).execute( (long)(NumberUtil.Val( AV9eFacRUTEmisorDocNro, ".")), out  GXt_char1) ;
			AV11FiltroEFacRUTEmisorDocNro = GXt_char1;
			// Set to 1 once any row is read, so the code after the loop can tell whether there was
			// a match.
			AV14GXLvl3 = 0;
			/* Using cursor P00332 */
			pr_default.execute(0, new Object[] {AV11FiltroEFacRUTEmisorDocNro});
			// Every matching row overwrites the result, so the last row wins; when several rows
			// share the same document number, ORDER BY leaves their relative order unspecified,
			// and so which mail among them is returned is unspecified too.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A264eFacRUTEmisorDocNro = P00332_A264eFacRUTEmisorDocNro[0];
				A267eFacRUTEmisorMail = P00332_A267eFacRUTEmisorMail[0];
				AV14GXLvl3 = 1;
				AV10eFacRUTEmisorMail = A267eFacRUTEmisorMail;
				// readNext advances cursor 0, and the loop ends when the status reaches 101 at the
				// end of the data.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No match gives an empty string; execute has already set it to "", and this line
			// makes the result explicit.
			if ( AV14GXLvl3 == 0 )
			{
				AV10eFacRUTEmisorMail = "";
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// cleanup is the last step of executePrivate, and it closes connections only for an
			// instance that owns its context.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11FiltroEFacRUTEmisorDocNro = "";
			GXt_char1 = "";
			scmdbuf = "";
			P00332_A264eFacRUTEmisorDocNro = new string[] {""} ;
			P00332_A267eFacRUTEmisorMail = new string[] {""} ;
			A264eFacRUTEmisorDocNro = "";
			A267eFacRUTEmisorMail = "";
			pr_default = new DataStoreProvider(context, new getempresaexternaemail__default(),
				new Object[][] {
					new Object[] {
					P00332_A264eFacRUTEmisorDocNro, P00332_A267eFacRUTEmisorMail
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class getempresaexternaemail__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definition is built once, on the first call to getCursors, and then
		/// reused by all instances.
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
				Object[] prmP00332;
				 prmP00332 = new Object[] {
				new Object[] {"@AV11FiltroEFacRUTEmisorDocNro",SqlDbType.Char,12,0}
				};
				// LTRIM and RTRIM on both sides let a padded Char column match a filter that
				// differs only in leading or trailing spaces.
				def= new CursorDef[] {
					new CursorDef("P00332", "SELECT [eFacRUTEmisorDocNro], [eFacRUTEmisorMail] FROM [eFacRUTEmisorMailList] WITH (NOLOCK) WHERE RTRIM(LTRIM([eFacRUTEmisorDocNro])) = RTRIM(LTRIM(@AV11FiltroEFacRUTEmisorDocNro)) ORDER BY [eFacRUTEmisorDocNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00332,100, 0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a fixed 12-character string and column 2 as a varchar,
				// filling buf[0] and buf[1] in the order registered in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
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
					// The filter string is bound as the only parameter of cursor 0.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
