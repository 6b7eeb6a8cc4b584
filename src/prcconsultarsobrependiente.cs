/*
 * Reads one envelope row, builds a ConsultaEnviosSobre request covering the day of its date, and
 * sends it through calldgiwebservice. When the answer is usable, it updates the envelope's
 * invoices through prccfeactualizasobreestado. It then writes the envelope fields through
 * prcupdatesobre, writes the query flag and raw answer through its own UPDATE cursor, and commits.
 * The envelope values start as read from the row, so any branch that does not change them writes
 * them back unchanged.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// Asks the tax authority the state of one envelope it accepted (calldgiwebservice operation 3,
	/// a ConsultaEnviosSobre for the envelope) and applies the answer as prcconsultarsobre does:
	/// AS with a token leaves the envelope AS and sent and its invoices CT; BS marks the envelope
	/// BS and sent and its invoices BE. Without an answer the envelope keeps what it had. The answer
	/// is kept in SobreConsultaRespuestaDGI; an envelope that got one counts as queried.
	/// </summary>
	public class prcconsultarsobrependiente : GXProcedure
	{
		public prcconsultarsobrependiente( IGxContext context )
		{
			// Shares the caller's context, so the nested procedures and the final commit all work
			// on the same data stores.
			this.context = context;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaID ,
							 long aP1_SobreId )
		{
			this.AV9EmpresaID = aP0_EmpresaID;
			this.AV8SobreId = aP1_SobreId;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00CP2 */
			pr_default.execute(0, new Object[] {AV9EmpresaID, AV8SobreId});
			// Status 101 means the cursor has no more rows. The select uses the full key, so at
			// most one row matches, and the break below leaves after it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The stored values seed the update, so without a usable answer the envelope is
				// written back with exactly these values.
				AV20SobreEstado = P00CP2_A210SobreEstado[0];
				AV24SobreEnviado = P00CP2_A202SobreEnviado[0];
				AV25SobreIdReceptor = P00CP2_A197SobreIdReceptor[0];
				AV23SobreConsultaParm = P00CP2_A198SobreConsultaParm[0];
				AV26SobreConsultaFechaHora = P00CP2_A199SobreConsultaFechaHora[0];
				AV21SobreRespuestaDGI = P00CP2_A204SobreRespuestaDGI[0];
				// The query window is the whole day of the envelope date: it runs from that day's
				// midnight to 86400 seconds later, which is the next midnight.
				AV14ConsultaEnviosSobre.gxTpr_Fechadesde = DateTimeUtil.ResetTime( P00CP2_A193SobreFecha[0] );
				AV14ConsultaEnviosSobre.gxTpr_Fechahasta = DateTimeUtil.TAdd( DateTimeUtil.ResetTime( P00CP2_A193SobreFecha[0] ), 86400);
				// The issuer id sent is the envelope id, and the receiver id is the one stored on
				// the envelope.
				AV14ConsultaEnviosSobre.gxTpr_Idemisor = AV8SobreId;
				AV14ConsultaEnviosSobre.gxTpr_Idreceptor = AV25SobreIdReceptor;
				AV10WS_EfacturaData.gxTpr_Xmldata = AV14ConsultaEnviosSobre.ToXml(false, true, "ConsultaEnviosSobre", "http://dgi.gub.uy");
				// This query uses operation 3. The call reports failures through the error flag
				// and message rather than by throwing.
				new calldgiwebservice(context ).execute(  AV9EmpresaID,  3,  AV10WS_EfacturaData, out  AV11WS_EfacturaDataResult, out  AV13errormsg, out  AV12error) ;
				// The raw answer and the service message are kept even on error. The answered flag
				// starts at 0 for this envelope.
				AV27Respuesta = AV11WS_EfacturaDataResult.gxTpr_Xmldata;
				AV22SobreErrorWS = AV13errormsg;
				AV28Respondido = 0;
				// The checks short-circuit. The answer is parsed only when there is no service
				// error, and a parsed answer is used only if it holds at least one envelope entry.
				if ( ! AV12error && AV15ACKConsultaEnviosSobre.FromXml(AV27Respuesta, "") && ( AV15ACKConsultaEnviosSobre.gxTpr_Colecciondatossobre.Count >= 1 ) )
				{
					// The collection is 1-based, so Item(1) is the first envelope entry, and any
					// further entries are ignored.
					AV16DatosSobre = ((SdtWS_eFactura_ConsultasDatosSobre)AV15ACKConsultaEnviosSobre.gxTpr_Colecciondatossobre.Item(1));
					// An accepted envelope counts only with a non-blank token. AS with a blank
					// token leaves the flag at 0, so nothing changes.
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV16DatosSobre.gxTpr_Estadosobre), "AS") == 0 ) && ! String.IsNullOrEmpty(StringUtil.Trim( AV16DatosSobre.gxTpr_Paramconsulta.gxTpr_Token)) )
					{
						AV28Respondido = 1;
						AV20SobreEstado = "AS";
						new prccfeactualizasobreestado(context ).execute(  AV9EmpresaID,  AV8SobreId,  "CT") ;
					}
					// BS needs no token. The two checks cannot both hold, because the trimmed
					// state cannot equal both AS and BS.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV16DatosSobre.gxTpr_Estadosobre), "BS") == 0 )
					{
						AV28Respondido = 1;
						AV20SobreEstado = "BS";
						new prccfeactualizasobreestado(context ).execute(  AV9EmpresaID,  AV8SobreId,  "BE") ;
					}
					if ( AV28Respondido == 1 )
					{
						// Only an answered envelope is marked sent and takes the token, receiver
						// id and query time from the answer. For BS the token may be blank, and it
						// is stored as it came.
						AV24SobreEnviado = 1;
						AV23SobreConsultaParm = AV16DatosSobre.gxTpr_Paramconsulta.gxTpr_Token;
						AV25SobreIdReceptor = AV16DatosSobre.gxTpr_Idreceptor;
						AV26SobreConsultaFechaHora = AV16DatosSobre.gxTpr_Paramconsulta.gxTpr_Fechahora;
					}
				}
				// The envelope fields go through prcupdatesobre with their values, either updated
				// or as read. SobreRespuestaDGI is always passed as it was read.
				new prcupdatesobre(context ).execute(  AV9EmpresaID,  AV8SobreId,  "CON",  "",  AV21SobreRespuestaDGI,  AV25SobreIdReceptor,  AV23SobreConsultaParm,  AV26SobreConsultaFechaHora,  AV24SobreEnviado,  AV20SobreEstado,  AV22SobreErrorWS) ;
				/* Using cursor P00CP3 */
				pr_default.execute(1, new Object[] {AV28Respondido, AV27Respuesta, AV9EmpresaID, AV8SobreId});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Sobre") ;
				if (true) break;
			}
			pr_default.close(0);
			// The commit runs even when no row was found and nothing was sent.
			context.CommitDataStores("prcConsultarSobrePendiente");
		}

		public override void initialize( )
		{
			// These are one-element buffers that cursor 0 fills for its row. They are handed to
			// the provider in the order getResults writes them.
			P00CP2_A210SobreEstado = new string[] {""} ;
			P00CP2_A202SobreEnviado = new short[1] ;
			P00CP2_A197SobreIdReceptor = new long[1] ;
			P00CP2_A198SobreConsultaParm = new string[] {""} ;
			P00CP2_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			P00CP2_A204SobreRespuestaDGI = new string[] {""} ;
			P00CP2_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
			AV14ConsultaEnviosSobre = new SdtWS_eFactura_ConsultasConsultaEnviosSobre(context);
			AV15ACKConsultaEnviosSobre = new SdtWS_eFactura_ConsultasACKConsultaEnviosSobre(context);
			AV10WS_EfacturaData = new SdtWS_eFacturaData(context);
			AV11WS_EfacturaDataResult = new SdtWS_eFacturaData(context);
			AV13errormsg = "";
			pr_default = new DataStoreProvider(context, new prcconsultarsobrependiente__default(),
				new Object[][] {
					new Object[] {
					P00CP2_A210SobreEstado, P00CP2_A202SobreEnviado, P00CP2_A197SobreIdReceptor, P00CP2_A198SobreConsultaParm, P00CP2_A199SobreConsultaFechaHora, P00CP2_A204SobreRespuestaDGI, P00CP2_A193SobreFecha
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV24SobreEnviado ;
		/// <summary>
		/// Set to 1 when the answer was AS with a token, or BS. It is written as the envelope's
		/// query flag.
		/// </summary>
		private short AV28Respondido ;
		private long AV9EmpresaID ;
		private long AV8SobreId ;
		private long AV25SobreIdReceptor ;
		private string AV20SobreEstado ;
		private string AV23SobreConsultaParm ;
		private string AV21SobreRespuestaDGI ;
		private string AV22SobreErrorWS ;
		private string AV13errormsg ;
		private string AV27Respuesta ;
		private DateTime AV26SobreConsultaFechaHora ;
		private bool AV12error ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00CP2_A210SobreEstado ;
		private short[] P00CP2_A202SobreEnviado ;
		private long[] P00CP2_A197SobreIdReceptor ;
		private string[] P00CP2_A198SobreConsultaParm ;
		private DateTime[] P00CP2_A199SobreConsultaFechaHora ;
		private string[] P00CP2_A204SobreRespuestaDGI ;
		private DateTime[] P00CP2_A193SobreFecha ;
		private SdtWS_eFacturaData AV10WS_EfacturaData ;
		private SdtWS_eFacturaData AV11WS_EfacturaDataResult ;
		private SdtWS_eFactura_ConsultasConsultaEnviosSobre AV14ConsultaEnviosSobre ;
		private SdtWS_eFactura_ConsultasACKConsultaEnviosSobre AV15ACKConsultaEnviosSobre ;
		private SdtWS_eFactura_ConsultasDatosSobre AV16DatosSobre ;
	}

	public class prcconsultarsobrependiente__default : DataStoreHelperBase, IDataStoreHelper
	{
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
				Object[] prmP00CP2;
				prmP00CP2 = new Object[] {
					new Object[] {"@AV9EmpresaID",SqlDbType.Decimal,18,0} ,
					new Object[] {"@AV8SobreId",SqlDbType.Decimal,10,0}
				};
				Object[] prmP00CP3;
				prmP00CP3 = new Object[] {
					new Object[] {"@SobreConsultaRealizada",SqlDbType.Decimal,1,0} ,
					new Object[] {"@SobreConsultaRespuestaDGI",SqlDbType.VarChar,2097152,0} ,
					new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
					new Object[] {"@SobreId",SqlDbType.Decimal,10,0}
				};
				// P00CP2 reads with NOLOCK, so it does not wait for locks held by other
				// transactions and can see data they have not committed.
				def = new CursorDef[] {
					new CursorDef("P00CP2", "SELECT [SobreEstado], [SobreEnviado], [SobreIdReceptor], [SobreConsultaParm], [SobreConsultaFechaHora], [SobreRespuestaDGI], [SobreFecha] FROM [Sobre] WITH (NOLOCK) WHERE [EmpresaId] = @AV9EmpresaID and [SobreId] = @AV8SobreId ORDER BY [EmpresaId], [SobreId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CP2,1, 0 ,true,true )
					,new CursorDef("P00CP3", "UPDATE [Sobre] SET [SobreConsultaRealizada]=@SobreConsultaRealizada, [SobreConsultaRespuestaDGI]=@SobreConsultaRespuestaDGI  WHERE [EmpresaId] = @EmpresaId AND [SobreId] = @SobreId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CP3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The column order follows the SELECT, and the state is read as a two-character
				// string.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((string[]) buf[5])[0] = rslt.getLongVarchar(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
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
					stmt.SetParameter(2, (long)parms[1]);
					return;
				// The values come in statement order: the flag, the answer, then the key.
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					return;
			}
		}
	}
}
