/*
 * Keeps one mail message row and its attachment rows in step with an SdtMailMensaje object. A
 * caller sets that object with SetSDT, then calls LoadKey to fill it, Save to insert, update or
 * delete, or Check to validate and roll back. Each call copies the object into A fields (current
 * values) and Z fields (values as last read), works on those fields, and copies them back. The
 * header methods ending in 0J49 and the attachment methods ending in 0J50 share Gx_mode, AnyError
 * and the key fields, so attachment rows are written under the header's ids. initialize must run
 * first, since it builds the cursor provider pr_default.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Callers reach this class through IGxSilentTrn. SetSDT, LoadKey, Save, Check, Errors and
	/// GetMessages form the public cycle, and the remaining methods are steps those calls chain
	/// together.
	/// </summary>
	public class mailmensaje_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Set to 1 by CONFIRM_0J0 and at the start of Save. insert_Check resets it to 0 after
		/// confirming, so a Check call ends with it at 0 on every path.
		/// </summary>
		short IsConfirmed ;
		short IsModified ;
		/// <summary>
		/// A 0 or 1 flag shared by both levels. Most steps test it before going on, and Errors()
		/// reports it. Only LoadKey, Save and Check clear it, so an error raised for one attachment
		/// row also stops the header work that follows.
		/// </summary>
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// The Modified value of the attachment row being processed. An INS row with 0 here is
		/// skipped by both CONFIRM_0J50 and ProcessNestedLevel0J50.
		/// </summary>
		short nIsMod_50 ;
		/// <summary>
		/// Holds 1 when the last attachment lookup or scan step found a row, otherwise 0. The
		/// delete loop and LoadKey's refill loop run while it is non-zero.
		/// </summary>
		short RcdFound50 ;
		short GX_JID ;
		/// <summary>
		/// Z fields hold values as last read from the database or as carried in the SDT's _Z
		/// properties, and A fields hold current values. The concurrency checks compare Z against
		/// the stored row, and Save and Check compare the A keys with the Z keys to detect a
		/// changed key.
		/// </summary>
		short Z288MailMensajeProcesado ;
		short A288MailMensajeProcesado ;
		short Z326MailMensajeErrorBool ;
		short A326MailMensajeErrorBool ;
		/// <summary>
		/// While this is 0, standaloneModal may apply its insert default. CheckExtendedTable0J50
		/// raises it to 1 only for the length of its inner call.
		/// </summary>
		short Gx_BScreen ;
		/// <summary>
		/// Holds 1 when the last header lookup found a row, otherwise 0. Save, Check,
		/// getEqualNoModal and LoadKey read it to choose between the INS and UPD paths.
		/// </summary>
		short RcdFound49 ;
		short nRcdExists_50 ;
		short Gxremove50 ;
		/// <summary>
		/// StandaloneModalInsert copies this value into the processed flag.
		/// </summary>
		short i288MailMensajeProcesado ;
		/// <summary>
		/// EndLevel0J49 sets this to 1 when the header finished without error. AfterTrn consumes it
		/// and resets it, so a second AfterTrn call in the same Save does nothing.
		/// </summary>
		int trnEnded ;
      /// <summary>
      /// Position in the Adjuntos collection. ReadRow0J50 increments it before reading, so loops
      /// that start it at 0 read items 1 through Count.
      /// </summary>
      private short nGXsfl_50_idx=1 ;
		long Z1EmpresaId ;
		long A1EmpresaId ;
		long Z282MailMensajeId ;
		long A282MailMensajeId ;
		long AV13insertEmpresaId ;
		long AV7EmpresaId ;
		long Z291MailMensajeBodyAttachmentId ;
		long A291MailMensajeBodyAttachmentId ;
		/// <summary>
		/// Receives the id from the out parameter of prcgetnextmailmensajeid before it is copied
		/// into A282MailMensajeId.
		/// </summary>
		long GXt_int1 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// The mode string (INS, UPD, DLT or DSP) that selects each path. It is read from and
		/// written to the SDT's Mode, and nested steps overwrite it, which is why sMode49 and
		/// sMode50 save and restore it around them.
		/// </summary>
		private string Gx_mode ;
		private string sMode49 ;
		private string AV15Pgmname ;
		private string Z287MailMensajeEntradaSalida ;
		private string A287MailMensajeEntradaSalida ;
		private string A292MailMensajeBodyAttachmentFile_Filetype ;
		private string A292MailMensajeBodyAttachmentFile_Filename ;
		private string sMode50 ;
		private DateTime Z285MailMensajeFechaHoraEnvio ;
		private DateTime A285MailMensajeFechaHoraEnvio ;
		private DateTime Z286MailMensajeFechaHoraRecepcion ;
		private DateTime A286MailMensajeFechaHoraRecepcion ;
		private bool AV10IsAuthorized ;
		private bool Z356MailMensajeBodyAttachmentFileP ;
		private bool A356MailMensajeBodyAttachmentFileP ;
		/// <summary>
		/// Null flag for the internal reference. The insert and update cursors receive it just
		/// before the value, and the SDT carries it as an _N value of 0 or 1.
		/// </summary>
		private bool n442MailMensajeRefInterna ;
		/// <summary>
		/// Carries a mismatch found by an earlier comparison group into the later ones in
		/// CheckOptimisticConcurrency0J49, so any single differing column triggers the
		/// changed-record error.
		/// </summary>
		private bool Gx_longc ;
		private string Z290MailMensajeBodyHTML ;
		private string A290MailMensajeBodyHTML ;
		private string Z283MailMensajeFrom ;
		private string A283MailMensajeFrom ;
		private string Z284MailMensajeTo ;
		private string A284MailMensajeTo ;
		private string Z289MailMensajeSubject ;
		private string A289MailMensajeSubject ;
		private string Z295MailMensajeUniqueId ;
		private string A295MailMensajeUniqueId ;
		private string Z442MailMensajeRefInterna ;
		private string A442MailMensajeRefInterna ;
		private string Z307MailMensajeError ;
		private string A307MailMensajeError ;
		private string Z293MailMensajeBodyAttachmentFileN ;
		private string A293MailMensajeBodyAttachmentFileN ;
		private string Z294MailMensajeBodyAttachmentFileT ;
		private string A294MailMensajeBodyAttachmentFileT ;
		private string Z292MailMensajeBodyAttachmentFile ;
		private string A292MailMensajeBodyAttachmentFile ;
		/// <summary>
		/// The SDT installed by SetSDT. It must be set before LoadKey, Save, Check, GetMode or
		/// SetMode, since each of these reads or writes it.
		/// </summary>
		private SdtMailMensaje bcMailMensaje ;
		/// <summary>
		/// Built in initialize. Each execute, readNext or close index selects one entry of the
		/// buffer table passed to it there, counted in order from 0.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers, one element per cursor column. When a row is read the provider fills
		/// element 0, which the code then copies into the A fields. The prefix names the cursor:
		/// for example, BC000J7 is filled by execute index 5.
		/// </summary>
		private long[] BC000J7_A282MailMensajeId ;
		private string[] BC000J7_A283MailMensajeFrom ;
		private string[] BC000J7_A284MailMensajeTo ;
		private DateTime[] BC000J7_A285MailMensajeFechaHoraEnvio ;
		private DateTime[] BC000J7_A286MailMensajeFechaHoraRecepcion ;
		private string[] BC000J7_A287MailMensajeEntradaSalida ;
		private short[] BC000J7_A288MailMensajeProcesado ;
		private string[] BC000J7_A289MailMensajeSubject ;
		private string[] BC000J7_A290MailMensajeBodyHTML ;
		private string[] BC000J7_A295MailMensajeUniqueId ;
		private string[] BC000J7_A442MailMensajeRefInterna ;
		private bool[] BC000J7_n442MailMensajeRefInterna ;
		private string[] BC000J7_A307MailMensajeError ;
		private short[] BC000J7_A326MailMensajeErrorBool ;
		private long[] BC000J7_A1EmpresaId ;
		private long[] BC000J6_A1EmpresaId ;
		private long[] BC000J8_A1EmpresaId ;
		private long[] BC000J8_A282MailMensajeId ;
		private long[] BC000J5_A282MailMensajeId ;
		private string[] BC000J5_A283MailMensajeFrom ;
		private string[] BC000J5_A284MailMensajeTo ;
		private DateTime[] BC000J5_A285MailMensajeFechaHoraEnvio ;
		private DateTime[] BC000J5_A286MailMensajeFechaHoraRecepcion ;
		private string[] BC000J5_A287MailMensajeEntradaSalida ;
		private short[] BC000J5_A288MailMensajeProcesado ;
		private string[] BC000J5_A289MailMensajeSubject ;
		private string[] BC000J5_A290MailMensajeBodyHTML ;
		private string[] BC000J5_A295MailMensajeUniqueId ;
		private string[] BC000J5_A442MailMensajeRefInterna ;
		private bool[] BC000J5_n442MailMensajeRefInterna ;
		private string[] BC000J5_A307MailMensajeError ;
		private short[] BC000J5_A326MailMensajeErrorBool ;
		private long[] BC000J5_A1EmpresaId ;
		private long[] BC000J4_A282MailMensajeId ;
		private string[] BC000J4_A283MailMensajeFrom ;
		private string[] BC000J4_A284MailMensajeTo ;
		private DateTime[] BC000J4_A285MailMensajeFechaHoraEnvio ;
		private DateTime[] BC000J4_A286MailMensajeFechaHoraRecepcion ;
		private string[] BC000J4_A287MailMensajeEntradaSalida ;
		private short[] BC000J4_A288MailMensajeProcesado ;
		private string[] BC000J4_A289MailMensajeSubject ;
		private string[] BC000J4_A290MailMensajeBodyHTML ;
		private string[] BC000J4_A295MailMensajeUniqueId ;
		private string[] BC000J4_A442MailMensajeRefInterna ;
		private bool[] BC000J4_n442MailMensajeRefInterna ;
		private string[] BC000J4_A307MailMensajeError ;
		private short[] BC000J4_A326MailMensajeErrorBool ;
		private long[] BC000J4_A1EmpresaId ;
		private long[] BC000J12_A282MailMensajeId ;
		private string[] BC000J12_A283MailMensajeFrom ;
		private string[] BC000J12_A284MailMensajeTo ;
		private DateTime[] BC000J12_A285MailMensajeFechaHoraEnvio ;
		private DateTime[] BC000J12_A286MailMensajeFechaHoraRecepcion ;
		private string[] BC000J12_A287MailMensajeEntradaSalida ;
		private short[] BC000J12_A288MailMensajeProcesado ;
		private string[] BC000J12_A289MailMensajeSubject ;
		private string[] BC000J12_A290MailMensajeBodyHTML ;
		private string[] BC000J12_A295MailMensajeUniqueId ;
		private string[] BC000J12_A442MailMensajeRefInterna ;
		private bool[] BC000J12_n442MailMensajeRefInterna ;
		private string[] BC000J12_A307MailMensajeError ;
		private short[] BC000J12_A326MailMensajeErrorBool ;
		private long[] BC000J12_A1EmpresaId ;
		private long[] BC000J13_A1EmpresaId ;
		private long[] BC000J13_A282MailMensajeId ;
		private long[] BC000J13_A291MailMensajeBodyAttachmentId ;
		private bool[] BC000J13_A356MailMensajeBodyAttachmentFileP ;
		private string[] BC000J13_A294MailMensajeBodyAttachmentFileT ;
		private string[] BC000J13_A293MailMensajeBodyAttachmentFileN ;
		private string[] BC000J13_A292MailMensajeBodyAttachmentFile ;
		private long[] BC000J14_A1EmpresaId ;
		private long[] BC000J14_A282MailMensajeId ;
		private long[] BC000J14_A291MailMensajeBodyAttachmentId ;
		private long[] BC000J3_A1EmpresaId ;
		private long[] BC000J3_A282MailMensajeId ;
		private long[] BC000J3_A291MailMensajeBodyAttachmentId ;
		private bool[] BC000J3_A356MailMensajeBodyAttachmentFileP ;
		private string[] BC000J3_A294MailMensajeBodyAttachmentFileT ;
		private string[] BC000J3_A293MailMensajeBodyAttachmentFileN ;
		private string[] BC000J3_A292MailMensajeBodyAttachmentFile ;
		private long[] BC000J2_A1EmpresaId ;
		private long[] BC000J2_A282MailMensajeId ;
		private long[] BC000J2_A291MailMensajeBodyAttachmentId ;
		private bool[] BC000J2_A356MailMensajeBodyAttachmentFileP ;
		private string[] BC000J2_A294MailMensajeBodyAttachmentFileT ;
		private string[] BC000J2_A293MailMensajeBodyAttachmentFileN ;
		private string[] BC000J2_A292MailMensajeBodyAttachmentFile ;
		private long[] BC000J19_A1EmpresaId ;
		private long[] BC000J19_A282MailMensajeId ;
		private long[] BC000J19_A291MailMensajeBodyAttachmentId ;
		private bool[] BC000J19_A356MailMensajeBodyAttachmentFileP ;
		private string[] BC000J19_A294MailMensajeBodyAttachmentFileT ;
		private string[] BC000J19_A293MailMensajeBodyAttachmentFileN ;
		private string[] BC000J19_A292MailMensajeBodyAttachmentFile ;
		/// <summary>
		/// LoadKey, Save and Check park the context's message list here and install LclMsgLst in
		/// its place. This keeps their messages out of the caller's list and leaves them readable
		/// through GetMessages.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private long[] BC000J20_A1EmpresaId ;
		private SdtContext AV9Context ;
		private SdtTransactionContext AV11TrnContext ;
		/// <summary>
		/// Looked up by name in both constructors. After every write, dsDefault's smart cache is
		/// marked updated for the table that was changed.
		/// </summary>
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Standalone use: the class creates and owns its context and loads the data stores itself.
		/// IsMain is true, so cleanup also closes the connections.
		/// </summary>
		public mailmensaje_bc( )
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public mailmensaje_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Produces a record holding insert defaults. It reads the SDT, blanks the non-key header
		/// fields, lets standaloneModal apply the processed-flag default when the mode is INS, and
		/// writes the result back. The keys and mode taken from the SDT stay as they were.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0J49( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0J49( ) ;
			standaloneModal( ) ;
			AddRow0J49( ) ;
		}

		protected void AfterTrn( )
		{
			// Acts only after a header write that ended without error. It runs the
			// after-transaction event, then clears trnEnded so a repeated call in the same Save
			// does nothing.
			if ( trnEnded == 1 )
			{
				/* AfterTrn Routine */
				E110J2 ();
				trnEnded = 0 ;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, copies the new keys into Z and switches the mode to UPD, so a
				// later Save of the same SDT updates this row instead of inserting it again.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z1EmpresaId = A1EmpresaId;
					Z282MailMensajeId = A282MailMensajeId;
					SetMode( "UPD"); ;
				}
			}
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		public bool Reindex( )
		{
			return true;
		}

		/// <summary>
		/// Runs validation only, for the Check path. A DLT run applies the delete controls; any
		/// other mode checks the company and date ranges and snapshots the attachment fields. The
		/// attachment rows are then confirmed in turn.
		/// </summary>
		protected void CONFIRM_0J0( )
		{
			BeforeValidate0J49( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls0J49( ) ;
				}
				else
				{
					CheckExtendedTable0J49( ) ;
					if ( AnyError == 0 )
					{
						ZM0J49( 6) ;
					}
					CloseExtendedTableCursors0J49( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// CONFIRM_0J50 overwrites Gx_mode with each attachment row's mode, so the header
				// mode is saved here and restored whether or not an error occurred.
				sMode49 = Gx_mode ;
				CONFIRM_0J50( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode49 ;
					IsConfirmed = 1 ;
				}
				Gx_mode = sMode49 ;
			}
		}

		/// <summary>
		/// Walks every item of Adjuntos and validates it according to its own mode, without writing
		/// anything. VarsToRow50 then copies each processed row's values and mode back into its
		/// item. For example, a Count of 2 means the loop reads items 1 and 2 and ends once the
		/// index reaches 2.
		/// </summary>
		protected void CONFIRM_0J50( )
		{
			nGXsfl_50_idx = 0 ;
			while ( nGXsfl_50_idx < bcMailMensaje.gxTpr_Adjuntos.Count )
			{
				ReadRow0J50( ) ;
				// An item with no mode becomes INS or UPD according to RcdFound50 as it stood
				// before this row's key lookup.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound50 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// New rows that were never modified are left out of validation entirely.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 || nIsMod_50 != 0 )
				{
					GetKey0J50( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						if ( ( RcdFound50 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
						{
							Gx_mode = "INS" ;
							BeforeValidate0J50( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J50( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0J50( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// A row marked INS whose key already exists is refused with the
							// duplicate-key message.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1 ;
						}
					}
					else
					{
						// For UPD and DLT the stored row must exist. DLT loads it and runs the
						// delete controls, while UPD validates only when the row was modified.
						if ( RcdFound50 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT" ;
								getByPrimaryKey0J50( ) ;
								Load0J50( ) ;
								BeforeValidate0J50( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0J50( ) ;
								}
							}
							else
							{
								if ( nIsMod_50 != 0 )
								{
									Gx_mode = "UPD" ;
									BeforeValidate0J50( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J50( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0J50( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// A missing stored row is an error, except for DLT, where there is
							// nothing left to delete.
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1 ;
							}
						}
					}
					VarsToRow50( ((SdtMailMensaje_Adjuntos)bcMailMensaje.gxTpr_Adjuntos.Item(nGXsfl_50_idx))) ;
				}
			}
		}

		/// <summary>
		/// The start event, run at the end of initialize. It logs entry through prcdebug_x, loads
		/// the session context and remembers its company for inserts. It then sets a redirect to
		/// the not-authorized page, carrying the program name, on either of two tests.
		/// </summary>
		protected void E120J2( )
		{
			/* Start Routine */
			new prcdebug_x(context ).execute(  AV15Pgmname, "Ingreso a MailMensaje") ;
			new loadcontext(context ).execute( out  AV9Context) ;
			AV13insertEmpresaId = AV9Context.gxTpr_Empresaid;
			// First test: the redirect is set when AV7EmpresaId differs from the context's
			// company.
			if ( ! ( AV7EmpresaId == AV9Context.gxTpr_Empresaid ) )
			{
				context.wjLoc = formatLink("notauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV15Pgmname));
				context.wjLocDisableFrm = 1;
			}
			// Second test: the redirect is set when isauthorized reports false for this program
			// name. Both tests set the same location, so failing both still gives one redirect.
			new isauthorized(context ).execute(  AV15Pgmname, out  AV10IsAuthorized) ;
			if ( ! AV10IsAuthorized )
			{
				context.wjLoc = formatLink("notauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV15Pgmname));
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// After a delete, sends the user to the mail message list page unless the transaction
		/// context says the caller handles deletion. AV11TrnContext is the fresh object created in
		/// initialize.
		/// </summary>
		protected void E110J2( )
		{
			/* After Trn Routine */
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ! AV11TrnContext.gxTpr_Callerondelete )
			{
				context.wjLoc = formatLink("wwmailmensaje.aspx");
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Snapshots A values into Z by group. Groups 5 and 0 copy the header non-key columns and
		/// the attachment columns; groups 6 and 0 copy the attachment columns alone; group -5
		/// copies the header with its keys and body HTML. Insert0J49 passes 0, and Load0J49 passes
		/// -5 after reading.
		/// </summary>
		protected void ZM0J49( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				Z283MailMensajeFrom = A283MailMensajeFrom;
				Z284MailMensajeTo = A284MailMensajeTo;
				Z285MailMensajeFechaHoraEnvio = A285MailMensajeFechaHoraEnvio;
				Z286MailMensajeFechaHoraRecepcion = A286MailMensajeFechaHoraRecepcion;
				Z287MailMensajeEntradaSalida = A287MailMensajeEntradaSalida;
				Z288MailMensajeProcesado = A288MailMensajeProcesado;
				Z289MailMensajeSubject = A289MailMensajeSubject;
				Z295MailMensajeUniqueId = A295MailMensajeUniqueId;
				Z442MailMensajeRefInterna = A442MailMensajeRefInterna;
				Z307MailMensajeError = A307MailMensajeError;
				Z326MailMensajeErrorBool = A326MailMensajeErrorBool;
				Z291MailMensajeBodyAttachmentId = A291MailMensajeBodyAttachmentId;
				Z293MailMensajeBodyAttachmentFileN = A293MailMensajeBodyAttachmentFileN;
				Z294MailMensajeBodyAttachmentFileT = A294MailMensajeBodyAttachmentFileT;
				Z356MailMensajeBodyAttachmentFileP = A356MailMensajeBodyAttachmentFileP;
			}
			// Group 6 comes from CONFIRM_0J0 after a successful extended check; group 0 passes
			// both this test and the one above.
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				Z291MailMensajeBodyAttachmentId = A291MailMensajeBodyAttachmentId;
				Z293MailMensajeBodyAttachmentFileN = A293MailMensajeBodyAttachmentFileN;
				Z294MailMensajeBodyAttachmentFileT = A294MailMensajeBodyAttachmentFileT;
				Z356MailMensajeBodyAttachmentFileP = A356MailMensajeBodyAttachmentFileP;
			}
			// Only this group copies the body HTML and the keys. The concurrency check never
			// compares the body HTML.
			if ( ( GX_JID == -5 ) )
			{
				Z282MailMensajeId = A282MailMensajeId;
				Z283MailMensajeFrom = A283MailMensajeFrom;
				Z284MailMensajeTo = A284MailMensajeTo;
				Z285MailMensajeFechaHoraEnvio = A285MailMensajeFechaHoraEnvio;
				Z286MailMensajeFechaHoraRecepcion = A286MailMensajeFechaHoraRecepcion;
				Z287MailMensajeEntradaSalida = A287MailMensajeEntradaSalida;
				Z288MailMensajeProcesado = A288MailMensajeProcesado;
				Z289MailMensajeSubject = A289MailMensajeSubject;
				Z290MailMensajeBodyHTML = A290MailMensajeBodyHTML;
				Z295MailMensajeUniqueId = A295MailMensajeUniqueId;
				Z442MailMensajeRefInterna = A442MailMensajeRefInterna;
				Z307MailMensajeError = A307MailMensajeError;
				Z326MailMensajeErrorBool = A326MailMensajeErrorBool;
				Z1EmpresaId = A1EmpresaId;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen so standaloneModal is allowed to apply its insert default.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Convert.ToInt16(false) is 0, so on insert the processed flag stays 0 unless the SDT
		/// supplied another value. In UPD, DLT or DSP mode this does nothing.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A288MailMensajeProcesado == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A288MailMensajeProcesado = (short)(System.Convert.ToInt16(false));
			}
		}

		protected void Load0J49( )
		{
			/* Using cursor BC000J7 */
			pr_default.execute(5, new Object[] {A1EmpresaId, A282MailMensajeId});
			// Uses cursor index 5 (buffers BC000J7) with the company and message keys. A status of
			// 101, the one every lookup here treats as no row, leaves the A fields and RcdFound49
			// as they were.
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound49 = 1;
				A283MailMensajeFrom = BC000J7_A283MailMensajeFrom[0];
				A284MailMensajeTo = BC000J7_A284MailMensajeTo[0];
				A285MailMensajeFechaHoraEnvio = BC000J7_A285MailMensajeFechaHoraEnvio[0];
				A286MailMensajeFechaHoraRecepcion = BC000J7_A286MailMensajeFechaHoraRecepcion[0];
				A287MailMensajeEntradaSalida = BC000J7_A287MailMensajeEntradaSalida[0];
				A288MailMensajeProcesado = BC000J7_A288MailMensajeProcesado[0];
				A289MailMensajeSubject = BC000J7_A289MailMensajeSubject[0];
				A290MailMensajeBodyHTML = BC000J7_A290MailMensajeBodyHTML[0];
				A295MailMensajeUniqueId = BC000J7_A295MailMensajeUniqueId[0];
				A442MailMensajeRefInterna = BC000J7_A442MailMensajeRefInterna[0];
				n442MailMensajeRefInterna = BC000J7_n442MailMensajeRefInterna[0];
				A307MailMensajeError = BC000J7_A307MailMensajeError[0];
				A326MailMensajeErrorBool = BC000J7_A326MailMensajeErrorBool[0];
				ZM0J49( -5) ;
			}
			pr_default.close(5);
			// Runs on both outcomes, which sets the program name even when no row was read.
			OnLoadActions0J49( ) ;
		}

		protected void OnLoadActions0J49( )
		{
			AV15Pgmname = "MailMensaje_BC";
		}

		/// <summary>
		/// Applies the insert default, then checks that the company exists through cursor index 4
		/// (BC000J6).
		/// </summary>
		protected void CheckExtendedTable0J49( )
		{
			standaloneModal( ) ;
			AV15Pgmname = "MailMensaje_BC";
			/* Using cursor BC000J6 */
			pr_default.execute(4, new Object[] {A1EmpresaId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
				AnyError = 1 ;
			}
			pr_default.close(4);
			// A send or receive date must be unset (DateTime.MinValue) or on or after 1753-01-01.
			// For example, 1700-05-01 fails with OutOfRange, while an empty date passes.
			if ( ! ( (DateTime.MinValue==A285MailMensajeFechaHoraEnvio) || ( A285MailMensajeFechaHoraEnvio >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Mail Mensaje Fecha Hora Envio fuera de rango", "OutOfRange", 1, "");
				AnyError = 1 ;
			}
			if ( ! ( (DateTime.MinValue==A286MailMensajeFechaHoraRecepcion) || ( A286MailMensajeFechaHoraRecepcion >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Mail Mensaje Fecha Hora Recepcion fuera de rango", "OutOfRange", 1, "");
				AnyError = 1 ;
			}
		}

		/// <summary>
		/// Called after CheckExtendedTable0J49 as a matching close for the company cursor, on every
		/// path of the confirm, insert and update routines.
		/// </summary>
		protected void CloseExtendedTableCursors0J49( )
		{
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks existence only, through cursor index 6 (BC000J8). It sets RcdFound49 and copies
		/// no column values.
		/// </summary>
		protected void GetKey0J49( )
		{
			/* Using cursor BC000J8 */
			pr_default.execute(6, new Object[] {A1EmpresaId, A282MailMensajeId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound49 = 1;
			}
			else
			{
				RcdFound49 = 0;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Reads the full header row through cursor index 3 (BC000J5) into the A fields and makes Z
		/// equal to the stored row.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000J5 */
			pr_default.execute(3, new Object[] {A1EmpresaId, A282MailMensajeId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				// Runs before the A fields are overwritten, so Z first receives the previous A
				// values. The later call to Load0J49 re-snapshots Z from the row just read.
				ZM0J49( 5) ;
				RcdFound49 = 1;
				A282MailMensajeId = BC000J5_A282MailMensajeId[0];
				A283MailMensajeFrom = BC000J5_A283MailMensajeFrom[0];
				A284MailMensajeTo = BC000J5_A284MailMensajeTo[0];
				A285MailMensajeFechaHoraEnvio = BC000J5_A285MailMensajeFechaHoraEnvio[0];
				A286MailMensajeFechaHoraRecepcion = BC000J5_A286MailMensajeFechaHoraRecepcion[0];
				A287MailMensajeEntradaSalida = BC000J5_A287MailMensajeEntradaSalida[0];
				A288MailMensajeProcesado = BC000J5_A288MailMensajeProcesado[0];
				A289MailMensajeSubject = BC000J5_A289MailMensajeSubject[0];
				A290MailMensajeBodyHTML = BC000J5_A290MailMensajeBodyHTML[0];
				A295MailMensajeUniqueId = BC000J5_A295MailMensajeUniqueId[0];
				A442MailMensajeRefInterna = BC000J5_A442MailMensajeRefInterna[0];
				n442MailMensajeRefInterna = BC000J5_n442MailMensajeRefInterna[0];
				A307MailMensajeError = BC000J5_A307MailMensajeError[0];
				A326MailMensajeErrorBool = BC000J5_A326MailMensajeErrorBool[0];
				A1EmpresaId = BC000J5_A1EmpresaId[0];
				Z1EmpresaId = A1EmpresaId;
				Z282MailMensajeId = A282MailMensajeId;
				// Loads in DSP mode so the INS default in standaloneModal cannot alter the values
				// read, then restores the caller's mode.
				sMode49 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0J49( ) ;
				// If anything during loading raised an error, the row is treated as not found and
				// its non-key fields are blanked.
				if ( AnyError == 1 )
				{
					RcdFound49 = 0;
					InitializeNonKey0J49( ) ;
				}
				Gx_mode = sMode49;
			}
			else
			{
				// No row: the non-key fields are blanked while the keys stay as given, ready for
				// an insert.
				RcdFound49 = 0;
				InitializeNonKey0J49( ) ;
				sMode49 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode49;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Picks INS or UPD according to whether the key exists, then loads the row, or blanks it
		/// when the key is absent.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0J49( ) ;
			if ( RcdFound49 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Validates without writing. Resetting IsConfirmed afterward means a Check never leaves
		/// the component confirmed. update_Check and delete_Check reuse it, and the Gx_mode set by
		/// the caller tells the paths apart.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0J0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Skipped for INS. Cursor index 2 (BC000J4) re-reads the stored row. Status 103 produces
		/// the lock message; a missing row or any Z column that differs produces RecordWasChanged.
		/// For example, if the subject changed after this object read it, Z289 holds the old text
		/// and the check fails.
		/// </summary>
		protected void CheckOptimisticConcurrency0J49( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC000J4 */
				pr_default.execute(2, new Object[] {A1EmpresaId, A282MailMensajeId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MailMensaje"}), "RecordIsLocked", 1, "");
					AnyError = 1 ;
				}
				else
				{
					Gx_longc = false;
					// Status 101 is tested first, so the short-circuit avoids comparing against
					// buffers that hold an earlier row.
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z283MailMensajeFrom, BC000J4_A283MailMensajeFrom[0]) != 0 ) || ( StringUtil.StrCmp(Z284MailMensajeTo, BC000J4_A284MailMensajeTo[0]) != 0 ) || ( Z285MailMensajeFechaHoraEnvio != BC000J4_A285MailMensajeFechaHoraEnvio[0] ) || ( Z286MailMensajeFechaHoraRecepcion != BC000J4_A286MailMensajeFechaHoraRecepcion[0] ) || ( StringUtil.StrCmp(Z287MailMensajeEntradaSalida, BC000J4_A287MailMensajeEntradaSalida[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z288MailMensajeProcesado != BC000J4_A288MailMensajeProcesado[0] ) || ( StringUtil.StrCmp(Z289MailMensajeSubject, BC000J4_A289MailMensajeSubject[0]) != 0 ) || ( StringUtil.StrCmp(Z295MailMensajeUniqueId, BC000J4_A295MailMensajeUniqueId[0]) != 0 ) || ( StringUtil.StrCmp(Z442MailMensajeRefInterna, BC000J4_A442MailMensajeRefInterna[0]) != 0 ) || ( StringUtil.StrCmp(Z307MailMensajeError, BC000J4_A307MailMensajeError[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The keys and the body HTML are not compared; a change to them alone passes
					// this check.
					if ( Gx_longc || ( Z326MailMensajeErrorBool != BC000J4_A326MailMensajeErrorBool[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MailMensaje"}), "RecordWasChanged", 1, "");
						AnyError = 1 ;
					}
				}
			}
		}

		/// <summary>
		/// Insert sequence: validate, check the company and dates, snapshot every group, then
		/// obtain the new message id in AfterConfirm0J49. Only after that does it write through
		/// cursor index 7 (BC000J9), so the header and its attachments carry the generated id.
		/// </summary>
		protected void Insert0J49( )
		{
			BeforeValidate0J49( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J49( ) ;
			}
			if ( AnyError == 0 )
			{
				// Group 0 aligns Z with A for both levels before the write.
				ZM0J49( 0) ;
				CheckOptimisticConcurrency0J49( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J49( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J49( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J9 */
							pr_default.execute(7, new Object[] {A282MailMensajeId, A283MailMensajeFrom, A284MailMensajeTo, A285MailMensajeFechaHoraEnvio, A286MailMensajeFechaHoraRecepcion, A287MailMensajeEntradaSalida, A288MailMensajeProcesado, A289MailMensajeSubject, A290MailMensajeBodyHTML, A295MailMensajeUniqueId, n442MailMensajeRefInterna, A442MailMensajeRefInterna, A307MailMensajeError, A326MailMensajeErrorBool, A1EmpresaId});
							pr_default.close(7);
							// The cache is marked updated before the status is tested, so this
							// happens even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("MailMensaje");
							// Status 1 is the one this code pairs with the duplicate primary key
							// message.
							if ( (pr_default.getStatus(7) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1 ;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									// Attachments are written only after the header insert
									// succeeded, because they depend on its keys.
									ProcessLevel0J49( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1 ;
						}
					}
				}
				else
				{
					Load0J49( ) ;
				}
				EndLevel0J49( ) ;
			}
			CloseExtendedTableCursors0J49( ) ;
		}

		/// <summary>
		/// Unlike Insert0J49, takes no snapshot before the concurrency check. The Z values
		/// therefore come from the SDT's _Z properties, and an SDT that was not loaded first is
		/// refused unless those values match the stored row.
		/// </summary>
		protected void Update0J49( )
		{
			BeforeValidate0J49( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J49( ) ;
			}
			if ( AnyError == 0 )
			{
				// Writes through cursor index 8 (BC000J10) once the stored row still matches Z.
				// Status 103 on the write is reported as a lock.
				CheckOptimisticConcurrency0J49( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J49( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J49( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J10 */
							pr_default.execute(8, new Object[] {A283MailMensajeFrom, A284MailMensajeTo, A285MailMensajeFechaHoraEnvio, A286MailMensajeFechaHoraRecepcion, A287MailMensajeEntradaSalida, A288MailMensajeProcesado, A289MailMensajeSubject, A290MailMensajeBodyHTML, A295MailMensajeUniqueId, n442MailMensajeRefInterna, A442MailMensajeRefInterna, A307MailMensajeError, A326MailMensajeErrorBool, A1EmpresaId, A282MailMensajeId});
							pr_default.close(8);
							dsDefault.SmartCacheProvider.SetUpdated("MailMensaje");
							if ( (pr_default.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MailMensaje"}), "RecordIsLocked", 1, "");
								AnyError = 1 ;
							}
							// Does nothing for the header. Any earlier error skips the attachment
							// processing and adds the unexpected-error message.
							DeferredUpdate0J49( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel0J49( ) ;
									if ( AnyError == 0 )
									{
										// Re-reads the header after the attachments are written,
										// so A and Z match the stored row before Save copies them
										// back into the SDT.
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1 ;
							}
						}
					}
				}
				EndLevel0J49( ) ;
			}
			CloseExtendedTableCursors0J49( ) ;
		}

		protected void DeferredUpdate0J49( )
		{
		}

		/// <summary>
		/// Attachment rows are deleted before the header row. The scan covers every stored
		/// attachment of this message, not just the items in the SDT collection. The header itself
		/// is removed through cursor index 9 (BC000J11).
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0J49( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J49( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0J49( ) ;
				AfterConfirm0J49( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J49( ) ;
					if ( AnyError == 0 )
					{
						// Cursor index 17 stays open across the loop while each row is fetched by
						// key and deleted through separate cursors.
						ScanKeyStart0J50( ) ;
						while ( RcdFound50 != 0 )
						{
							getByPrimaryKey0J50( ) ;
							Delete0J50( ) ;
							ScanKeyNext0J50( ) ;
						}
						ScanKeyEnd0J50( ) ;
						// A failed attachment delete leaves AnyError set and skips the header
						// delete.
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J11 */
							pr_default.execute(9, new Object[] {A1EmpresaId, A282MailMensajeId});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("MailMensaje");
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1 ;
							}
						}
					}
				}
			}
			// EndLevel0J49 runs in DLT mode so it closes the concurrency cursor; the mode is
			// restored afterward.
			sMode49 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0J49( ) ;
			Gx_mode = sMode49;
		}

		/// <summary>
		/// standaloneModal has no effect in DLT mode, so the visible result is only the program
		/// name being set.
		/// </summary>
		protected void OnDeleteControls0J49( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV15Pgmname = "MailMensaje_BC";
			}
		}

		/// <summary>
		/// Writes the attachment collection in two passes. The first inserts, updates or deletes
		/// each item according to its mode. The second, run only without errors, removes the
		/// deleted items from the collection and refreshes the others from the database.
		/// </summary>
		protected void ProcessNestedLevel0J50( )
		{
			nGXsfl_50_idx = 0 ;
			while ( nGXsfl_50_idx < bcMailMensaje.gxTpr_Adjuntos.Count )
			{
				ReadRow0J50( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound50 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// New items that were never modified are neither inserted nor validated.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 || nIsMod_50 != 0 )
				{
					standaloneNotModal0J50( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS" ;
						Insert0J50( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT" ;
							Delete0J50( ) ;
						}
						else
						{
							Gx_mode = "UPD" ;
							Update0J50( ) ;
						}
					}
				}
				// Copies the attachment id back into the item, including for the rows skipped
				// above.
				KeyVarsToRow50( ((SdtMailMensaje_Adjuntos)bcMailMensaje.gxTpr_Adjuntos.Item(nGXsfl_50_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch Delete StructSdt.Level.Item */
				nGXsfl_50_idx = 0 ;
				// Each remaining item that is not DLT is re-read by key and written back with mode
				// UPD, so the collection mirrors the stored rows.
				while ( nGXsfl_50_idx < bcMailMensaje.gxTpr_Adjuntos.Count )
				{
					ReadRow0J50( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound50 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						bcMailMensaje.gxTpr_Adjuntos.RemoveElement(nGXsfl_50_idx);
						// Steps back after a removal so the next read lands on the item that moved
						// into this slot. For example, with Count 3 and item 2 removed, the index
						// returns to 1 and the next read takes the former item 3.
						nGXsfl_50_idx = (short)(nGXsfl_50_idx-1);
					}
					else
					{
						Gx_mode = "UPD" ;
						getByPrimaryKey0J50( ) ;
						VarsToRow50( ((SdtMailMensaje_Adjuntos)bcMailMensaje.gxTpr_Adjuntos.Item(nGXsfl_50_idx))) ;
					}
				}
			}
			// Clears the attachment fields and flags so values from the last row do not leak into
			// later header work.
			InitAll0J50( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_50 = 0;
			nIsMod_50 = 0;
			Gxremove50 = 0;
		}

		/// <summary>
		/// The nested level rewrites Gx_mode row by row, so the header mode is saved and restored
		/// around it.
		/// </summary>
		protected void ProcessLevel0J49( )
		{
			sMode49 = Gx_mode;
			ProcessNestedLevel0J50( ) ;
			if ( AnyError != 0 )
			{
			}
			Gx_mode = sMode49;
		}

		protected void EndLevel0J49( )
		{
			// The concurrency cursor is opened only outside INS, so only then is it closed here.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0J49( ) ;
			}
			if ( AnyError == 0 )
			{
				// The flag AfterTrn waits for; it is raised only when the header level finishes
				// without error.
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			// On error, clears any pending redirect and user return so the caller stays where it
			// is.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor index 10 (BC000J12) on the header keys and loads the first row found. The
		/// cursor stays open until ScanKeyEnd0J49, which LoadKey calls.
		/// </summary>
		public void ScanKeyStart0J49( )
		{
			/* Using cursor BC000J12 */
			pr_default.execute(10, new Object[] {A1EmpresaId, A282MailMensajeId});
			RcdFound49 = 0;
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound49 = 1;
				A282MailMensajeId = BC000J12_A282MailMensajeId[0];
				A283MailMensajeFrom = BC000J12_A283MailMensajeFrom[0];
				A284MailMensajeTo = BC000J12_A284MailMensajeTo[0];
				A285MailMensajeFechaHoraEnvio = BC000J12_A285MailMensajeFechaHoraEnvio[0];
				A286MailMensajeFechaHoraRecepcion = BC000J12_A286MailMensajeFechaHoraRecepcion[0];
				A287MailMensajeEntradaSalida = BC000J12_A287MailMensajeEntradaSalida[0];
				A288MailMensajeProcesado = BC000J12_A288MailMensajeProcesado[0];
				A289MailMensajeSubject = BC000J12_A289MailMensajeSubject[0];
				A290MailMensajeBodyHTML = BC000J12_A290MailMensajeBodyHTML[0];
				A295MailMensajeUniqueId = BC000J12_A295MailMensajeUniqueId[0];
				A442MailMensajeRefInterna = BC000J12_A442MailMensajeRefInterna[0];
				n442MailMensajeRefInterna = BC000J12_n442MailMensajeRefInterna[0];
				A307MailMensajeError = BC000J12_A307MailMensajeError[0];
				A326MailMensajeErrorBool = BC000J12_A326MailMensajeErrorBool[0];
				A1EmpresaId = BC000J12_A1EmpresaId[0];
			}
		}

		/// <summary>
		/// Advances the open scan cursor and reloads through ScanKeyLoad0J49. RcdFound49 is cleared
		/// first, so it reads 0 once the cursor is exhausted.
		/// </summary>
		protected void ScanKeyNext0J49( )
		{
			/* Scan next routine */
			pr_default.readNext(10);
			RcdFound49 = 0;
			ScanKeyLoad0J49( ) ;
		}

		/// <summary>
		/// Loads in DSP mode and then restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad0J49( )
		{
			sMode49 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound49 = 1;
				A282MailMensajeId = BC000J12_A282MailMensajeId[0];
				A283MailMensajeFrom = BC000J12_A283MailMensajeFrom[0];
				A284MailMensajeTo = BC000J12_A284MailMensajeTo[0];
				A285MailMensajeFechaHoraEnvio = BC000J12_A285MailMensajeFechaHoraEnvio[0];
				A286MailMensajeFechaHoraRecepcion = BC000J12_A286MailMensajeFechaHoraRecepcion[0];
				A287MailMensajeEntradaSalida = BC000J12_A287MailMensajeEntradaSalida[0];
				A288MailMensajeProcesado = BC000J12_A288MailMensajeProcesado[0];
				A289MailMensajeSubject = BC000J12_A289MailMensajeSubject[0];
				A290MailMensajeBodyHTML = BC000J12_A290MailMensajeBodyHTML[0];
				A295MailMensajeUniqueId = BC000J12_A295MailMensajeUniqueId[0];
				A442MailMensajeRefInterna = BC000J12_A442MailMensajeRefInterna[0];
				n442MailMensajeRefInterna = BC000J12_n442MailMensajeRefInterna[0];
				A307MailMensajeError = BC000J12_A307MailMensajeError[0];
				A326MailMensajeErrorBool = BC000J12_A326MailMensajeErrorBool[0];
				A1EmpresaId = BC000J12_A1EmpresaId[0];
			}
			Gx_mode = sMode49;
		}

		protected void ScanKeyEnd0J49( )
		{
			pr_default.close(10);
		}

		/// <summary>
		/// On INS the message id from the SDT is replaced with the value that
		/// prcgetnextmailmensajeid returns for the company. If it returns 42, the row and its
		/// attachments are written with 42, and Save copies 42 back into the SDT.
		/// </summary>
		protected void AfterConfirm0J49( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GXt_int1 = A282MailMensajeId;
				new prcgetnextmailmensajeid(context ).execute(  A1EmpresaId, out  GXt_int1) ;
				A282MailMensajeId = GXt_int1;
			}
		}

		protected void BeforeInsert0J49( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0J49( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0J49( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0J49( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0J49( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0J49( )
		{
		}

		/// <summary>
		/// Attachment-level snapshot. Groups 7 and 0 copy the processed flag and the header non-key
		/// columns, while group -7 copies the keys and the attachment columns. getByPrimaryKey0J50
		/// passes 7 before reading, and Load0J50 passes -7 after reading.
		/// </summary>
		protected void ZM0J50( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z356MailMensajeBodyAttachmentFileP = A356MailMensajeBodyAttachmentFileP;
				Z283MailMensajeFrom = A283MailMensajeFrom;
				Z284MailMensajeTo = A284MailMensajeTo;
				Z285MailMensajeFechaHoraEnvio = A285MailMensajeFechaHoraEnvio;
				Z286MailMensajeFechaHoraRecepcion = A286MailMensajeFechaHoraRecepcion;
				Z287MailMensajeEntradaSalida = A287MailMensajeEntradaSalida;
				Z288MailMensajeProcesado = A288MailMensajeProcesado;
				Z289MailMensajeSubject = A289MailMensajeSubject;
				Z295MailMensajeUniqueId = A295MailMensajeUniqueId;
				Z442MailMensajeRefInterna = A442MailMensajeRefInterna;
				Z307MailMensajeError = A307MailMensajeError;
				Z326MailMensajeErrorBool = A326MailMensajeErrorBool;
			}
			// Only this group copies the file type and file name, which the attachment concurrency
			// check compares.
			if ( ( GX_JID == -7 ) )
			{
				Z1EmpresaId = A1EmpresaId;
				Z282MailMensajeId = A282MailMensajeId;
				Z291MailMensajeBodyAttachmentId = A291MailMensajeBodyAttachmentId;
				Z292MailMensajeBodyAttachmentFile = A292MailMensajeBodyAttachmentFile;
				Z356MailMensajeBodyAttachmentFileP = A356MailMensajeBodyAttachmentFileP;
				Z294MailMensajeBodyAttachmentFileT = A294MailMensajeBodyAttachmentFileT;
				Z293MailMensajeBodyAttachmentFileN = A293MailMensajeBodyAttachmentFileN;
			}
		}

		protected void standaloneNotModal0J50( )
		{
		}

		protected void standaloneModal0J50( )
		{
		}

		/// <summary>
		/// Reads one attachment through cursor index 11 (BC000J13) by company, message and
		/// attachment ids.
		/// </summary>
		protected void Load0J50( )
		{
			/* Using cursor BC000J13 */
			pr_default.execute(11, new Object[] {A1EmpresaId, A282MailMensajeId, A291MailMensajeBodyAttachmentId});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound50 = 1;
				A356MailMensajeBodyAttachmentFileP = BC000J13_A356MailMensajeBodyAttachmentFileP[0];
				A294MailMensajeBodyAttachmentFileT = BC000J13_A294MailMensajeBodyAttachmentFileT[0];
				// The Filetype and Filename companions of the file value mirror the stored type
				// and name columns.
				A292MailMensajeBodyAttachmentFile_Filetype = A294MailMensajeBodyAttachmentFileT;
				A293MailMensajeBodyAttachmentFileN = BC000J13_A293MailMensajeBodyAttachmentFileN[0];
				A292MailMensajeBodyAttachmentFile_Filename = A293MailMensajeBodyAttachmentFileN;
				A292MailMensajeBodyAttachmentFile = BC000J13_A292MailMensajeBodyAttachmentFile[0];
				ZM0J50( -7) ;
			}
			pr_default.close(11);
			OnLoadActions0J50( ) ;
		}

		protected void OnLoadActions0J50( )
		{
		}

		/// <summary>
		/// Sets Gx_BScreen only for the duration of the inner call and restores it to 0 afterward.
		/// </summary>
		protected void CheckExtendedTable0J50( )
		{
			Gx_BScreen = 1;
			standaloneModal0J50( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0J50( )
		{
		}

		protected void enableDisable0J50( )
		{
		}

		/// <summary>
		/// Existence check for an attachment key through cursor index 12 (BC000J14). It loads no
		/// column values.
		/// </summary>
		protected void GetKey0J50( )
		{
			/* Using cursor BC000J14 */
			pr_default.execute(12, new Object[] {A1EmpresaId, A282MailMensajeId, A291MailMensajeBodyAttachmentId});
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound50 = 1;
			}
			else
			{
				RcdFound50 = 0;
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Reads one attachment through cursor index 1 (BC000J3), then loads it again in DSP mode
		/// through Load0J50, which makes the Z fields equal to the stored row.
		/// </summary>
		protected void getByPrimaryKey0J50( )
		{
			/* Using cursor BC000J3 */
			pr_default.execute(1, new Object[] {A1EmpresaId, A282MailMensajeId, A291MailMensajeBodyAttachmentId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Group 7 runs before the A fields are replaced, so Z momentarily takes the
				// previous values.
				ZM0J50( 7) ;
				RcdFound50 = 1;
				// Blanks the non-key fields before copying, so a column the cursor did not fill
				// cannot keep an old value.
				InitializeNonKey0J50( ) ;
				A291MailMensajeBodyAttachmentId = BC000J3_A291MailMensajeBodyAttachmentId[0];
				A356MailMensajeBodyAttachmentFileP = BC000J3_A356MailMensajeBodyAttachmentFileP[0];
				A294MailMensajeBodyAttachmentFileT = BC000J3_A294MailMensajeBodyAttachmentFileT[0];
				A292MailMensajeBodyAttachmentFile_Filetype = A294MailMensajeBodyAttachmentFileT;
				A293MailMensajeBodyAttachmentFileN = BC000J3_A293MailMensajeBodyAttachmentFileN[0];
				A292MailMensajeBodyAttachmentFile_Filename = A293MailMensajeBodyAttachmentFileN;
				A292MailMensajeBodyAttachmentFile = BC000J3_A292MailMensajeBodyAttachmentFile[0];
				Z1EmpresaId = A1EmpresaId;
				Z282MailMensajeId = A282MailMensajeId;
				Z291MailMensajeBodyAttachmentId = A291MailMensajeBodyAttachmentId;
				sMode50 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J50( ) ;
				Load0J50( ) ;
				Gx_mode = sMode50;
			}
			else
			{
				RcdFound50 = 0;
				InitializeNonKey0J50( ) ;
				sMode50 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0J50( ) ;
				Gx_mode = sMode50;
			}
			// Calls DisableAttributes0J50, which does nothing, when the restored mode is DSP or
			// DLT.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				DisableAttributes0J50( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Concurrency check for one attachment row. The processed flag, file type and file name
		/// are compared against the Z snapshot.
		/// </summary>
		protected void CheckOptimisticConcurrency0J50( )
		{
			// Skipped for INS. Cursor index 0 fills the BC000J2 buffers, and status 103 is
			// reported as a lock. A missing row counts as changed, and that status test
			// short-circuits before the buffers are read. The stored file content itself is not
			// compared.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC000J2 */
				pr_default.execute(0, new Object[] {A1EmpresaId, A282MailMensajeId, A291MailMensajeBodyAttachmentId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MailMensajeAdjuntos"}), "RecordIsLocked", 1, "");
					AnyError = 1 ;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( Z356MailMensajeBodyAttachmentFileP != BC000J2_A356MailMensajeBodyAttachmentFileP[0] ) || ( StringUtil.StrCmp(Z294MailMensajeBodyAttachmentFileT, BC000J2_A294MailMensajeBodyAttachmentFileT[0]) != 0 ) || ( StringUtil.StrCmp(Z293MailMensajeBodyAttachmentFileN, BC000J2_A293MailMensajeBodyAttachmentFileN[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MailMensajeAdjuntos"}), "RecordWasChanged", 1, "");
					AnyError = 1 ;
				}
			}
		}

		/// <summary>
		/// Inserts one attachment through cursor index 13 (BC000J15), under the header's company
		/// and message ids and the attachment id taken from the SDT item; this level generates no
		/// id of its own.
		/// </summary>
		protected void Insert0J50( )
		{
			BeforeValidate0J50( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J50( ) ;
			}
			if ( AnyError == 0 )
			{
				// Aligns Z with A before the write; the concurrency check that follows is skipped
				// in INS mode.
				ZM0J50( 0) ;
				CheckOptimisticConcurrency0J50( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J50( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J50( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J15 */
							pr_default.execute(13, new Object[] {A1EmpresaId, A282MailMensajeId, A291MailMensajeBodyAttachmentId, A292MailMensajeBodyAttachmentFile, A356MailMensajeBodyAttachmentFileP, A294MailMensajeBodyAttachmentFileT, A293MailMensajeBodyAttachmentFileN});
							pr_default.close(13);
							dsDefault.SmartCacheProvider.SetUpdated("MailMensajeAdjuntos");
							// Status 1 is reported as a duplicate attachment key.
							if ( (pr_default.getStatus(13) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1 ;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1 ;
						}
					}
				}
				else
				{
					Load0J50( ) ;
				}
				EndLevel0J50( ) ;
			}
			CloseExtendedTableCursors0J50( ) ;
		}

		/// <summary>
		/// Updates the processed flag, type and name through cursor index 14 (BC000J16). The file
		/// value is written separately by DeferredUpdate0J50, and the row is then re-read.
		/// </summary>
		protected void Update0J50( )
		{
			BeforeValidate0J50( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J50( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J50( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J50( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J50( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J16 */
							pr_default.execute(14, new Object[] {A356MailMensajeBodyAttachmentFileP, A294MailMensajeBodyAttachmentFileT, A293MailMensajeBodyAttachmentFileN, A1EmpresaId, A282MailMensajeId, A291MailMensajeBodyAttachmentId});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("MailMensajeAdjuntos");
							if ( (pr_default.getStatus(14) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MailMensajeAdjuntos"}), "RecordIsLocked", 1, "");
								AnyError = 1 ;
							}
							// Runs only while AnyError is 0, so a lock reported just above also
							// prevents the file write.
							DeferredUpdate0J50( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									// Re-reads the row so the item receives the stored values and
									// matching Z values.
									getByPrimaryKey0J50( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1 ;
							}
						}
					}
				}
				EndLevel0J50( ) ;
			}
			CloseExtendedTableCursors0J50( ) ;
		}

		/// <summary>
		/// Writes the file value through cursor index 15 (BC000J17), keyed by the three ids.
		/// </summary>
		protected void DeferredUpdate0J50( )
		{
			if ( AnyError == 0 )
			{
				/* Using cursor BC000J17 */
				pr_default.execute(15, new Object[] {A292MailMensajeBodyAttachmentFile, A1EmpresaId, A282MailMensajeId, A291MailMensajeBodyAttachmentId});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("MailMensajeAdjuntos");
			}
		}

		/// <summary>
		/// Deletes one attachment through cursor index 16 (BC000J18) after the concurrency check
		/// and the delete controls pass.
		/// </summary>
		protected void Delete0J50( )
		{
			Gx_mode = "DLT";
			BeforeValidate0J50( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J50( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0J50( ) ;
				AfterConfirm0J50( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J50( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000J18 */
						pr_default.execute(16, new Object[] {A1EmpresaId, A282MailMensajeId, A291MailMensajeBodyAttachmentId});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("MailMensajeAdjuntos");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1 ;
						}
					}
				}
			}
			// EndLevel0J50 runs in DLT mode so it closes the concurrency cursor; the row's own
			// mode is restored afterward.
			sMode50 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0J50( ) ;
			Gx_mode = sMode50;
		}

		protected void OnDeleteControls0J50( )
		{
			standaloneModal0J50( ) ;
		}

		/// <summary>
		/// Unlike EndLevel0J49, does not raise trnEnded; only the header level marks the
		/// transaction finished.
		/// </summary>
		protected void EndLevel0J50( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor index 17 (BC000J19) over every attachment of the current header keys and
		/// loads the first row. delete and LoadKey walk it with ScanKeyNext0J50 and close it with
		/// ScanKeyEnd0J50.
		/// </summary>
		public void ScanKeyStart0J50( )
		{
			/* Using cursor BC000J19 */
			pr_default.execute(17, new Object[] {A1EmpresaId, A282MailMensajeId});
			RcdFound50 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound50 = 1;
				A291MailMensajeBodyAttachmentId = BC000J19_A291MailMensajeBodyAttachmentId[0];
				A356MailMensajeBodyAttachmentFileP = BC000J19_A356MailMensajeBodyAttachmentFileP[0];
				A294MailMensajeBodyAttachmentFileT = BC000J19_A294MailMensajeBodyAttachmentFileT[0];
				A292MailMensajeBodyAttachmentFile_Filetype = A294MailMensajeBodyAttachmentFileT;
				A293MailMensajeBodyAttachmentFileN = BC000J19_A293MailMensajeBodyAttachmentFileN[0];
				A292MailMensajeBodyAttachmentFile_Filename = A293MailMensajeBodyAttachmentFileN;
				A292MailMensajeBodyAttachmentFile = BC000J19_A292MailMensajeBodyAttachmentFile[0];
			}
		}

		/// <summary>
		/// Clears RcdFound50 before advancing, so the walking loops stop once no row is read.
		/// </summary>
		protected void ScanKeyNext0J50( )
		{
			/* Scan next routine */
			pr_default.readNext(17);
			RcdFound50 = 0;
			ScanKeyLoad0J50( ) ;
		}

		protected void ScanKeyLoad0J50( )
		{
			sMode50 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound50 = 1;
				A291MailMensajeBodyAttachmentId = BC000J19_A291MailMensajeBodyAttachmentId[0];
				A356MailMensajeBodyAttachmentFileP = BC000J19_A356MailMensajeBodyAttachmentFileP[0];
				A294MailMensajeBodyAttachmentFileT = BC000J19_A294MailMensajeBodyAttachmentFileT[0];
				A292MailMensajeBodyAttachmentFile_Filetype = A294MailMensajeBodyAttachmentFileT;
				A293MailMensajeBodyAttachmentFileN = BC000J19_A293MailMensajeBodyAttachmentFileN[0];
				A292MailMensajeBodyAttachmentFile_Filename = A293MailMensajeBodyAttachmentFileN;
				A292MailMensajeBodyAttachmentFile = BC000J19_A292MailMensajeBodyAttachmentFile[0];
			}
			Gx_mode = sMode50;
		}

		protected void ScanKeyEnd0J50( )
		{
			pr_default.close(17);
		}

		protected void AfterConfirm0J50( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0J50( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0J50( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0J50( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0J50( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0J50( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0J50( )
		{
		}

		protected void AddRow0J49( )
		{
			VarsToRow49( bcMailMensaje) ;
		}

		protected void ReadRow0J49( )
		{
			RowToVars49( bcMailMensaje, 1) ;
		}

		/// <summary>
		/// Builds a new item from the current attachment fields and adds it to Adjuntos.
		/// </summary>
		protected void AddRow0J50( )
		{
			SdtMailMensaje_Adjuntos obj50 ;
			obj50 = new SdtMailMensaje_Adjuntos(context);
			VarsToRow50( obj50) ;
			bcMailMensaje.gxTpr_Adjuntos.Add(obj50, 0);
			// Marks the item as an unmodified UPD row. CONFIRM_0J50 then skips its validation,
			// while ProcessNestedLevel0J50 still passes it to Update0J50.
			obj50.gxTpr_Mode = "UPD";
			obj50.gxTpr_Modified = 0;
		}

		/// <summary>
		/// The index moves first, so a loop that begins at 0 reads item 1 on its first pass.
		/// </summary>
		protected void ReadRow0J50( )
		{
			nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
			RowToVars50( ((SdtMailMensaje_Adjuntos)bcMailMensaje.gxTpr_Adjuntos.Item(nGXsfl_50_idx)), 1) ;
		}

		/// <summary>
		/// Clears the header's non-key fields and keeps both keys. The processed flag ends at 0.
		/// </summary>
		protected void InitializeNonKey0J49( )
		{
			A283MailMensajeFrom = "";
			A284MailMensajeTo = "";
			A285MailMensajeFechaHoraEnvio = (DateTime)(DateTime.MinValue);
			A286MailMensajeFechaHoraRecepcion = (DateTime)(DateTime.MinValue);
			A287MailMensajeEntradaSalida = "";
			A289MailMensajeSubject = "";
			A290MailMensajeBodyHTML = "";
			A295MailMensajeUniqueId = "";
			A442MailMensajeRefInterna = "";
			n442MailMensajeRefInterna = false;
			A307MailMensajeError = "";
			A326MailMensajeErrorBool = 0;
			A288MailMensajeProcesado = (short)(System.Convert.ToInt16(false));
		}

		/// <summary>
		/// Zeroes both header keys as well, then clears the non-key fields.
		/// </summary>
		protected void InitAll0J49( )
		{
			A1EmpresaId = 0;
			A282MailMensajeId = 0;
			InitializeNonKey0J49( ) ;
		}

		protected void StandaloneModalInsert( )
		{
			A288MailMensajeProcesado = i288MailMensajeProcesado;
		}

		protected void InitializeNonKey0J50( )
		{
			A292MailMensajeBodyAttachmentFile = "";
			A356MailMensajeBodyAttachmentFileP = false;
			A294MailMensajeBodyAttachmentFileT = "";
			A293MailMensajeBodyAttachmentFileN = "";
		}

		protected void InitAll0J50( )
		{
			A291MailMensajeBodyAttachmentId = 0;
			InitializeNonKey0J50( ) ;
		}

		protected void StandaloneModalInsert0J50( )
		{
		}

		/// <summary>
		/// Copies the A fields, the Z fields and the null flag into the SDT. The Z values written
		/// here are what a later Save compares against the stored row. The body HTML has no _Z
		/// counterpart.
		/// </summary>
		public void VarsToRow49( SdtMailMensaje obj49 )
		{
			obj49.gxTpr_Mode = Gx_mode;
			obj49.gxTpr_Mailmensajefrom = A283MailMensajeFrom;
			obj49.gxTpr_Mailmensajeto = A284MailMensajeTo;
			obj49.gxTpr_Mailmensajefechahoraenvio = (DateTime)(A285MailMensajeFechaHoraEnvio);
			obj49.gxTpr_Mailmensajefechahorarecepcion = (DateTime)(A286MailMensajeFechaHoraRecepcion);
			obj49.gxTpr_Mailmensajeentradasalida = A287MailMensajeEntradaSalida;
			obj49.gxTpr_Mailmensajesubject = A289MailMensajeSubject;
			obj49.gxTpr_Mailmensajebodyhtml = A290MailMensajeBodyHTML;
			obj49.gxTpr_Mailmensajeuniqueid = A295MailMensajeUniqueId;
			obj49.gxTpr_Mailmensajerefinterna = A442MailMensajeRefInterna;
			obj49.gxTpr_Mailmensajeerror = A307MailMensajeError;
			obj49.gxTpr_Mailmensajeerrorbool = A326MailMensajeErrorBool;
			obj49.gxTpr_Mailmensajeprocesado = A288MailMensajeProcesado;
			obj49.gxTpr_Empresaid = A1EmpresaId;
			obj49.gxTpr_Mailmensajeid = A282MailMensajeId;
			obj49.gxTpr_Empresaid_Z = Z1EmpresaId;
			obj49.gxTpr_Mailmensajeid_Z = Z282MailMensajeId;
			obj49.gxTpr_Mailmensajefrom_Z = Z283MailMensajeFrom;
			obj49.gxTpr_Mailmensajeto_Z = Z284MailMensajeTo;
			obj49.gxTpr_Mailmensajefechahoraenvio_Z = (DateTime)(Z285MailMensajeFechaHoraEnvio);
			obj49.gxTpr_Mailmensajefechahorarecepcion_Z = (DateTime)(Z286MailMensajeFechaHoraRecepcion);
			obj49.gxTpr_Mailmensajeentradasalida_Z = Z287MailMensajeEntradaSalida;
			obj49.gxTpr_Mailmensajeprocesado_Z = Z288MailMensajeProcesado;
			obj49.gxTpr_Mailmensajesubject_Z = Z289MailMensajeSubject;
			obj49.gxTpr_Mailmensajeuniqueid_Z = Z295MailMensajeUniqueId;
			obj49.gxTpr_Mailmensajerefinterna_Z = Z442MailMensajeRefInterna;
			obj49.gxTpr_Mailmensajeerror_Z = Z307MailMensajeError;
			obj49.gxTpr_Mailmensajeerrorbool_Z = Z326MailMensajeErrorBool;
			// The boolean null flag travels as a short: true becomes 1 and false becomes 0.
			obj49.gxTpr_Mailmensajerefinterna_N = (short)(System.Convert.ToInt16(n442MailMensajeRefInterna));
			obj49.gxTpr_Mode = Gx_mode;
			return  ;
		}

		public void KeyVarsToRow49( SdtMailMensaje obj49 )
		{
			obj49.gxTpr_Empresaid = A1EmpresaId;
			obj49.gxTpr_Mailmensajeid = A282MailMensajeId;
			return  ;
		}

		/// <summary>
		/// Loads the header fields, Z fields and mode from the SDT, leaving the Adjuntos items to
		/// RowToVars50.
		/// </summary>
		public void RowToVars49( SdtMailMensaje obj49 ,
		                         int forceLoad )
		{
			Gx_mode = obj49.gxTpr_Mode;
			A283MailMensajeFrom = obj49.gxTpr_Mailmensajefrom;
			A284MailMensajeTo = obj49.gxTpr_Mailmensajeto;
			A285MailMensajeFechaHoraEnvio = (DateTime)(obj49.gxTpr_Mailmensajefechahoraenvio);
			A286MailMensajeFechaHoraRecepcion = (DateTime)(obj49.gxTpr_Mailmensajefechahorarecepcion);
			A287MailMensajeEntradaSalida = obj49.gxTpr_Mailmensajeentradasalida;
			A289MailMensajeSubject = obj49.gxTpr_Mailmensajesubject;
			A290MailMensajeBodyHTML = obj49.gxTpr_Mailmensajebodyhtml;
			A295MailMensajeUniqueId = obj49.gxTpr_Mailmensajeuniqueid;
			A442MailMensajeRefInterna = obj49.gxTpr_Mailmensajerefinterna;
			n442MailMensajeRefInterna = false;
			A307MailMensajeError = obj49.gxTpr_Mailmensajeerror;
			A326MailMensajeErrorBool = obj49.gxTpr_Mailmensajeerrorbool;
			A288MailMensajeProcesado = obj49.gxTpr_Mailmensajeprocesado;
			A1EmpresaId = obj49.gxTpr_Empresaid;
			A282MailMensajeId = obj49.gxTpr_Mailmensajeid;
			Z1EmpresaId = obj49.gxTpr_Empresaid_Z;
			Z282MailMensajeId = obj49.gxTpr_Mailmensajeid_Z;
			Z283MailMensajeFrom = obj49.gxTpr_Mailmensajefrom_Z;
			Z284MailMensajeTo = obj49.gxTpr_Mailmensajeto_Z;
			Z285MailMensajeFechaHoraEnvio = (DateTime)(obj49.gxTpr_Mailmensajefechahoraenvio_Z);
			Z286MailMensajeFechaHoraRecepcion = (DateTime)(obj49.gxTpr_Mailmensajefechahorarecepcion_Z);
			Z287MailMensajeEntradaSalida = obj49.gxTpr_Mailmensajeentradasalida_Z;
			Z288MailMensajeProcesado = obj49.gxTpr_Mailmensajeprocesado_Z;
			Z289MailMensajeSubject = obj49.gxTpr_Mailmensajesubject_Z;
			Z295MailMensajeUniqueId = obj49.gxTpr_Mailmensajeuniqueid_Z;
			Z442MailMensajeRefInterna = obj49.gxTpr_Mailmensajerefinterna_Z;
			Z307MailMensajeError = obj49.gxTpr_Mailmensajeerror_Z;
			Z326MailMensajeErrorBool = obj49.gxTpr_Mailmensajeerrorbool_Z;
			// Overrides the false set earlier, so the null flag always ends as the SDT's _N value.
			n442MailMensajeRefInterna = (bool)(System.Convert.ToBoolean(obj49.gxTpr_Mailmensajerefinterna_N));
			Gx_mode = obj49.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Writes one attachment's values, Z values, mode and Modified flag into an item.
		/// </summary>
		public void VarsToRow50( SdtMailMensaje_Adjuntos obj50 )
		{
			obj50.gxTpr_Mode = Gx_mode;
			obj50.gxTpr_Mailmensajebodyattachmentfile = A292MailMensajeBodyAttachmentFile;
			obj50.gxTpr_Mailmensajebodyattachmentfileprocesado = A356MailMensajeBodyAttachmentFileP;
			obj50.gxTpr_Mailmensajebodyattachmentfiletype = A294MailMensajeBodyAttachmentFileT;
			obj50.gxTpr_Mailmensajebodyattachmentfilename = A293MailMensajeBodyAttachmentFileN;
			obj50.gxTpr_Mailmensajebodyattachmentid = A291MailMensajeBodyAttachmentId;
			obj50.gxTpr_Mailmensajebodyattachmentid_Z = Z291MailMensajeBodyAttachmentId;
			obj50.gxTpr_Mailmensajebodyattachmentfilename_Z = Z293MailMensajeBodyAttachmentFileN;
			obj50.gxTpr_Mailmensajebodyattachmentfiletype_Z = Z294MailMensajeBodyAttachmentFileT;
			obj50.gxTpr_Mailmensajebodyattachmentfileprocesado_Z = Z356MailMensajeBodyAttachmentFileP;
			obj50.gxTpr_Modified = nIsMod_50;
			return  ;
		}

		public void KeyVarsToRow50( SdtMailMensaje_Adjuntos obj50 )
		{
			obj50.gxTpr_Mailmensajebodyattachmentid = A291MailMensajeBodyAttachmentId;
			return  ;
		}

		/// <summary>
		/// Loads one item into the attachment fields. The attachment id comes from the item, while
		/// the company and message ids stay as the header left them.
		/// </summary>
		public void RowToVars50( SdtMailMensaje_Adjuntos obj50 ,
		                         int forceLoad )
		{
			Gx_mode = obj50.gxTpr_Mode;
			A292MailMensajeBodyAttachmentFile = obj50.gxTpr_Mailmensajebodyattachmentfile;
			A356MailMensajeBodyAttachmentFileP = obj50.gxTpr_Mailmensajebodyattachmentfileprocesado;
			A294MailMensajeBodyAttachmentFileT = obj50.gxTpr_Mailmensajebodyattachmentfiletype;
			// A blank file type is filled from FileUtil.GetFileType applied to the file value; a
			// blank name is filled the same way from GetFileName below.
			if ( StringUtil.StrCmp(StringUtil.RTrim( A294MailMensajeBodyAttachmentFileT), "") == 0 )
			{
				A294MailMensajeBodyAttachmentFileT = FileUtil.GetFileType( A292MailMensajeBodyAttachmentFile);
			}
			A293MailMensajeBodyAttachmentFileN = obj50.gxTpr_Mailmensajebodyattachmentfilename;
			if ( StringUtil.StrCmp(StringUtil.RTrim( A293MailMensajeBodyAttachmentFileN), "") == 0 )
			{
				A293MailMensajeBodyAttachmentFileN = FileUtil.GetFileName( A292MailMensajeBodyAttachmentFile);
			}
			A291MailMensajeBodyAttachmentId = obj50.gxTpr_Mailmensajebodyattachmentid;
			Z291MailMensajeBodyAttachmentId = obj50.gxTpr_Mailmensajebodyattachmentid_Z;
			Z293MailMensajeBodyAttachmentFileN = obj50.gxTpr_Mailmensajebodyattachmentfilename_Z;
			Z294MailMensajeBodyAttachmentFileT = obj50.gxTpr_Mailmensajebodyattachmentfiletype_Z;
			Z356MailMensajeBodyAttachmentFileP = obj50.gxTpr_Mailmensajebodyattachmentfileprocesado_Z;
			nIsMod_50 = obj50.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Fills the SDT from the database for the keys in obj[0] (company) and obj[1] (message
		/// id). A missing header yields a blank record in INS mode plus a PrimaryKeyNotFound error.
		/// A header that is found gets UPD mode, Z keys and a freshly loaded attachment collection.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// Swaps in the local message list so this call's messages do not mix with the
			// caller's. The original list is restored at the end.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1EmpresaId = (long)getParm(obj,0);
			A282MailMensajeId = (long)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0J49( ) ;
			ScanKeyStart0J49( ) ;
			// For a missing header, the company is still checked through cursor index 18
			// (BC000J20), so the same call can report both ForeignKeyNotFound and
			// PrimaryKeyNotFound.
			if ( RcdFound49 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000J20 */
				pr_default.execute(18, new Object[] {A1EmpresaId});
				if ( (pr_default.getStatus(18) == 101) )
				{
					GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
					AnyError = 1 ;
				}
				pr_default.close(18);
			}
			else
			{
				Gx_mode = "UPD";
				Z1EmpresaId = A1EmpresaId;
				Z282MailMensajeId = A282MailMensajeId;
			}
			// Makes Z match the loaded A values, or the blank ones when no row was found.
			ZM0J49( -5) ;
			OnLoadActions0J49( ) ;
			AddRow0J49( ) ;
			// The collection is emptied in both cases and refilled only when the header exists.
			bcMailMensaje.gxTpr_Adjuntos.ClearCollection();
			if ( RcdFound49 == 1 )
			{
				ScanKeyStart0J50( ) ;
				nGXsfl_50_idx = 1 ;
				while ( RcdFound50 != 0 )
				{
					Z1EmpresaId = A1EmpresaId;
					Z282MailMensajeId = A282MailMensajeId;
					Z291MailMensajeBodyAttachmentId = A291MailMensajeBodyAttachmentId;
					ZM0J50( -7) ;
					OnLoadActions0J50( ) ;
					nRcdExists_50 = 1;
					nIsMod_50 = 0;
					AddRow0J50( ) ;
					nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
					ScanKeyNext0J50( ) ;
				}
				ScanKeyEnd0J50( ) ;
			}
			ScanKeyEnd0J49( ) ;
			// Even in INS mode a missing key counts as an error, so Errors() returns 1. For
			// example, LoadKey with 7 and 15 and no such row leaves the SDT with those keys, mode
			// INS and the blanked fields.
			if ( RcdFound49 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1 ;
			}
			context.GX_msglist = BackMsgLst;
		}

		public void Load( )
		{
		}

		/// <summary>
		/// Chooses the write from the stored row's existence, the requested mode and whether the A
		/// keys differ from the Z keys. For example, a fresh INS object with keys (7, 0) and Z keys
		/// (0, 0) finds no row, sees a changed key and inserts.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars49( bcMailMensaje, 0) ;
			nKeyPressed = 1;
			GetKey0J49( ) ;
			// An existing row allows UPD or DLT only while the keys match their Z values; INS on
			// an existing key is a duplicate.
			if ( RcdFound49 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1 ;
				}
				else if ( A1EmpresaId != Z1EmpresaId || A282MailMensajeId != Z282MailMensajeId )
				{
					// A changed key on an existing row is undone back to Z before the error, so
					// the SDT returns with its original keys.
					A1EmpresaId = Z1EmpresaId;
					A282MailMensajeId = Z282MailMensajeId;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1 ;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// AfterTrn runs here and again at the end of Save; the second call finds
					// trnEnded cleared and does nothing.
					delete( ) ;
					AfterTrn( ) ;
				}
				else
				{
					/* Update record */
					Gx_mode = "UPD";
					// Any mode other than INS or DLT reaching this point is treated as an update.
					Update0J49( ) ;
				}
			}
			else
			{
				// No stored row: DLT and UPD are refused, and any other mode becomes an insert.
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1 ;
				}
				else
				{
					// With a changed key and no stored row, UPD is refused because the row was
					// never fetched. With an unchanged key, UPD means the row has since been
					// deleted.
					if ( A1EmpresaId != Z1EmpresaId || A282MailMensajeId != Z282MailMensajeId )
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1 ;
						}
						else
						{
							Gx_mode = "INS";
							Insert0J49( ) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1 ;
						}
						else
						{
							Gx_mode = "INS";
							Insert0J49( ) ;
						}
					}
				}
			}
			// Copies the final fields, including a generated id and the switch to UPD, back into
			// the SDT before the message list is restored.
			AfterTrn( ) ;
			VarsToRow49( bcMailMensaje) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Uses the same choice as Save but calls the check routines, which write nothing. Unlike
		/// Save, a DLT request for a missing row is checked as an insert instead of being refused.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars49( bcMailMensaje, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0J49( ) ;
			if ( RcdFound49 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1 ;
				}
				else if ( A1EmpresaId != Z1EmpresaId || A282MailMensajeId != Z282MailMensajeId )
				{
					A1EmpresaId = Z1EmpresaId;
					A282MailMensajeId = Z282MailMensajeId;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1 ;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					delete_Check( ) ;
				}
				else
				{
					/* Update record */
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				if ( A1EmpresaId != Z1EmpresaId || A282MailMensajeId != Z282MailMensajeId )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1 ;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Closes the lookup cursors the checks may have left open.
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(18);
			// Rolls back the context's data stores under this component's name before the fields
			// are copied back to the SDT.
			context.RollbackDataStores("MailMensaje_BC");
			VarsToRow49( bcMailMensaje) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps AnyError to 0 for success and 1 for failure, reflecting the last LoadKey, Save or
		/// Check.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		/// <summary>
		/// The local list filled during LoadKey, Save and Check; it is cleared at the start of each
		/// of those calls.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Refreshes Gx_mode from the SDT before returning it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcMailMensaje.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps Gx_mode and the SDT's Mode in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcMailMensaje.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Installs a different SDT and gives it INS when its mode is empty. When sdtToBc is 1 the
		/// component's current fields overwrite the new SDT; otherwise the SDT's values are read
		/// into the fields.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcMailMensaje )
			{
				bcMailMensaje = (SdtMailMensaje)(sdt);
				if ( StringUtil.StrCmp(bcMailMensaje.gxTpr_Mode, "") == 0 )
				{
					bcMailMensaje.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow49( bcMailMensaje) ;
				}
				else
				{
					RowToVars49( bcMailMensaje, 1) ;
				}
			}
			else
			{
				// The same SDT passed again only gets the empty-mode default, and no values are
				// copied in either direction.
				if ( StringUtil.StrCmp(bcMailMensaje.gxTpr_Mode, "") == 0 )
				{
					bcMailMensaje.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars49( bcMailMensaje, 1) ;
		}

		public SdtMailMensaje MailMensaje_BC
		{
			get {
				return bcMailMensaje ;
			}

		}

		/// <summary>
		/// Does no request handling; it only runs initialize, which also runs the start event.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
			/* GeneXus formulas. */
		}

		/// <summary>
		/// Flushes output and closes the lookup cursors. Connections are closed only when this
		/// instance created its own context.
		/// </summary>
		public void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursor indexes 1, 3 and 18; closing one that is not open is a step every cleanup
		/// performs anyway.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(18);
		}

		/// <summary>
		/// Must run before any other call. It resets the strings and dates, allocates one-element
		/// buffers for each reading cursor, builds pr_default over them and runs the start event.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			sMode49 = "";
			AV15Pgmname = "";
			// The context loaded here is replaced when the start event loads it again.
			AV9Context = new loadcontext(context).executeUdp( );
			AV11TrnContext = new SdtTransactionContext(context);
			Z283MailMensajeFrom = "";
			A283MailMensajeFrom = "";
			Z284MailMensajeTo = "";
			A284MailMensajeTo = "";
			Z285MailMensajeFechaHoraEnvio = (DateTime)(DateTime.MinValue);
			A285MailMensajeFechaHoraEnvio = (DateTime)(DateTime.MinValue);
			Z286MailMensajeFechaHoraRecepcion = (DateTime)(DateTime.MinValue);
			A286MailMensajeFechaHoraRecepcion = (DateTime)(DateTime.MinValue);
			Z287MailMensajeEntradaSalida = "";
			A287MailMensajeEntradaSalida = "";
			Z289MailMensajeSubject = "";
			A289MailMensajeSubject = "";
			Z295MailMensajeUniqueId = "";
			A295MailMensajeUniqueId = "";
			Z442MailMensajeRefInterna = "";
			A442MailMensajeRefInterna = "";
			Z307MailMensajeError = "";
			A307MailMensajeError = "";
			Z293MailMensajeBodyAttachmentFileN = "";
			A293MailMensajeBodyAttachmentFileN = "";
			Z294MailMensajeBodyAttachmentFileT = "";
			A294MailMensajeBodyAttachmentFileT = "";
			Z290MailMensajeBodyHTML = "";
			A290MailMensajeBodyHTML = "";
			BC000J7_A282MailMensajeId = new long[1] ;
			BC000J7_A283MailMensajeFrom = new string[] {""} ;
			BC000J7_A284MailMensajeTo = new string[] {""} ;
			BC000J7_A285MailMensajeFechaHoraEnvio = new DateTime[] {DateTime.MinValue} ;
			BC000J7_A286MailMensajeFechaHoraRecepcion = new DateTime[] {DateTime.MinValue} ;
			BC000J7_A287MailMensajeEntradaSalida = new string[] {""} ;
			BC000J7_A288MailMensajeProcesado = new short[1] ;
			BC000J7_A289MailMensajeSubject = new string[] {""} ;
			BC000J7_A290MailMensajeBodyHTML = new string[] {""} ;
			BC000J7_A295MailMensajeUniqueId = new string[] {""} ;
			BC000J7_A442MailMensajeRefInterna = new string[] {""} ;
			BC000J7_n442MailMensajeRefInterna = new bool[] {false} ;
			BC000J7_A307MailMensajeError = new string[] {""} ;
			BC000J7_A326MailMensajeErrorBool = new short[1] ;
			BC000J7_A1EmpresaId = new long[1] ;
			BC000J6_A1EmpresaId = new long[1] ;
			BC000J8_A1EmpresaId = new long[1] ;
			BC000J8_A282MailMensajeId = new long[1] ;
			BC000J5_A282MailMensajeId = new long[1] ;
			BC000J5_A283MailMensajeFrom = new string[] {""} ;
			BC000J5_A284MailMensajeTo = new string[] {""} ;
			BC000J5_A285MailMensajeFechaHoraEnvio = new DateTime[] {DateTime.MinValue} ;
			BC000J5_A286MailMensajeFechaHoraRecepcion = new DateTime[] {DateTime.MinValue} ;
			BC000J5_A287MailMensajeEntradaSalida = new string[] {""} ;
			BC000J5_A288MailMensajeProcesado = new short[1] ;
			BC000J5_A289MailMensajeSubject = new string[] {""} ;
			BC000J5_A290MailMensajeBodyHTML = new string[] {""} ;
			BC000J5_A295MailMensajeUniqueId = new string[] {""} ;
			BC000J5_A442MailMensajeRefInterna = new string[] {""} ;
			BC000J5_n442MailMensajeRefInterna = new bool[] {false} ;
			BC000J5_A307MailMensajeError = new string[] {""} ;
			BC000J5_A326MailMensajeErrorBool = new short[1] ;
			BC000J5_A1EmpresaId = new long[1] ;
			BC000J4_A282MailMensajeId = new long[1] ;
			BC000J4_A283MailMensajeFrom = new string[] {""} ;
			BC000J4_A284MailMensajeTo = new string[] {""} ;
			BC000J4_A285MailMensajeFechaHoraEnvio = new DateTime[] {DateTime.MinValue} ;
			BC000J4_A286MailMensajeFechaHoraRecepcion = new DateTime[] {DateTime.MinValue} ;
			BC000J4_A287MailMensajeEntradaSalida = new string[] {""} ;
			BC000J4_A288MailMensajeProcesado = new short[1] ;
			BC000J4_A289MailMensajeSubject = new string[] {""} ;
			BC000J4_A290MailMensajeBodyHTML = new string[] {""} ;
			BC000J4_A295MailMensajeUniqueId = new string[] {""} ;
			BC000J4_A442MailMensajeRefInterna = new string[] {""} ;
			BC000J4_n442MailMensajeRefInterna = new bool[] {false} ;
			BC000J4_A307MailMensajeError = new string[] {""} ;
			BC000J4_A326MailMensajeErrorBool = new short[1] ;
			BC000J4_A1EmpresaId = new long[1] ;
			BC000J12_A282MailMensajeId = new long[1] ;
			BC000J12_A283MailMensajeFrom = new string[] {""} ;
			BC000J12_A284MailMensajeTo = new string[] {""} ;
			BC000J12_A285MailMensajeFechaHoraEnvio = new DateTime[] {DateTime.MinValue} ;
			BC000J12_A286MailMensajeFechaHoraRecepcion = new DateTime[] {DateTime.MinValue} ;
			BC000J12_A287MailMensajeEntradaSalida = new string[] {""} ;
			BC000J12_A288MailMensajeProcesado = new short[1] ;
			BC000J12_A289MailMensajeSubject = new string[] {""} ;
			BC000J12_A290MailMensajeBodyHTML = new string[] {""} ;
			BC000J12_A295MailMensajeUniqueId = new string[] {""} ;
			BC000J12_A442MailMensajeRefInterna = new string[] {""} ;
			BC000J12_n442MailMensajeRefInterna = new bool[] {false} ;
			BC000J12_A307MailMensajeError = new string[] {""} ;
			BC000J12_A326MailMensajeErrorBool = new short[1] ;
			BC000J12_A1EmpresaId = new long[1] ;
			Z292MailMensajeBodyAttachmentFile = "";
			A292MailMensajeBodyAttachmentFile = "";
			BC000J13_A1EmpresaId = new long[1] ;
			BC000J13_A282MailMensajeId = new long[1] ;
			BC000J13_A291MailMensajeBodyAttachmentId = new long[1] ;
			BC000J13_A356MailMensajeBodyAttachmentFileP = new bool[] {false} ;
			BC000J13_A294MailMensajeBodyAttachmentFileT = new string[] {""} ;
			BC000J13_A293MailMensajeBodyAttachmentFileN = new string[] {""} ;
			BC000J13_A292MailMensajeBodyAttachmentFile = new string[] {""} ;
			A292MailMensajeBodyAttachmentFile_Filetype = "";
			A292MailMensajeBodyAttachmentFile_Filename = "";
			BC000J14_A1EmpresaId = new long[1] ;
			BC000J14_A282MailMensajeId = new long[1] ;
			BC000J14_A291MailMensajeBodyAttachmentId = new long[1] ;
			BC000J3_A1EmpresaId = new long[1] ;
			BC000J3_A282MailMensajeId = new long[1] ;
			BC000J3_A291MailMensajeBodyAttachmentId = new long[1] ;
			BC000J3_A356MailMensajeBodyAttachmentFileP = new bool[] {false} ;
			BC000J3_A294MailMensajeBodyAttachmentFileT = new string[] {""} ;
			BC000J3_A293MailMensajeBodyAttachmentFileN = new string[] {""} ;
			BC000J3_A292MailMensajeBodyAttachmentFile = new string[] {""} ;
			sMode50 = "";
			BC000J2_A1EmpresaId = new long[1] ;
			BC000J2_A282MailMensajeId = new long[1] ;
			BC000J2_A291MailMensajeBodyAttachmentId = new long[1] ;
			BC000J2_A356MailMensajeBodyAttachmentFileP = new bool[] {false} ;
			BC000J2_A294MailMensajeBodyAttachmentFileT = new string[] {""} ;
			BC000J2_A293MailMensajeBodyAttachmentFileN = new string[] {""} ;
			BC000J2_A292MailMensajeBodyAttachmentFile = new string[] {""} ;
			BC000J19_A1EmpresaId = new long[1] ;
			BC000J19_A282MailMensajeId = new long[1] ;
			BC000J19_A291MailMensajeBodyAttachmentId = new long[1] ;
			BC000J19_A356MailMensajeBodyAttachmentFileP = new bool[] {false} ;
			BC000J19_A294MailMensajeBodyAttachmentFileT = new string[] {""} ;
			BC000J19_A293MailMensajeBodyAttachmentFileN = new string[] {""} ;
			BC000J19_A292MailMensajeBodyAttachmentFile = new string[] {""} ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC000J20_A1EmpresaId = new long[1] ;
			// The order of the entries sets the cursor index: 0 BC000J2, 1 BC000J3, 2 BC000J4, 3
			// BC000J5, 4 BC000J6, 5 BC000J7, 6 BC000J8, 10 BC000J12, 11 BC000J13, 12 BC000J14, 17
			// BC000J19, 18 BC000J20. The empty entries at 7 to 9 and 13 to 16 belong to the write
			// cursors, which return no columns.
			pr_default = new DataStoreProvider(context, new mailmensaje_bc__default(),
				new Object[][] {
					new Object[] {
					BC000J2_A1EmpresaId, BC000J2_A282MailMensajeId, BC000J2_A291MailMensajeBodyAttachmentId, BC000J2_A356MailMensajeBodyAttachmentFileP, BC000J2_A294MailMensajeBodyAttachmentFileT, BC000J2_A293MailMensajeBodyAttachmentFileN, BC000J2_A292MailMensajeBodyAttachmentFile
					}
					, new Object[] {
					BC000J3_A1EmpresaId, BC000J3_A282MailMensajeId, BC000J3_A291MailMensajeBodyAttachmentId, BC000J3_A356MailMensajeBodyAttachmentFileP, BC000J3_A294MailMensajeBodyAttachmentFileT, BC000J3_A293MailMensajeBodyAttachmentFileN, BC000J3_A292MailMensajeBodyAttachmentFile
					}
					, new Object[] {
					BC000J4_A282MailMensajeId, BC000J4_A283MailMensajeFrom, BC000J4_A284MailMensajeTo, BC000J4_A285MailMensajeFechaHoraEnvio, BC000J4_A286MailMensajeFechaHoraRecepcion, BC000J4_A287MailMensajeEntradaSalida, BC000J4_A288MailMensajeProcesado, BC000J4_A289MailMensajeSubject, BC000J4_A290MailMensajeBodyHTML, BC000J4_A295MailMensajeUniqueId,
					BC000J4_A442MailMensajeRefInterna, BC000J4_n442MailMensajeRefInterna, BC000J4_A307MailMensajeError, BC000J4_A326MailMensajeErrorBool, BC000J4_A1EmpresaId
					}
					, new Object[] {
					BC000J5_A282MailMensajeId, BC000J5_A283MailMensajeFrom, BC000J5_A284MailMensajeTo, BC000J5_A285MailMensajeFechaHoraEnvio, BC000J5_A286MailMensajeFechaHoraRecepcion, BC000J5_A287MailMensajeEntradaSalida, BC000J5_A288MailMensajeProcesado, BC000J5_A289MailMensajeSubject, BC000J5_A290MailMensajeBodyHTML, BC000J5_A295MailMensajeUniqueId,
					BC000J5_A442MailMensajeRefInterna, BC000J5_n442MailMensajeRefInterna, BC000J5_A307MailMensajeError, BC000J5_A326MailMensajeErrorBool, BC000J5_A1EmpresaId
					}
					, new Object[] {
					BC000J6_A1EmpresaId
					}
					, new Object[] {
					BC000J7_A282MailMensajeId, BC000J7_A283MailMensajeFrom, BC000J7_A284MailMensajeTo, BC000J7_A285MailMensajeFechaHoraEnvio, BC000J7_A286MailMensajeFechaHoraRecepcion, BC000J7_A287MailMensajeEntradaSalida, BC000J7_A288MailMensajeProcesado, BC000J7_A289MailMensajeSubject, BC000J7_A290MailMensajeBodyHTML, BC000J7_A295MailMensajeUniqueId,
					BC000J7_A442MailMensajeRefInterna, BC000J7_n442MailMensajeRefInterna, BC000J7_A307MailMensajeError, BC000J7_A326MailMensajeErrorBool, BC000J7_A1EmpresaId
					}
					, new Object[] {
					BC000J8_A1EmpresaId, BC000J8_A282MailMensajeId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000J12_A282MailMensajeId, BC000J12_A283MailMensajeFrom, BC000J12_A284MailMensajeTo, BC000J12_A285MailMensajeFechaHoraEnvio, BC000J12_A286MailMensajeFechaHoraRecepcion, BC000J12_A287MailMensajeEntradaSalida, BC000J12_A288MailMensajeProcesado, BC000J12_A289MailMensajeSubject, BC000J12_A290MailMensajeBodyHTML, BC000J12_A295MailMensajeUniqueId,
					BC000J12_A442MailMensajeRefInterna, BC000J12_n442MailMensajeRefInterna, BC000J12_A307MailMensajeError, BC000J12_A326MailMensajeErrorBool, BC000J12_A1EmpresaId
					}
					, new Object[] {
					BC000J13_A1EmpresaId, BC000J13_A282MailMensajeId, BC000J13_A291MailMensajeBodyAttachmentId, BC000J13_A356MailMensajeBodyAttachmentFileP, BC000J13_A294MailMensajeBodyAttachmentFileT, BC000J13_A293MailMensajeBodyAttachmentFileN, BC000J13_A292MailMensajeBodyAttachmentFile
					}
					, new Object[] {
					BC000J14_A1EmpresaId, BC000J14_A282MailMensajeId, BC000J14_A291MailMensajeBodyAttachmentId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000J19_A1EmpresaId, BC000J19_A282MailMensajeId, BC000J19_A291MailMensajeBodyAttachmentId, BC000J19_A356MailMensajeBodyAttachmentFileP, BC000J19_A294MailMensajeBodyAttachmentFileT, BC000J19_A293MailMensajeBodyAttachmentFileN, BC000J19_A292MailMensajeBodyAttachmentFile
					}
					, new Object[] {
					BC000J20_A1EmpresaId
					}
				}
			);
			// Sets the program name before the start event uses it for logging and authorization.
			AV15Pgmname = "MailMensaje_BC";
			// Starts the processed-flag snapshot at 0, matching the value the insert default
			// produces.
			Z288MailMensajeProcesado = (short)(System.Convert.ToInt16(false));
			// INITTRN does nothing. The start event that follows logs entry and may set a
			// not-authorized redirect, and standaloneNotModal then clears Gx_BScreen so insert
			// defaults can apply.
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E120J2 ();
			standaloneNotModal( ) ;
		}

	}

}
