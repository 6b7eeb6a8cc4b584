/*
 * Looks up an issuer's name and mail by RUC from the newest FEFactura row issued under that RUC.
 * execute stores the input, calls initialize to bind the result arrays to cursor 0, runs
 * executePrivate, and only then copies both values out. When the invoice gives no mail, another
 * procedure is asked for one.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the name and mail of an issuer (a supplier) by its RUC: as its most recent recorded
	/// invoice gives them, the mail from the issuers' mail list (eFacRUTEmisorMailList) when the
	/// invoice has none. Both are empty when nothing is known.
	/// </summary>
	public class prcgetdatosemisor : GXProcedure
	{
		private long AV8RUCEmisor;
		private string AV9Nombre;
		private string AV10Mail;
		private string GXt_char1;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private string[] P00DE2_A15FEEMIRznSoc;
		private string[] P00DE2_A17FEEMICorreoEmisor;

		public prcgetdatosemisor( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_RUCEmisor ,
							 out string aP1_Nombre ,
							 out string aP2_Mail )
		{
			this.AV8RUCEmisor = aP0_RUCEmisor;
			this.AV9Nombre = "" ;
			this.AV10Mail = "" ;
			initialize();
			executePrivate();
			aP1_Nombre=this.AV9Nombre;
			aP2_Mail=this.AV10Mail;
		}

		/// <summary>
		/// A status of 101 skips the copy, which leaves the name and mail at the empty strings
		/// execute set.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00DE2 */
			pr_default.execute(0, new Object[] {AV8RUCEmisor});
			if ( pr_default.getStatus(0) != 101 )
			{
				AV9Nombre = P00DE2_A15FEEMIRznSoc[0];
				AV10Mail = P00DE2_A17FEEMICorreoEmisor[0];
			}
			pr_default.close(0);
			// The mail is trimmed on the right before the emptiness test, so a mail made only of
			// spaces also counts as missing and triggers the fallback lookup.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Mail)) )
			{
				// The RUC is passed as text from StringUtil.Str with length 12 and no decimals,
				// together with 0 as the first argument. Whatever the callee returns replaces the
				// mail.
				new getempresaexternaemail(context ).execute(  0,  StringUtil.Str( (decimal)(AV8RUCEmisor), 12, 0), out  GXt_char1) ;
				AV10Mail = GXt_char1;
			}
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			P00DE2_A15FEEMIRznSoc = new string[] {""} ;
			P00DE2_A17FEEMICorreoEmisor = new string[] {""} ;
			// Registers the two one-element arrays as cursor 0's buffers. Each fetch overwrites
			// them in the order that getResults fills them: company name first, then mail.
			pr_default = new DataStoreProvider(context, new prcgetdatosemisor__default(),
				new Object[][] {
					new Object[] {
					P00DE2_A15FEEMIRznSoc, P00DE2_A17FEEMICorreoEmisor
					}
				}
			);
			context.Gx_err = 0;
		}
	}

	public class prcgetdatosemisor__default : DataStoreHelperBase, IDataStoreHelper
	{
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
				Object[] prmP00DE2;
				prmP00DE2 = new Object[] {
				new ParDef("@AV8RUCEmisor",GXType.Int64,12,0)
				};
				// With TOP 1 and ORDER BY FEFechaAlta DESC, FECabId DESC, the newest invoice wins;
				// for two invoices on the same date, the higher FECabId is taken.
				def= new CursorDef[] {
					new CursorDef("P00DE2", "SELECT TOP 1 [FEEMIRznSoc], [FEEMICorreoEmisor] FROM [FEFactura] WITH (NOLOCK) WHERE [FEEMIRUCEmisor] = @AV8RUCEmisor ORDER BY [FEFechaAlta] DESC, [FECabId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DE2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}
	}
}
