/*
 * Saves an XML envelope document to a configured attachments directory, then stores an outgoing
 * mail record that carries that file as its attachment and links the mail back to the envelope
 * row. execute and executeUdp run the work on the current instance, while executeSubmit copies the
 * inputs to a fresh instance and runs it on a thread pool thread. executePrivate builds the file
 * name, writes the file, reads the company's sender address through cursor 1 in S1166, saves the
 * SdtMailMensaje and, on success, updates SobreEE through cursor 0. initialize must run before
 * executePrivate because it creates the cursor provider and the mail objects.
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
namespace GeneXus.Programs
{
	/// <summary>
	/// Outcomes are reported through an error flag and message; when both the file write and the
	/// mail save succeed, they end as false and empty.
	/// </summary>
	public class prcgrabarencorreosalida : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, and marks the instance as main so that
		/// cleanup closes the connections it opened.
		/// </summary>
		public prcgrabarencorreosalida( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public prcgrabarencorreosalida( IGxContext context )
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
		/// Inputs are copied to fields and the outputs are reset before initialize and
		/// executePrivate run; the outputs are then read back from those fields.
		/// </summary>
		public void execute( long aP0_EmpresaID ,
							 long aP1_SobreEERUTEmisor ,
							 DateTime aP2_sobreEEFecha ,
							 long aP3_sobreEEId ,
							 string aP4_prefix ,
							 string aP5_XML ,
							 string aP6_Destinatario ,
							 string aP7_MailSubject ,
							 string aP8_MailBody ,
							 string aP9_MailMensajeRefInterna ,
							 out string aP10_errorMsg ,
							 out bool aP11_error )
		{
			this.AV8EmpresaID = aP0_EmpresaID;
			this.AV29SobreEERUTEmisor = aP1_SobreEERUTEmisor;
			this.AV31sobreEEFecha = aP2_sobreEEFecha;
			this.AV25sobreEEId = aP3_sobreEEId;
			this.AV42prefix = aP4_prefix;
			this.AV10XML = aP5_XML;
			this.AV9Destinatario = aP6_Destinatario;
			this.AV43MailSubject = aP7_MailSubject;
			this.AV44MailBody = aP8_MailBody;
			this.AV45MailMensajeRefInterna = aP9_MailMensajeRefInterna;
			this.AV27errorMsg = "" ;
			this.AV26error = false ;
			initialize();
			executePrivate();
			aP10_errorMsg=this.AV27errorMsg;
			aP11_error=this.AV26error;
		}

		/// <summary>
		/// Follows the same flow as execute but returns the error flag instead of passing it out.
		/// </summary>
		public bool executeUdp( long aP0_EmpresaID ,
								long aP1_SobreEERUTEmisor ,
								DateTime aP2_sobreEEFecha ,
								long aP3_sobreEEId ,
								string aP4_prefix ,
								string aP5_XML ,
								string aP6_Destinatario ,
								string aP7_MailSubject ,
								string aP8_MailBody ,
								string aP9_MailMensajeRefInterna ,
								out string aP10_errorMsg )
		{
			this.AV8EmpresaID = aP0_EmpresaID;
			this.AV29SobreEERUTEmisor = aP1_SobreEERUTEmisor;
			this.AV31sobreEEFecha = aP2_sobreEEFecha;
			this.AV25sobreEEId = aP3_sobreEEId;
			this.AV42prefix = aP4_prefix;
			this.AV10XML = aP5_XML;
			this.AV9Destinatario = aP6_Destinatario;
			this.AV43MailSubject = aP7_MailSubject;
			this.AV44MailBody = aP8_MailBody;
			this.AV45MailMensajeRefInterna = aP9_MailMensajeRefInterna;
			this.AV27errorMsg = "" ;
			this.AV26error = false ;
			initialize();
			executePrivate();
			aP10_errorMsg=this.AV27errorMsg;
			aP11_error=this.AV26error;
			return AV26error ;
		}

		/// <summary>
		/// The new instance gets every input plus a submit configuration taken from this context,
		/// then runs on a pool thread; the out values come from this instance's own fields, not
		/// from the queued work.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaID ,
								   long aP1_SobreEERUTEmisor ,
								   DateTime aP2_sobreEEFecha ,
								   long aP3_sobreEEId ,
								   string aP4_prefix ,
								   string aP5_XML ,
								   string aP6_Destinatario ,
								   string aP7_MailSubject ,
								   string aP8_MailBody ,
								   string aP9_MailMensajeRefInterna ,
								   out string aP10_errorMsg ,
								   out bool aP11_error )
		{
			prcgrabarencorreosalida objprcgrabarencorreosalida;
			objprcgrabarencorreosalida = new prcgrabarencorreosalida();
			objprcgrabarencorreosalida.AV8EmpresaID = aP0_EmpresaID;
			objprcgrabarencorreosalida.AV29SobreEERUTEmisor = aP1_SobreEERUTEmisor;
			objprcgrabarencorreosalida.AV31sobreEEFecha = aP2_sobreEEFecha;
			objprcgrabarencorreosalida.AV25sobreEEId = aP3_sobreEEId;
			objprcgrabarencorreosalida.AV42prefix = aP4_prefix;
			objprcgrabarencorreosalida.AV10XML = aP5_XML;
			objprcgrabarencorreosalida.AV9Destinatario = aP6_Destinatario;
			objprcgrabarencorreosalida.AV43MailSubject = aP7_MailSubject;
			objprcgrabarencorreosalida.AV44MailBody = aP8_MailBody;
			objprcgrabarencorreosalida.AV45MailMensajeRefInterna = aP9_MailMensajeRefInterna;
			objprcgrabarencorreosalida.AV27errorMsg = "" ;
			objprcgrabarencorreosalida.AV26error = false ;
			objprcgrabarencorreosalida.context.SetSubmitInitialConfig(context);
			objprcgrabarencorreosalida.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objprcgrabarencorreosalida);
			aP10_errorMsg=this.AV27errorMsg;
			aP11_error=this.AV26error;
		}

		/// <summary>
		/// Exceptions from the background run are written to the event log and not rethrown, since
		/// no caller waits on that thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcgrabarencorreosalida)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV40diranexo;
			// The DIR_ANEXOS_EMAIL parameter supplies the directory the XML file is written to; it
			// is trimmed before use.
			new prcgetparm(context ).execute( "DIR_ANEXOS_EMAIL", out  GXt_char1) ;
			AV40diranexo = StringUtil.Trim( GXt_char1);
			GXt_char1 = AV32FechaStr;
			new prcconvertirfechadateastringnum(context ).execute( AV31sobreEEFecha, out  GXt_char1) ;
			AV32FechaStr = GXt_char1;
			GXt_char1 = AV28archivo;
			new numerica12string(context ).execute( AV29SobreEERUTEmisor, out  GXt_char1) ;
			// For example, prefix "X", issuer text "123", date string "D" and id 45 give
			// "XSob_123_D_45.xml"; Str pads the id to a width of 10 and Trim removes the padding.
			AV28archivo = StringUtil.Trim( AV42prefix) + "Sob_" + StringUtil.Trim( GXt_char1) + "_" + StringUtil.Trim( AV32FechaStr) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV25sobreEEId), 10, 0)) + ".xml";
			// The directory and the name are joined with a backslash, so a directory that already
			// ends in one yields a doubled separator.
			AV39archivoAdjunto = AV40diranexo + "\\" + AV28archivo;
			new prcdebugfile(context ).execute( AV49Pgmname, "Grabando archivo") ;
			GX_msglist.addItem(AV39archivoAdjunto);
			// The write's message and flag land directly in the procedure's outputs, which decide
			// the branch below.
			new prcgrabararchivo(context ).execute( AV39archivoAdjunto, AV10XML, out  AV27errorMsg, out  AV26error) ;
			new prcdebugfile(context ).execute( AV49Pgmname, "Grabo archivo") ;
			if ( (AV26error) )
			{
				AV26error = true;
				AV27errorMsg = AV11filexml.ErrDescription;
			}
			else
			{
				new prcdebugfile(context ).execute( AV49Pgmname, "no dio error") ;
				// Loads the company's sender address; if no Empresa row matches, AV41EmpresaCorreo
				// keeps the empty value set in initialize.
				S1166 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				AV33MailMensaje.gxTpr_Empresaid = AV8EmpresaID;
				GXt_int2 = 0;
				// The mail id is drawn per company, and it is kept in AV46mailmensajeId for the
				// SobreEE update after the save.
				new prcgetnextmailmensajeid(context ).execute(  AV8EmpresaID, out  GXt_int2) ;
				AV33MailMensaje.gxTpr_Mailmensajeid = (long)(GXt_int2);
				AV46mailmensajeId = (long)(AV33MailMensaje.gxTpr_Mailmensajeid);
				AV33MailMensaje.gxTpr_Mailmensajefrom = AV41EmpresaCorreo;
				AV33MailMensaje.gxTpr_Mailmensajeto = AV9Destinatario;
				// Both timestamps stay at DateTime.MinValue, with direction "S" and processed flag
				// 0.
				AV33MailMensaje.gxTpr_Mailmensajefechahoraenvio = (DateTime)(DateTime.MinValue);
				AV33MailMensaje.gxTpr_Mailmensajefechahorarecepcion = (DateTime)(DateTime.MinValue);
				AV33MailMensaje.gxTpr_Mailmensajeentradasalida = "S";
				AV33MailMensaje.gxTpr_Mailmensajeprocesado = 0;
				AV33MailMensaje.gxTpr_Mailmensajesubject = AV43MailSubject;
				// Substring here is 1-based, keeping at most the first 100000 characters of the
				// body.
				AV33MailMensaje.gxTpr_Mailmensajebodyhtml = StringUtil.Substring( AV44MailBody, 1, 100000);
				AV33MailMensaje.gxTpr_Mailmensajerefinterna = AV45MailMensajeRefInterna;
				AV33MailMensaje.gxTpr_Mailmensajeuniqueid = "";
				AV33MailMensaje.gxTpr_Mailmensajeerror = "";
				AV37MailMensajeAdjunto = new SdtMailMensaje_Adjuntos(context);
				AV37MailMensajeAdjunto.gxTpr_Mailmensajebodyattachmentid = 1;
				AV37MailMensajeAdjunto.gxTpr_Mailmensajebodyattachmentfile = AV39archivoAdjunto;
				GXt_char1 = "";
				new numerica12string(context ).execute( AV29SobreEERUTEmisor, out  GXt_char1) ;
				// The attachment's display name repeats the file name without ".xml"; the
				// extension is stored separately as the file type.
				AV37MailMensajeAdjunto.gxTpr_Mailmensajebodyattachmentfilename = StringUtil.Trim( AV42prefix) + "Sob_" + StringUtil.Trim( GXt_char1) + "_" + StringUtil.Trim( AV32FechaStr) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV25sobreEEId), 10, 0));
				AV37MailMensajeAdjunto.gxTpr_Mailmensajebodyattachmentfiletype = ".xml";
				AV33MailMensaje.gxTpr_Adjuntos.Add(AV37MailMensajeAdjunto, 0);
				new prcdebugfile(context ).execute( AV49Pgmname, "haciendo el save") ;
				// Save returns no value, so the result is read through Success and GetMessages.
				AV33MailMensaje.Save();
				if ( AV33MailMensaje.Success() )
				{
					new prcdebugfile(context ).execute( AV49Pgmname, "save ok") ;
					AV26error = false;
					AV27errorMsg = "";
					/* Using cursor P002L2 */
					pr_default.execute(0, new Object[] {n423SobreEEMailMensajeID, AV46mailmensajeId, AV8EmpresaID, AV25sobreEEId});
					pr_default.close(0);
					dsDefault.SmartCacheProvider.SetUpdated("SobreEE") ;
					dsDefault.SmartCacheProvider.SetUpdated("SobreEE") ;
				}
				else
				{
					AV26error = true;
					// Only the first message's description is kept as the error text.
					AV27errorMsg = ((SdtMessages_Message)AV33MailMensaje.GetMessages().Item(1)).gxTpr_Description;
					new prcdebugfile(context ).execute( AV49Pgmname, "dio error") ;
					GX_msglist.addItem(AV27errorMsg);
				}
			}
			// Reached on both branches, so the cursors are closed and exitApplication runs whether
			// or not the write and save succeeded.
			cleanup();
		}

		protected void S1166( )
		{
			/* Using cursor P002L3 */
			pr_default.execute(1, new Object[] {AV8EmpresaID});
			// Status 101 marks the end of rows; the loop breaks after the first row, so only one
			// company's values are ever copied.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpresaId = P002L3_A1EmpresaId[0];
				A172EmpresaNomComercial = P002L3_A172EmpresaNomComercial[0];
				A181EmpresaCorreoUsuario = P002L3_A181EmpresaCorreoUsuario[0];
				AV16EmpresaNomComercial = A172EmpresaNomComercial;
				AV41EmpresaCorreo = A181EmpresaCorreoUsuario;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections, which leaves a
			// shared caller context usable.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV40diranexo = "";
			AV32FechaStr = "";
			AV28archivo = "";
			AV39archivoAdjunto = "";
			AV49Pgmname = "";
			AV33MailMensaje = new SdtMailMensaje(context);
			AV41EmpresaCorreo = "";
			AV37MailMensajeAdjunto = new SdtMailMensaje_Adjuntos(context);
			GXt_char1 = "";
			// This writer is created over the application's physical path; its ErrDescription is
			// what the failed-write branch reports.
			AV11filexml = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			scmdbuf = "";
			P002L3_A1EmpresaId = new long[1] ;
			P002L3_A172EmpresaNomComercial = new string[] {""} ;
			P002L3_A181EmpresaCorreoUsuario = new string[] {""} ;
			A172EmpresaNomComercial = "";
			A181EmpresaCorreoUsuario = "";
			AV16EmpresaNomComercial = "";
			// The array order matches the cursor indexes: index 0 is the update with no output
			// buffers, and index 1 is the select filling the three P002L3 arrays.
			pr_default = new DataStoreProvider(context, new prcgrabarencorreosalida__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P002L3_A1EmpresaId, P002L3_A172EmpresaNomComercial, P002L3_A181EmpresaCorreoUsuario
					}
				}
			);
			AV49Pgmname = "prcGrabarEnCorreoSalida";
			AV49Pgmname = "prcGrabarEnCorreoSalida";
			context.Gx_err = 0;
		}

		private long AV8EmpresaID ;
		private long AV29SobreEERUTEmisor ;
		private long AV25sobreEEId ;
		private long GXt_int2 ;
		private long AV46mailmensajeId ;
		private long A423SobreEEMailMensajeID ;
		private long A1EmpresaId ;
		private string AV49Pgmname ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private DateTime AV31sobreEEFecha ;
		private bool AV26error ;
		private bool returnInSub ;
		private bool n423SobreEEMailMensajeID ;
		private string AV10XML ;
		private string AV42prefix ;
		private string AV9Destinatario ;
		private string AV43MailSubject ;
		private string AV44MailBody ;
		private string AV45MailMensajeRefInterna ;
		private string AV40diranexo ;
		private string AV32FechaStr ;
		private string AV28archivo ;
		private string AV39archivoAdjunto ;
		private string AV27errorMsg ;
		private string AV41EmpresaCorreo ;
		private string A172EmpresaNomComercial ;
		private string A181EmpresaCorreoUsuario ;
		private string AV16EmpresaNomComercial ;
		private IDataStoreProvider pr_default ;
		private long[] P002L3_A1EmpresaId ;
		private string[] P002L3_A172EmpresaNomComercial ;
		private string[] P002L3_A181EmpresaCorreoUsuario ;
		private string aP10_errorMsg ;
		private bool aP11_error ;
		private GeneXus.XML.GXXMLWriter AV11filexml ;
		private SdtMailMensaje AV33MailMensaje ;
		private SdtMailMensaje_Adjuntos AV37MailMensajeAdjunto ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Holds the SQL text, parameter types and column reads for the two cursors that the procedure
	/// uses through pr_default.
	/// </summary>
	public class prcgrabarencorreosalida__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built only once, on the first call, then shared by every instance.
			if ( def == null )
			{
				Object[] prmP002L2 ;
				prmP002L2 = new Object[] {
				new Object[] {"@SobreEEMailMensajeID",SqlDbType.Decimal,12,0} ,
				new Object[] {"@AV8EmpresaID",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV25sobreEEId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP002L3 ;
				prmP002L3 = new Object[] {
				new Object[] {"@AV8EmpresaID",SqlDbType.Decimal,18,0}
				} ;
				 def = new CursorDef[] {
					 new CursorDef("P002L2", "UPDATE [SobreEE] SET [SobreEEMailMensajeID]=@SobreEEMailMensajeID  WHERE [EmpresaId] = @AV8EmpresaID and [SobreEEId] = @AV25sobreEEId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002L2)
					,new CursorDef("P002L3", "SELECT [EmpresaId], [EmpresaNomComercial], [EmpresaCorreoUsuario] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaID ORDER BY [EmpresaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002L3,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies columns 1 to 3 into element 0 of each one-slot buffer, so every fetch
					// overwrites the previous row.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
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
						// parms[0] is the null indicator for the new SobreEEMailMensajeID; the
						// company and envelope ids in parms[2] and parms[3] always bind as values.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						stmt.SetParameter(3, (long)parms[3]);
						return;
					case 1 :
						// The company id is the select's only parameter.
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
