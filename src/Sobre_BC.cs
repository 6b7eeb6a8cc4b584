/*
 * Reads, validates and writes one Sobre header row, looked up by EmpresaId and SobreId, together
 * with its nested Rechazo rows, looked up additionally by SobreMotivo, moving the data between an
 * SdtSobre object and database cursors. Callers bind an SDT with SetSDT and then call LoadKey to
 * read a record, Save to write it, or Check to validate and roll back. Each of those three swaps
 * the context message list for a local one and restores it afterwards. Paired A and Z fields hold
 * the current values and the last snapshot, and Gx_mode ("INS", "UPD", "DLT", "DSP") steers the
 * branches. Save routes to Insert0932, Update0932 or delete, which check optimistic concurrency,
 * run the header statement and then handle the child rows. All SQL runs through pr_default, whose
 * cursor numbers index the output buffers registered in initialize.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using GeneXus.Exceptions;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	/// <summary>
	/// An instance is stateful: the public calls all read and write the same A, Z and mode fields,
	/// and the bound SDT in bcSobre is updated in place, so calls on one instance must not
	/// interleave.
	/// </summary>
	public class sobre_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and sets IsMain so
		/// that cleanup closes the connections this instance opened.
		/// </summary>
		public sobre_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open; unlike the other constructor, no theme is set.
		/// </summary>
		public sobre_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Resets the bound SDT's non-key fields to their defaults (MinValue dates, zero numbers,
		/// empty strings) while keeping the keys, mode and Z snapshot it already carries: the SDT
		/// is read into the fields, InitializeNonKey0932 clears the rest, and AddRow0932 writes
		/// everything back.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0932( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0932( ) ;
			standaloneModal( ) ;
			AddRow0932( ) ;
		}

		/// <summary>
		/// Consumes the trnEnded flag that EndLevel0932 sets on a clean finish. After a successful
		/// insert it copies the keys into the Z fields and switches both Gx_mode and the SDT to
		/// UPD. A second Save of the same SDT then updates the row instead of taking the
		/// duplicate-key branch in Save.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				E11092 ();
				// Clearing the flag makes a repeated call do nothing; Save's delete branch calls
				// AfterTrn, and Save calls it again at the end.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z1EmpresaId = A1EmpresaId;
					Z157SobreId = A157SobreId;
					SetMode( "UPD") ;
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
			return true ;
		}

		/// <summary>
		/// Validation pass reached from Check through insert_Check; nothing is written. In DLT mode
		/// it only runs the delete controls. In other modes it checks the foreign key and the date
		/// ranges and then validates each child row.
		/// </summary>
		protected void CONFIRM_090( )
		{
			BeforeValidate0932( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls0932( ) ;
				}
				else
				{
					CheckExtendedTable0932( ) ;
					if ( AnyError == 0 )
					{
						// ZM0932 with 6 copies only the child fields A205SobreMotivo and
						// A206SobreGlosa into their Z fields.
						ZM0932( 6) ;
					}
					CloseExtendedTableCursors0932( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// CONFIRM_0933 loads each child row's own mode into Gx_mode through RowToVars33,
				// so the header mode is saved here and put back whether or not the children pass.
				sMode32 = Gx_mode;
				CONFIRM_0933( ) ;
				if ( AnyError == 0 )
				{
					Gx_mode = sMode32;
					IsConfirmed = 1;
				}
				Gx_mode = sMode32;
			}
		}

		/// <summary>
		/// Walks the bound Rechazo collection and validates each row by its mode without writing.
		/// An INS row must not already exist. An existing DLT row is reloaded and its delete
		/// controls run. A modified UPD row goes through the extended checks. A non-INS, non-DLT
		/// row missing from the table is reported as deleted. INS rows that are not modified are
		/// skipped and left unchanged in the collection.
		/// </summary>
		protected void CONFIRM_0933( )
		{
			// ReadRow0933 increments before reading, so starting at 0 visits items 1 to Count.
			// With Count 3 it reads items 1, 2 and 3 and stops when the index reaches 3.
			nGXsfl_33_idx = 0;
			while ( nGXsfl_33_idx < bcSobre.gxTpr_Rechazo.Count )
			{
				ReadRow0933( ) ;
				// A row with a blank mode takes INS or UPD from RcdFound33 as it stands at this
				// point; ReadRow0933 itself performs no lookup.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound33 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_33 != 0 ) )
				{
					// GetKey0933 tests existence by EmpresaId, SobreId and SobreMotivo and sets
					// RcdFound33, which every branch below depends on.
					GetKey0933( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound33 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0933( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0933( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0933( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound33 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0933( ) ;
								Load0933( ) ;
								BeforeValidate0933( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0933( ) ;
								}
							}
							else
							{
								if ( nIsMod_33 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0933( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0933( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0933( ) ;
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
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the mode, values, Z copies and modified flag back into the same
					// collection item, so the SDT reflects the mode chosen above.
					VarsToRow33( ((SdtSobre_Rechazo)bcSobre.gxTpr_Rechazo.Item(nGXsfl_33_idx))) ;
				}
			}
		}

		protected void E12092( )
		{
		}

		protected void E11092( )
		{
		}

		/// <summary>
		/// Copies current A values into the Z snapshot, with the argument selecting which set. With
		/// 5 or 0 it copies the comparable header columns plus the child motivo and glosa. With 6
		/// it copies just those two child fields. With -5, used after a database read, it copies
		/// all sixteen header columns, including the keys and the long text fields. Any other value
		/// copies nothing.
		/// </summary>
		protected void ZM0932( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				Z193SobreFecha = A193SobreFecha;
				Z194SobreFechaHora = A194SobreFechaHora;
				Z197SobreIdReceptor = A197SobreIdReceptor;
				Z202SobreEnviado = A202SobreEnviado;
				Z210SobreEstado = A210SobreEstado;
				Z198SobreConsultaParm = A198SobreConsultaParm;
				Z199SobreConsultaFechaHora = A199SobreConsultaFechaHora;
				Z200SobreConsultaRealizada = A200SobreConsultaRealizada;
				Z322SobreIdUnico = A322SobreIdUnico;
				Z489SobreFechaInvocaWS = A489SobreFechaInvocaWS;
				Z205SobreMotivo = A205SobreMotivo;
				Z206SobreGlosa = A206SobreGlosa;
			}
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				Z205SobreMotivo = A205SobreMotivo;
				Z206SobreGlosa = A206SobreGlosa;
			}
			if ( GX_JID == -5 )
			{
				Z157SobreId = A157SobreId;
				Z193SobreFecha = A193SobreFecha;
				Z194SobreFechaHora = A194SobreFechaHora;
				Z195SobreXMLGenerado = A195SobreXMLGenerado;
				Z197SobreIdReceptor = A197SobreIdReceptor;
				Z202SobreEnviado = A202SobreEnviado;
				Z210SobreEstado = A210SobreEstado;
				Z198SobreConsultaParm = A198SobreConsultaParm;
				Z199SobreConsultaFechaHora = A199SobreConsultaFechaHora;
				Z200SobreConsultaRealizada = A200SobreConsultaRealizada;
				Z204SobreRespuestaDGI = A204SobreRespuestaDGI;
				Z211SobreConsultaRespuestaDGI = A211SobreConsultaRespuestaDGI;
				Z229SobreErrorWS = A229SobreErrorWS;
				Z322SobreIdUnico = A322SobreIdUnico;
				Z489SobreFechaInvocaWS = A489SobreFechaInvocaWS;
				Z1EmpresaId = A1EmpresaId;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Re-reads the header through cursor 5 by EmpresaId and SobreId. If a row comes back, it
		/// overwrites the non-key A fields and null flags and refreshes the whole Z snapshot with
		/// ZM0932(-5). On a miss the fields keep their values and RcdFound32 is left as it was.
		/// </summary>
		protected void Load0932( )
		{
			/* Using cursor BC00097 */
			pr_default.execute(5, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
			// Throughout this class, status 101 is what the code treats as no row found.
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound32 = 1;
				A193SobreFecha = BC00097_A193SobreFecha[0];
				A194SobreFechaHora = BC00097_A194SobreFechaHora[0];
				A195SobreXMLGenerado = BC00097_A195SobreXMLGenerado[0];
				A197SobreIdReceptor = BC00097_A197SobreIdReceptor[0];
				A202SobreEnviado = BC00097_A202SobreEnviado[0];
				A210SobreEstado = BC00097_A210SobreEstado[0];
				A198SobreConsultaParm = BC00097_A198SobreConsultaParm[0];
				A199SobreConsultaFechaHora = BC00097_A199SobreConsultaFechaHora[0];
				A200SobreConsultaRealizada = BC00097_A200SobreConsultaRealizada[0];
				A204SobreRespuestaDGI = BC00097_A204SobreRespuestaDGI[0];
				A211SobreConsultaRespuestaDGI = BC00097_A211SobreConsultaRespuestaDGI[0];
				A229SobreErrorWS = BC00097_A229SobreErrorWS[0];
				A322SobreIdUnico = BC00097_A322SobreIdUnico[0];
				n322SobreIdUnico = BC00097_n322SobreIdUnico[0];
				A489SobreFechaInvocaWS = BC00097_A489SobreFechaInvocaWS[0];
				n489SobreFechaInvocaWS = BC00097_n489SobreFechaInvocaWS[0];
				ZM0932( -5) ;
			}
			pr_default.close(5);
			OnLoadActions0932( ) ;
		}

		protected void OnLoadActions0932( )
		{
		}

		/// <summary>
		/// Reports problems without stopping, so one call can add several messages, each setting
		/// AnyError.
		/// </summary>
		protected void CheckExtendedTable0932( )
		{
			standaloneModal( ) ;
			/* Using cursor BC00096 */
			pr_default.execute(4, new Object[] {A1EmpresaId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
				AnyError = 1;
			}
			pr_default.close(4);
			// A date passes if it is DateTime.MinValue, which the code uses as empty, or if it is
			// on or after the 1753/1/1 bound built in the condition. For example, MinValue passes,
			// while any date in year 1700 fails with OutOfRange. The three date-time checks below
			// repeat the same rule.
			if ( ! ( (DateTime.MinValue==A193SobreFecha) || ( A193SobreFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Sobre Fecha fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A194SobreFechaHora) || ( A194SobreFechaHora >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Sobre Fecha Hora fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A199SobreConsultaFechaHora) || ( A199SobreConsultaFechaHora >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Sobre Consulta Fecha Hora fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A489SobreFechaInvocaWS) || ( A489SobreFechaInvocaWS >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Invoca WS fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0932( )
		{
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: cursor 6 is opened, its status sets RcdFound32 to 1 or 0, and it is
		/// closed at once. No A field is changed.
		/// </summary>
		protected void GetKey0932( )
		{
			/* Using cursor BC00098 */
			pr_default.execute(6, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound32 = 1;
			}
			else
			{
				RcdFound32 = 0;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Loads the header for the current keys. On a hit, ZM0932(5) first copies the old A values
		/// into Z. The row from cursor 3 then replaces the A fields, and Load0932 re-reads through
		/// cursor 5 and refreshes the full snapshot. On a miss the non-key fields are reset to
		/// defaults.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00095 */
			pr_default.execute(3, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0932( 5) ;
				RcdFound32 = 1;
				A157SobreId = BC00095_A157SobreId[0];
				n157SobreId = BC00095_n157SobreId[0];
				A193SobreFecha = BC00095_A193SobreFecha[0];
				A194SobreFechaHora = BC00095_A194SobreFechaHora[0];
				A195SobreXMLGenerado = BC00095_A195SobreXMLGenerado[0];
				A197SobreIdReceptor = BC00095_A197SobreIdReceptor[0];
				A202SobreEnviado = BC00095_A202SobreEnviado[0];
				A210SobreEstado = BC00095_A210SobreEstado[0];
				A198SobreConsultaParm = BC00095_A198SobreConsultaParm[0];
				A199SobreConsultaFechaHora = BC00095_A199SobreConsultaFechaHora[0];
				A200SobreConsultaRealizada = BC00095_A200SobreConsultaRealizada[0];
				A204SobreRespuestaDGI = BC00095_A204SobreRespuestaDGI[0];
				A211SobreConsultaRespuestaDGI = BC00095_A211SobreConsultaRespuestaDGI[0];
				A229SobreErrorWS = BC00095_A229SobreErrorWS[0];
				A322SobreIdUnico = BC00095_A322SobreIdUnico[0];
				n322SobreIdUnico = BC00095_n322SobreIdUnico[0];
				A489SobreFechaInvocaWS = BC00095_A489SobreFechaInvocaWS[0];
				n489SobreFechaInvocaWS = BC00095_n489SobreFechaInvocaWS[0];
				A1EmpresaId = BC00095_A1EmpresaId[0];
				Z1EmpresaId = A1EmpresaId;
				Z157SobreId = A157SobreId;
				// Gx_mode is forced to DSP while loading and restored afterwards, so the caller's
				// INS, UPD or DLT mode survives the read.
				sMode32 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0932( ) ;
				// If loading raised an error, the record is treated as not found and its non-key
				// fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound32 = 0;
					InitializeNonKey0932( ) ;
				}
				Gx_mode = sMode32;
			}
			else
			{
				RcdFound32 = 0;
				InitializeNonKey0932( ) ;
				sMode32 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode32;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Chooses INS or UPD from existence and then loads, so a missing key ends in insert mode
		/// with default non-key fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0932( ) ;
			if ( RcdFound32 == 0 )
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
		/// Runs the full validation and then clears IsConfirmed, so a Check never leaves the
		/// instance marked as confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_090( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks share the insert path; CONFIRM_090 branches on Gx_mode, so the
		/// mode that Check sets decides what is validated.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped in INS mode. Otherwise cursor 2 reads the stored row. A lock status (103) is
		/// reported as RecordIsLocked. Any difference between the Z snapshot and the stored date,
		/// receptor, enviado, estado, consulta, IdUnico or FechaInvocaWS values is reported as
		/// RecordWasChanged. Cursor 2 stays open here and is closed by EndLevel0932.
		/// </summary>
		protected void CheckOptimisticConcurrency0932( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC00094 */
				pr_default.execute(2, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Sobre"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries the outcome of the first group of comparisons into the
					// second condition. A missing row (status 101) also counts as changed.
					Gx_longc = false;
					if ( (pr_default.getStatus(2) == 101) || ( Z193SobreFecha != BC00094_A193SobreFecha[0] ) || ( Z194SobreFechaHora != BC00094_A194SobreFechaHora[0] ) || ( Z197SobreIdReceptor != BC00094_A197SobreIdReceptor[0] ) || ( Z202SobreEnviado != BC00094_A202SobreEnviado[0] ) || ( StringUtil.StrCmp(Z210SobreEstado, BC00094_A210SobreEstado[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z198SobreConsultaParm, BC00094_A198SobreConsultaParm[0]) != 0 ) || ( Z199SobreConsultaFechaHora != BC00094_A199SobreConsultaFechaHora[0] ) || ( Z200SobreConsultaRealizada != BC00094_A200SobreConsultaRealizada[0] ) || ( StringUtil.StrCmp(Z322SobreIdUnico, BC00094_A322SobreIdUnico[0]) != 0 ) || ( Z489SobreFechaInvocaWS != BC00094_A489SobreFechaInvocaWS[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Sobre"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Steps run in a fixed order: validate, snapshot with ZM0932(0), concurrency check (which
		/// does nothing in INS), insert through cursor 7, then write the child rows. An error at
		/// any step stops the later ones and is reported through AnyError and the message list.
		/// </summary>
		protected void Insert0932( )
		{
			BeforeValidate0932( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0932( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0932( 0) ;
				CheckOptimisticConcurrency0932( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0932( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0932( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00099 */
							pr_default.execute(7, new Object[] {n157SobreId, A157SobreId, A193SobreFecha, A194SobreFechaHora, A195SobreXMLGenerado, A197SobreIdReceptor, A202SobreEnviado, A210SobreEstado, A198SobreConsultaParm, A199SobreConsultaFechaHora, A200SobreConsultaRealizada, A204SobreRespuestaDGI, A211SobreConsultaRespuestaDGI, A229SobreErrorWS, n322SobreIdUnico, A322SobreIdUnico, n489SobreFechaInvocaWS, A489SobreFechaInvocaWS, A1EmpresaId});
							pr_default.close(7);
							// The table is flagged as updated in the smart cache right after the
							// statement, before its status is examined.
							dsDefault.SmartCacheProvider.SetUpdated("Sobre");
							// Status 1 from the insert is taken as a duplicate primary key.
							if ( (pr_default.getStatus(7) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Child rows are written only after the header insert
									// succeeded.
									ProcessLevel0932( ) ;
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
							AnyError = 1;
						}
					}
				}
				else
				{
					// On a concurrency error the header is reloaded from the database.
					Load0932( ) ;
				}
				// EndLevel0932 sets trnEnded on success, and AfterTrn reads it later.
				EndLevel0932( ) ;
			}
			CloseExtendedTableCursors0932( ) ;
		}

		/// <summary>
		/// Follows the same sequence as Insert0932 but takes no ZM0932(0) snapshot. The Z values
		/// loaded earlier must still match the stored row for the update through cursor 8 to
		/// proceed.
		/// </summary>
		protected void Update0932( )
		{
			BeforeValidate0932( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0932( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0932( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0932( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0932( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000910 */
							pr_default.execute(8, new Object[] {A193SobreFecha, A194SobreFechaHora, A195SobreXMLGenerado, A197SobreIdReceptor, A202SobreEnviado, A210SobreEstado, A198SobreConsultaParm, A199SobreConsultaFechaHora, A200SobreConsultaRealizada, A204SobreRespuestaDGI, A211SobreConsultaRespuestaDGI, A229SobreErrorWS, n322SobreIdUnico, A322SobreIdUnico, n489SobreFechaInvocaWS, A489SobreFechaInvocaWS, A1EmpresaId, n157SobreId, A157SobreId});
							pr_default.close(8);
							dsDefault.SmartCacheProvider.SetUpdated("Sobre");
							// Status 103 is reported as a lock. Because AnyError is then set, the
							// branch below also adds GXM_unexp, so a locked update yields both
							// messages.
							if ( (pr_default.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Sobre"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0932( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0932( ) ;
									if ( AnyError == 0 )
									{
										// Reloads the header after a successful update, so the A
										// and Z fields, and the SDT that Save writes, hold the
										// stored values.
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0932( ) ;
			}
			CloseExtendedTableCursors0932( ) ;
		}

		protected void DeferredUpdate0932( )
		{
		}

		/// <summary>
		/// Deletes the child rows first, one by one through the cursor 17 scan, and then the header
		/// through cursor 9. Both happen only after the concurrency check and the referencing-row
		/// check in OnDeleteControls0932 pass.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0932( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0932( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0932( ) ;
				AfterConfirm0932( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0932( ) ;
					if ( AnyError == 0 )
					{
						// The scan supplies each child's motivo. getByPrimaryKey0933 then
						// refreshes that row's snapshot, so Delete0933's concurrency check
						// compares against current data.
						ScanKeyStart0933( ) ;
						while ( RcdFound33 != 0 )
						{
							getByPrimaryKey0933( ) ;
							Delete0933( ) ;
							ScanKeyNext0933( ) ;
						}
						ScanKeyEnd0933( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000911 */
							pr_default.execute(9, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("Sobre");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel0932 closes cursor 2 only outside INS mode. Forcing DLT here makes it close
			// the concurrency cursor opened above, and the caller's mode is restored afterwards.
			sMode32 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0932( ) ;
			Gx_mode = sMode32;
		}

		/// <summary>
		/// Blocks deletion when cursor 10 returns any row for this EmpresaId and SobreId. The
		/// message names 'Factura Electronica_ BC' as the referencing entity.
		/// </summary>
		protected void OnDeleteControls0932( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000912 */
				pr_default.execute(10, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Factura Electronica_ BC"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
			}
		}

		/// <summary>
		/// Writes the bound child rows in two passes. The first applies each row's mode through
		/// Insert0933, Delete0933 or Update0933, skipping only rows that are INS and not modified.
		/// The second runs only when no error occurred. It drops DLT rows from the collection and
		/// reloads each remaining row from the database in UPD mode, so the SDT matches what was
		/// stored.
		/// </summary>
		protected void ProcessNestedLevel0933( )
		{
			nGXsfl_33_idx = 0;
			while ( nGXsfl_33_idx < bcSobre.gxTpr_Rechazo.Count )
			{
				ReadRow0933( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound33 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_33 != 0 ) )
				{
					standaloneNotModal0933( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert0933( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete0933( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0933( ) ;
						}
					}
				}
				// Only the key is written back after the first pass; the mode and values are
				// refreshed in the second pass.
				KeyVarsToRow33( ((SdtSobre_Rechazo)bcSobre.gxTpr_Rechazo.Item(nGXsfl_33_idx))) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_33_idx = 0;
				while ( nGXsfl_33_idx < bcSobre.gxTpr_Rechazo.Count )
				{
					ReadRow0933( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound33 == 0 )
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
						// Removing an item shifts the later ones down, so the index steps back to
						// reread the same position. With 3 rows and row 2 deleted, the index drops
						// to 1, the next read gets the former row 3 as item 2, and the loop ends
						// because 2 equals the new Count.
						bcSobre.gxTpr_Rechazo.RemoveElement(nGXsfl_33_idx);
						nGXsfl_33_idx = (short)(nGXsfl_33_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						// The reload uses the motivo just read into A205SobreMotivo together with
						// the header keys still held in the fields.
						getByPrimaryKey0933( ) ;
						VarsToRow33( ((SdtSobre_Rechazo)bcSobre.gxTpr_Rechazo.Item(nGXsfl_33_idx))) ;
					}
				}
			}
			// Clears the child fields and per-row flags, so later header steps do not see the last
			// row's values.
			InitAll0933( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_33 = 0;
			nIsMod_33 = 0;
			Gxremove33 = 0;
		}

		/// <summary>
		/// Child processing rewrites Gx_mode from each row, so the header mode is saved and
		/// restored around it. AfterTrn relies on the restored INS to switch the SDT to UPD.
		/// </summary>
		protected void ProcessLevel0932( )
		{
			sMode32 = Gx_mode;
			ProcessNestedLevel0933( ) ;
			if ( AnyError != 0 )
			{
			}
			Gx_mode = sMode32;
		}

		/// <summary>
		/// Closes the concurrency cursor in the modes that opened it, marks the transaction ended
		/// on success for AfterTrn, and clears IsModified. On error it also blanks context.wjLoc
		/// and context.nUserReturn.
		/// </summary>
		protected void EndLevel0932( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
			BeforeComplete0932( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 11 for the current keys and, if a row is found, loads all header fields
		/// from it. The cursor stays open for ScanKeyNext0932 and is closed by ScanKeyEnd0932.
		/// </summary>
		public void ScanKeyStart0932( )
		{
			/* Using cursor BC000913 */
			pr_default.execute(11, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
			RcdFound32 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound32 = 1;
				A157SobreId = BC000913_A157SobreId[0];
				n157SobreId = BC000913_n157SobreId[0];
				A193SobreFecha = BC000913_A193SobreFecha[0];
				A194SobreFechaHora = BC000913_A194SobreFechaHora[0];
				A195SobreXMLGenerado = BC000913_A195SobreXMLGenerado[0];
				A197SobreIdReceptor = BC000913_A197SobreIdReceptor[0];
				A202SobreEnviado = BC000913_A202SobreEnviado[0];
				A210SobreEstado = BC000913_A210SobreEstado[0];
				A198SobreConsultaParm = BC000913_A198SobreConsultaParm[0];
				A199SobreConsultaFechaHora = BC000913_A199SobreConsultaFechaHora[0];
				A200SobreConsultaRealizada = BC000913_A200SobreConsultaRealizada[0];
				A204SobreRespuestaDGI = BC000913_A204SobreRespuestaDGI[0];
				A211SobreConsultaRespuestaDGI = BC000913_A211SobreConsultaRespuestaDGI[0];
				A229SobreErrorWS = BC000913_A229SobreErrorWS[0];
				A322SobreIdUnico = BC000913_A322SobreIdUnico[0];
				n322SobreIdUnico = BC000913_n322SobreIdUnico[0];
				A489SobreFechaInvocaWS = BC000913_A489SobreFechaInvocaWS[0];
				n489SobreFechaInvocaWS = BC000913_n489SobreFechaInvocaWS[0];
				A1EmpresaId = BC000913_A1EmpresaId[0];
			}
		}

		/// <summary>
		/// Advances cursor 11 and reloads the fields through ScanKeyLoad0932. RcdFound32 is cleared
		/// first, so it ends as 0 at the end of the data.
		/// </summary>
		protected void ScanKeyNext0932( )
		{
			pr_default.readNext(11);
			RcdFound32 = 0;
			ScanKeyLoad0932( ) ;
		}

		protected void ScanKeyLoad0932( )
		{
			sMode32 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound32 = 1;
				A157SobreId = BC000913_A157SobreId[0];
				n157SobreId = BC000913_n157SobreId[0];
				A193SobreFecha = BC000913_A193SobreFecha[0];
				A194SobreFechaHora = BC000913_A194SobreFechaHora[0];
				A195SobreXMLGenerado = BC000913_A195SobreXMLGenerado[0];
				A197SobreIdReceptor = BC000913_A197SobreIdReceptor[0];
				A202SobreEnviado = BC000913_A202SobreEnviado[0];
				A210SobreEstado = BC000913_A210SobreEstado[0];
				A198SobreConsultaParm = BC000913_A198SobreConsultaParm[0];
				A199SobreConsultaFechaHora = BC000913_A199SobreConsultaFechaHora[0];
				A200SobreConsultaRealizada = BC000913_A200SobreConsultaRealizada[0];
				A204SobreRespuestaDGI = BC000913_A204SobreRespuestaDGI[0];
				A211SobreConsultaRespuestaDGI = BC000913_A211SobreConsultaRespuestaDGI[0];
				A229SobreErrorWS = BC000913_A229SobreErrorWS[0];
				A322SobreIdUnico = BC000913_A322SobreIdUnico[0];
				n322SobreIdUnico = BC000913_n322SobreIdUnico[0];
				A489SobreFechaInvocaWS = BC000913_A489SobreFechaInvocaWS[0];
				n489SobreFechaInvocaWS = BC000913_n489SobreFechaInvocaWS[0];
				A1EmpresaId = BC000913_A1EmpresaId[0];
			}
			Gx_mode = sMode32;
		}

		protected void ScanKeyEnd0932( )
		{
			pr_default.close(11);
		}

		protected void AfterConfirm0932( )
		{
		}

		protected void BeforeInsert0932( )
		{
		}

		protected void BeforeUpdate0932( )
		{
		}

		protected void BeforeDelete0932( )
		{
		}

		protected void BeforeComplete0932( )
		{
		}

		protected void BeforeValidate0932( )
		{
		}

		protected void DisableAttributes0932( )
		{
		}

		/// <summary>
		/// Child counterpart of ZM0932. With 7 or 0 it copies the glosa and the comparable header
		/// columns into Z. With -7, used after reading a child row, it copies the header keys and
		/// the child's motivo and glosa.
		/// </summary>
		protected void ZM0933( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				Z206SobreGlosa = A206SobreGlosa;
				Z193SobreFecha = A193SobreFecha;
				Z194SobreFechaHora = A194SobreFechaHora;
				Z197SobreIdReceptor = A197SobreIdReceptor;
				Z202SobreEnviado = A202SobreEnviado;
				Z210SobreEstado = A210SobreEstado;
				Z198SobreConsultaParm = A198SobreConsultaParm;
				Z199SobreConsultaFechaHora = A199SobreConsultaFechaHora;
				Z200SobreConsultaRealizada = A200SobreConsultaRealizada;
				Z322SobreIdUnico = A322SobreIdUnico;
				Z489SobreFechaInvocaWS = A489SobreFechaInvocaWS;
			}
			if ( GX_JID == -7 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z157SobreId = A157SobreId;
				Z205SobreMotivo = A205SobreMotivo;
				Z206SobreGlosa = A206SobreGlosa;
			}
		}

		protected void standaloneNotModal0933( )
		{
		}

		protected void standaloneModal0933( )
		{
		}

		/// <summary>
		/// Reads the glosa of one child row through cursor 12 by the header keys and SobreMotivo,
		/// then refreshes its Z copies with ZM0933(-7). RcdFound33 is set only on a hit.
		/// </summary>
		protected void Load0933( )
		{
			/* Using cursor BC000914 */
			pr_default.execute(12, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound33 = 1;
				A206SobreGlosa = BC000914_A206SobreGlosa[0];
				ZM0933( -7) ;
			}
			pr_default.close(12);
			OnLoadActions0933( ) ;
		}

		protected void OnLoadActions0933( )
		{
		}

		protected void CheckExtendedTable0933( )
		{
			// Gx_BScreen is 1 only while standaloneModal0933 runs and is back to 0 afterwards.
			Gx_BScreen = 1;
			standaloneModal0933( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0933( )
		{
		}

		protected void enableDisable0933( )
		{
		}

		protected void GetKey0933( )
		{
			/* Using cursor BC000915 */
			pr_default.execute(13, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound33 = 1;
			}
			else
			{
				RcdFound33 = 0;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Loads one child row through cursor 1 by the header keys and SobreMotivo. ZM0933(7)
		/// snapshots the old values before they are overwritten, and the row is then re-read
		/// through Load0933 in DSP mode. On a miss, only the glosa is reset.
		/// </summary>
		protected void getByPrimaryKey0933( )
		{
			/* Using cursor BC00093 */
			pr_default.execute(1, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0933( 7) ;
				RcdFound33 = 1;
				InitializeNonKey0933( ) ;
				A205SobreMotivo = BC00093_A205SobreMotivo[0];
				A206SobreGlosa = BC00093_A206SobreGlosa[0];
				Z1EmpresaId = A1EmpresaId;
				Z157SobreId = A157SobreId;
				Z205SobreMotivo = A205SobreMotivo;
				sMode33 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0933( ) ;
				Load0933( ) ;
				Gx_mode = sMode33;
			}
			else
			{
				RcdFound33 = 0;
				InitializeNonKey0933( ) ;
				sMode33 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0933( ) ;
				Gx_mode = sMode33;
			}
			// Gx_mode has been restored by this point, so attributes are disabled only when the
			// caller itself was in DSP or DLT mode.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0933( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Child rows compare only SobreGlosa. A missing row or a different glosa gives
		/// RecordWasChanged, and status 103 gives RecordIsLocked. Cursor 0 is left open for
		/// EndLevel0933 to close.
		/// </summary>
		protected void CheckOptimisticConcurrency0933( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC00092 */
				pr_default.execute(0, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"SobreRechazoDGI"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z206SobreGlosa, BC00092_A206SobreGlosa[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"SobreRechazoDGI"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Inserts one child row through cursor 14 with the header keys, motivo and glosa; status 1
		/// is reported as a duplicate key. Unlike the header insert, it adds no success message.
		/// </summary>
		protected void Insert0933( )
		{
			BeforeValidate0933( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0933( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0933( 0) ;
				CheckOptimisticConcurrency0933( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0933( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0933( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000916 */
							pr_default.execute(14, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo, A206SobreGlosa});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI");
							if ( (pr_default.getStatus(14) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0933( ) ;
				}
				EndLevel0933( ) ;
			}
			CloseExtendedTableCursors0933( ) ;
		}

		/// <summary>
		/// Updates only the glosa of one child row through cursor 15, then reloads the row so its Z
		/// copies match the stored value.
		/// </summary>
		protected void Update0933( )
		{
			BeforeValidate0933( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0933( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0933( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0933( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0933( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000917 */
							pr_default.execute(15, new Object[] {A206SobreGlosa, A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
							pr_default.close(15);
							dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI");
							if ( (pr_default.getStatus(15) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"SobreRechazoDGI"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0933( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0933( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0933( ) ;
			}
			CloseExtendedTableCursors0933( ) ;
		}

		protected void DeferredUpdate0933( )
		{
		}

		/// <summary>
		/// Deletes one child row through cursor 16 after the glosa concurrency check. Both delete,
		/// for the whole record, and ProcessNestedLevel0933, for DLT rows, call it.
		/// </summary>
		protected void Delete0933( )
		{
			Gx_mode = "DLT";
			BeforeValidate0933( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0933( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0933( ) ;
				AfterConfirm0933( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0933( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000918 */
						pr_default.execute(16, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode33 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0933( ) ;
			Gx_mode = sMode33;
		}

		protected void OnDeleteControls0933( )
		{
			standaloneModal0933( ) ;
		}

		/// <summary>
		/// Closes the child concurrency cursor 0 outside INS mode, mirroring where
		/// CheckOptimisticConcurrency0933 opens it. Unlike EndLevel0932, it does not set trnEnded.
		/// </summary>
		protected void EndLevel0933( )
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
		/// Opens cursor 17 over the child rows of the current header and loads the first motivo and
		/// glosa. Callers loop while RcdFound33 is set, call ScanKeyNext0933, and finish with
		/// ScanKeyEnd0933.
		/// </summary>
		public void ScanKeyStart0933( )
		{
			/* Using cursor BC000919 */
			pr_default.execute(17, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
			RcdFound33 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound33 = 1;
				A205SobreMotivo = BC000919_A205SobreMotivo[0];
				A206SobreGlosa = BC000919_A206SobreGlosa[0];
			}
		}

		protected void ScanKeyNext0933( )
		{
			pr_default.readNext(17);
			RcdFound33 = 0;
			ScanKeyLoad0933( ) ;
		}

		protected void ScanKeyLoad0933( )
		{
			sMode33 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound33 = 1;
				A205SobreMotivo = BC000919_A205SobreMotivo[0];
				A206SobreGlosa = BC000919_A206SobreGlosa[0];
			}
			Gx_mode = sMode33;
		}

		protected void ScanKeyEnd0933( )
		{
			pr_default.close(17);
		}

		protected void AfterConfirm0933( )
		{
		}

		protected void BeforeInsert0933( )
		{
		}

		protected void BeforeUpdate0933( )
		{
		}

		protected void BeforeDelete0933( )
		{
		}

		protected void BeforeComplete0933( )
		{
		}

		protected void BeforeValidate0933( )
		{
		}

		protected void DisableAttributes0933( )
		{
		}

		/// <summary>
		/// AddRow0932 and ReadRow0932 move the whole header, with mode and snapshot, between the
		/// fields and bcSobre.
		/// </summary>
		protected void AddRow0932( )
		{
			VarsToRow32( bcSobre) ;
		}

		protected void ReadRow0932( )
		{
			RowToVars32( bcSobre, 1) ;
		}

		/// <summary>
		/// Appends a new child item filled from the current fields, then marks it UPD and
		/// unmodified after the copy. Rows loaded from the database are therefore treated as
		/// existing and unchanged by a later Save.
		/// </summary>
		protected void AddRow0933( )
		{
			SdtSobre_Rechazo obj33;
			obj33 = new SdtSobre_Rechazo(context);
			VarsToRow33( obj33) ;
			bcSobre.gxTpr_Rechazo.Add(obj33, 0);
			obj33.gxTpr_Mode = "UPD";
			obj33.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Pre-increments the shared index before reading, which is why the loops start it at 0.
		/// </summary>
		protected void ReadRow0933( )
		{
			nGXsfl_33_idx = (short)(nGXsfl_33_idx+1);
			RowToVars33( ((SdtSobre_Rechazo)bcSobre.gxTpr_Rechazo.Item(nGXsfl_33_idx)), 1) ;
		}

		/// <summary>
		/// Resets the non-key header fields to the values the code treats as empty: MinValue dates,
		/// zero numbers, empty strings and cleared null flags. Keys and Z fields are left alone.
		/// </summary>
		protected void InitializeNonKey0932( )
		{
			A193SobreFecha = DateTime.MinValue;
			A194SobreFechaHora = (DateTime)(DateTime.MinValue);
			A195SobreXMLGenerado = "";
			A197SobreIdReceptor = 0;
			A202SobreEnviado = 0;
			A210SobreEstado = "";
			A198SobreConsultaParm = "";
			A199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
			A200SobreConsultaRealizada = 0;
			A204SobreRespuestaDGI = "";
			A211SobreConsultaRespuestaDGI = "";
			A229SobreErrorWS = "";
			A322SobreIdUnico = "";
			n322SobreIdUnico = false;
			A489SobreFechaInvocaWS = (DateTime)(DateTime.MinValue);
			n489SobreFechaInvocaWS = false;
		}

		/// <summary>
		/// Also zeroes both keys and the SobreId null flag.
		/// </summary>
		protected void InitAll0932( )
		{
			A1EmpresaId = 0;
			A157SobreId = 0;
			n157SobreId = false;
			InitializeNonKey0932( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void InitializeNonKey0933( )
		{
			A206SobreGlosa = "";
		}

		protected void InitAll0933( )
		{
			A205SobreMotivo = "";
			InitializeNonKey0933( ) ;
		}

		protected void StandaloneModalInsert0933( )
		{
		}

		/// <summary>
		/// Copies the fields into the SDT: current values, Z copies and null flags, with each flag
		/// converted to 0 or 1 (true becomes 1). The four long text fields have no _Z counterpart,
		/// matching their absence from the concurrency check.
		/// </summary>
		public void VarsToRow32( SdtSobre obj32 )
		{
			obj32.gxTpr_Mode = Gx_mode;
			obj32.gxTpr_Sobrefecha = A193SobreFecha;
			obj32.gxTpr_Sobrefechahora = A194SobreFechaHora;
			obj32.gxTpr_Sobrexmlgenerado = A195SobreXMLGenerado;
			obj32.gxTpr_Sobreidreceptor = A197SobreIdReceptor;
			obj32.gxTpr_Sobreenviado = A202SobreEnviado;
			obj32.gxTpr_Sobreestado = A210SobreEstado;
			obj32.gxTpr_Sobreconsultaparm = A198SobreConsultaParm;
			obj32.gxTpr_Sobreconsultafechahora = A199SobreConsultaFechaHora;
			obj32.gxTpr_Sobreconsultarealizada = A200SobreConsultaRealizada;
			obj32.gxTpr_Sobrerespuestadgi = A204SobreRespuestaDGI;
			obj32.gxTpr_Sobreconsultarespuestadgi = A211SobreConsultaRespuestaDGI;
			obj32.gxTpr_Sobreerrorws = A229SobreErrorWS;
			obj32.gxTpr_Sobreidunico = A322SobreIdUnico;
			obj32.gxTpr_Sobrefechainvocaws = A489SobreFechaInvocaWS;
			obj32.gxTpr_Empresaid = A1EmpresaId;
			obj32.gxTpr_Sobreid = A157SobreId;
			obj32.gxTpr_Empresaid_Z = Z1EmpresaId;
			obj32.gxTpr_Sobreid_Z = Z157SobreId;
			obj32.gxTpr_Sobrefecha_Z = Z193SobreFecha;
			obj32.gxTpr_Sobrefechahora_Z = Z194SobreFechaHora;
			obj32.gxTpr_Sobreidreceptor_Z = Z197SobreIdReceptor;
			obj32.gxTpr_Sobreenviado_Z = Z202SobreEnviado;
			obj32.gxTpr_Sobreestado_Z = Z210SobreEstado;
			obj32.gxTpr_Sobreconsultaparm_Z = Z198SobreConsultaParm;
			obj32.gxTpr_Sobreconsultafechahora_Z = Z199SobreConsultaFechaHora;
			obj32.gxTpr_Sobreconsultarealizada_Z = Z200SobreConsultaRealizada;
			obj32.gxTpr_Sobreidunico_Z = Z322SobreIdUnico;
			obj32.gxTpr_Sobrefechainvocaws_Z = Z489SobreFechaInvocaWS;
			obj32.gxTpr_Sobreid_N = (short)(Convert.ToInt16(n157SobreId));
			obj32.gxTpr_Sobreidunico_N = (short)(Convert.ToInt16(n322SobreIdUnico));
			obj32.gxTpr_Sobrefechainvocaws_N = (short)(Convert.ToInt16(n489SobreFechaInvocaWS));
			obj32.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow32( SdtSobre obj32 )
		{
			obj32.gxTpr_Empresaid = A1EmpresaId;
			obj32.gxTpr_Sobreid = A157SobreId;
		}

		/// <summary>
		/// Reverse of VarsToRow32. The null flags are first cleared and later overwritten from the
		/// SDT's _N values, where any nonzero short becomes true; for example, Sobreid_N of 1 sets
		/// n157SobreId.
		/// </summary>
		public void RowToVars32( SdtSobre obj32 ,
							int forceLoad )
		{
			Gx_mode = obj32.gxTpr_Mode;
			A193SobreFecha = obj32.gxTpr_Sobrefecha;
			A194SobreFechaHora = obj32.gxTpr_Sobrefechahora;
			A195SobreXMLGenerado = obj32.gxTpr_Sobrexmlgenerado;
			A197SobreIdReceptor = obj32.gxTpr_Sobreidreceptor;
			A202SobreEnviado = obj32.gxTpr_Sobreenviado;
			A210SobreEstado = obj32.gxTpr_Sobreestado;
			A198SobreConsultaParm = obj32.gxTpr_Sobreconsultaparm;
			A199SobreConsultaFechaHora = obj32.gxTpr_Sobreconsultafechahora;
			A200SobreConsultaRealizada = obj32.gxTpr_Sobreconsultarealizada;
			A204SobreRespuestaDGI = obj32.gxTpr_Sobrerespuestadgi;
			A211SobreConsultaRespuestaDGI = obj32.gxTpr_Sobreconsultarespuestadgi;
			A229SobreErrorWS = obj32.gxTpr_Sobreerrorws;
			A322SobreIdUnico = obj32.gxTpr_Sobreidunico;
			n322SobreIdUnico = false;
			A489SobreFechaInvocaWS = obj32.gxTpr_Sobrefechainvocaws;
			n489SobreFechaInvocaWS = false;
			A1EmpresaId = obj32.gxTpr_Empresaid;
			A157SobreId = obj32.gxTpr_Sobreid;
			n157SobreId = false;
			Z1EmpresaId = obj32.gxTpr_Empresaid_Z;
			Z157SobreId = obj32.gxTpr_Sobreid_Z;
			Z193SobreFecha = obj32.gxTpr_Sobrefecha_Z;
			Z194SobreFechaHora = obj32.gxTpr_Sobrefechahora_Z;
			Z197SobreIdReceptor = obj32.gxTpr_Sobreidreceptor_Z;
			Z202SobreEnviado = obj32.gxTpr_Sobreenviado_Z;
			Z210SobreEstado = obj32.gxTpr_Sobreestado_Z;
			Z198SobreConsultaParm = obj32.gxTpr_Sobreconsultaparm_Z;
			Z199SobreConsultaFechaHora = obj32.gxTpr_Sobreconsultafechahora_Z;
			Z200SobreConsultaRealizada = obj32.gxTpr_Sobreconsultarealizada_Z;
			Z322SobreIdUnico = obj32.gxTpr_Sobreidunico_Z;
			Z489SobreFechaInvocaWS = obj32.gxTpr_Sobrefechainvocaws_Z;
			n157SobreId = (bool)(Convert.ToBoolean(obj32.gxTpr_Sobreid_N));
			n322SobreIdUnico = (bool)(Convert.ToBoolean(obj32.gxTpr_Sobreidunico_N));
			n489SobreFechaInvocaWS = (bool)(Convert.ToBoolean(obj32.gxTpr_Sobrefechainvocaws_N));
			Gx_mode = obj32.gxTpr_Mode;
		}

		/// <summary>
		/// Writes the child fields, mode and nIsMod_33 into an SDT item; RowToVars33 reads the same
		/// set back.
		/// </summary>
		public void VarsToRow33( SdtSobre_Rechazo obj33 )
		{
			obj33.gxTpr_Mode = Gx_mode;
			obj33.gxTpr_Sobreglosa = A206SobreGlosa;
			obj33.gxTpr_Sobremotivo = A205SobreMotivo;
			obj33.gxTpr_Sobremotivo_Z = Z205SobreMotivo;
			obj33.gxTpr_Sobreglosa_Z = Z206SobreGlosa;
			obj33.gxTpr_Modified = nIsMod_33;
		}

		public void KeyVarsToRow33( SdtSobre_Rechazo obj33 )
		{
			obj33.gxTpr_Sobremotivo = A205SobreMotivo;
		}

		public void RowToVars33( SdtSobre_Rechazo obj33 ,
							int forceLoad )
		{
			Gx_mode = obj33.gxTpr_Mode;
			A206SobreGlosa = obj33.gxTpr_Sobreglosa;
			A205SobreMotivo = obj33.gxTpr_Sobremotivo;
			Z205SobreMotivo = obj33.gxTpr_Sobremotivo_Z;
			Z206SobreGlosa = obj33.gxTpr_Sobreglosa_Z;
			nIsMod_33 = obj33.gxTpr_Modified;
		}

		/// <summary>
		/// Loads the header for the keys in obj (EmpresaId at position 0, SobreId at position 1)
		/// and all its child rows into the bound SDT. Messages go to the local list that
		/// GetMessages returns, and the context's own list is restored at the end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1EmpresaId = (long)getParm(obj,0);
			A157SobreId = (long)getParm(obj,1);
			n157SobreId = false;
			AnyError = 0;
			// The local list is emptied first, so GetMessages reports only this call.
			context.GX_msglist.removeAllItems();
			InitializeNonKey0932( ) ;
			ScanKeyStart0932( ) ;
			// Not found: the SDT is prepared for insert with default fields, after cursor 18
			// checks that EmpresaId exists. The key-not-found error below is still added.
			if ( RcdFound32 == 0 )
			{
				Gx_mode = "INS";
				/*Using cursor BC000920 */
				pr_default.execute(18, new Object[] {A1EmpresaId});
				if ( (pr_default.getStatus(18) == 101) )
				{
					GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
					AnyError = 1;
				}
				pr_default.close(18);
			}
			else
			{
				// Found: the Z keys are set, so a following Save sees unchanged keys and takes the
				// update or delete path.
				Gx_mode = "UPD";
				Z1EmpresaId = A1EmpresaId;
				Z157SobreId = A157SobreId;
			}
			// ZM0932(-5) makes the Z snapshot equal the loaded values, which is what the
			// concurrency check later compares against.
			ZM0932( -5) ;
			OnLoadActions0932( ) ;
			AddRow0932( ) ;
			// The child collection is emptied even when the header is missing, so rows from an
			// earlier load do not linger.
			bcSobre.gxTpr_Rechazo.ClearCollection();
			if ( RcdFound32 == 1 )
			{
				ScanKeyStart0933( ) ;
				nGXsfl_33_idx = 1;
				while ( RcdFound33 != 0 )
				{
					Z1EmpresaId = A1EmpresaId;
					Z157SobreId = A157SobreId;
					Z205SobreMotivo = A205SobreMotivo;
					ZM0933( -7) ;
					OnLoadActions0933( ) ;
					// Each loaded child is flagged as existing and unmodified before AddRow0933
					// appends it.
					nRcdExists_33 = 1;
					nIsMod_33 = 0;
					AddRow0933( ) ;
					nGXsfl_33_idx = (short)(nGXsfl_33_idx+1);
					ScanKeyNext0933( ) ;
				}
				ScanKeyEnd0933( ) ;
			}
			ScanKeyEnd0932( ) ;
			if ( RcdFound32 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		public void Load( )
		{
		}

		/// <summary>
		/// Decides the operation from the SDT's mode, whether the keys exist, and whether the keys
		/// differ from their Z copies. An SDT from LoadKey (mode UPD, Z keys equal) whose row still
		/// exists goes to Update0932. A fresh SDT in INS mode with unmatched keys goes to
		/// Insert0932. The LoadKey SDT after its row was removed gets GXM_recdeleted.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars32( bcSobre, 0) ;
			nKeyPressed = 1;
			GetKey0932( ) ;
			if ( RcdFound32 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
				{
					// An existing row whose keys differ from the snapshot: the keys are put back
					// and the save is refused, so keys are never changed through an update.
					A1EmpresaId = Z1EmpresaId;
					A157SobreId = Z157SobreId;
					n157SobreId = false;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					delete( ) ;
					AfterTrn( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					Update0932( ) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert0932( ) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert0932( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
			// The SDT receives the final fields, mode and snapshot, including UPD after a
			// successful insert.
			VarsToRow32( bcSobre) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Follows the same decision as Save but only validates, through the *_Check methods. It
		/// then rolls back the data stores under the name Sobre_BC and closes the lookup cursors.
		/// Unlike Save, a record that is not found and has changed keys is checked as an insert
		/// whatever its mode.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars32( bcSobre, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0932( ) ;
			if ( RcdFound32 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
				{
					A1EmpresaId = Z1EmpresaId;
					A157SobreId = Z157SobreId;
					n157SobreId = false;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(18);
			context.RollbackDataStores("Sobre_BC");
			VarsToRow32( bcSobre) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns 1 when the last LoadKey, Save or Check recorded an error and 0 otherwise; the
		/// details are in GetMessages.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the bound SDT and overwrites Gx_mode with it, so a mode set directly
		/// on the SDT takes effect.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcSobre.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcSobre.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds an SDT and defaults an empty mode to INS. When a different object is passed,
		/// sdtToBc equal to 1 copies the instance fields into it, and any other value loads the
		/// fields from it. Passing the object that is already bound only applies the mode default.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
						   short sdtToBc )
		{
			if ( sdt != bcSobre )
			{
				bcSobre = (SdtSobre)(sdt);
				if ( StringUtil.StrCmp(bcSobre.gxTpr_Mode, "") == 0 )
				{
					bcSobre.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow32( bcSobre) ;
				}
				else
				{
					RowToVars32( bcSobre, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcSobre.gxTpr_Mode, "") == 0 )
				{
					bcSobre.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars32( bcSobre, 1) ;
		}

		public SdtSobre Sobre_BC
		{
			get {
				return bcSobre ;
			}

		}

		/// <summary>
		/// When run as a handler it only prepares objects and fields; no request processing happens
		/// here.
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
		}

		/// <summary>
		/// Closes the cursors the lookups may leave open, and closes the connections only when the
		/// instance created its own context.
		/// </summary>
		public void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(18);
		}

		/// <summary>
		/// pr_default, the message lists and the cursor buffers exist only after this runs. The nth
		/// entry of the buffer table belongs to cursor n, so execute(5) in Load0932 fills the
		/// BC00097 arrays and execute(11) fills the BC000913 arrays. Entries 7 to 9 and 14 to 16
		/// are empty because those cursors insert, update or delete.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			sMode32 = "";
			Z193SobreFecha = DateTime.MinValue;
			A193SobreFecha = DateTime.MinValue;
			Z194SobreFechaHora = (DateTime)(DateTime.MinValue);
			A194SobreFechaHora = (DateTime)(DateTime.MinValue);
			Z210SobreEstado = "";
			A210SobreEstado = "";
			Z198SobreConsultaParm = "";
			A198SobreConsultaParm = "";
			Z199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
			A199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
			Z322SobreIdUnico = "";
			A322SobreIdUnico = "";
			Z489SobreFechaInvocaWS = (DateTime)(DateTime.MinValue);
			A489SobreFechaInvocaWS = (DateTime)(DateTime.MinValue);
			Z205SobreMotivo = "";
			A205SobreMotivo = "";
			Z206SobreGlosa = "";
			A206SobreGlosa = "";
			Z195SobreXMLGenerado = "";
			A195SobreXMLGenerado = "";
			Z204SobreRespuestaDGI = "";
			A204SobreRespuestaDGI = "";
			Z211SobreConsultaRespuestaDGI = "";
			A211SobreConsultaRespuestaDGI = "";
			Z229SobreErrorWS = "";
			A229SobreErrorWS = "";
			BC00097_A157SobreId = new long[1] ;
			BC00097_n157SobreId = new bool[] {false} ;
			BC00097_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
			BC00097_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
			BC00097_A195SobreXMLGenerado = new string[] {""} ;
			BC00097_A197SobreIdReceptor = new long[1] ;
			BC00097_A202SobreEnviado = new short[1] ;
			BC00097_A210SobreEstado = new string[] {""} ;
			BC00097_A198SobreConsultaParm = new string[] {""} ;
			BC00097_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			BC00097_A200SobreConsultaRealizada = new short[1] ;
			BC00097_A204SobreRespuestaDGI = new string[] {""} ;
			BC00097_A211SobreConsultaRespuestaDGI = new string[] {""} ;
			BC00097_A229SobreErrorWS = new string[] {""} ;
			BC00097_A322SobreIdUnico = new string[] {""} ;
			BC00097_n322SobreIdUnico = new bool[] {false} ;
			BC00097_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
			BC00097_n489SobreFechaInvocaWS = new bool[] {false} ;
			BC00097_A1EmpresaId = new long[1] ;
			BC00096_A1EmpresaId = new long[1] ;
			BC00098_A1EmpresaId = new long[1] ;
			BC00098_A157SobreId = new long[1] ;
			BC00098_n157SobreId = new bool[] {false} ;
			BC00095_A157SobreId = new long[1] ;
			BC00095_n157SobreId = new bool[] {false} ;
			BC00095_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
			BC00095_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
			BC00095_A195SobreXMLGenerado = new string[] {""} ;
			BC00095_A197SobreIdReceptor = new long[1] ;
			BC00095_A202SobreEnviado = new short[1] ;
			BC00095_A210SobreEstado = new string[] {""} ;
			BC00095_A198SobreConsultaParm = new string[] {""} ;
			BC00095_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			BC00095_A200SobreConsultaRealizada = new short[1] ;
			BC00095_A204SobreRespuestaDGI = new string[] {""} ;
			BC00095_A211SobreConsultaRespuestaDGI = new string[] {""} ;
			BC00095_A229SobreErrorWS = new string[] {""} ;
			BC00095_A322SobreIdUnico = new string[] {""} ;
			BC00095_n322SobreIdUnico = new bool[] {false} ;
			BC00095_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
			BC00095_n489SobreFechaInvocaWS = new bool[] {false} ;
			BC00095_A1EmpresaId = new long[1] ;
			BC00094_A157SobreId = new long[1] ;
			BC00094_n157SobreId = new bool[] {false} ;
			BC00094_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
			BC00094_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
			BC00094_A195SobreXMLGenerado = new string[] {""} ;
			BC00094_A197SobreIdReceptor = new long[1] ;
			BC00094_A202SobreEnviado = new short[1] ;
			BC00094_A210SobreEstado = new string[] {""} ;
			BC00094_A198SobreConsultaParm = new string[] {""} ;
			BC00094_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			BC00094_A200SobreConsultaRealizada = new short[1] ;
			BC00094_A204SobreRespuestaDGI = new string[] {""} ;
			BC00094_A211SobreConsultaRespuestaDGI = new string[] {""} ;
			BC00094_A229SobreErrorWS = new string[] {""} ;
			BC00094_A322SobreIdUnico = new string[] {""} ;
			BC00094_n322SobreIdUnico = new bool[] {false} ;
			BC00094_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
			BC00094_n489SobreFechaInvocaWS = new bool[] {false} ;
			BC00094_A1EmpresaId = new long[1] ;
			BC000912_A1EmpresaId = new long[1] ;
			BC000912_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			BC000912_A3FECabId = new long[1] ;
			BC000913_A157SobreId = new long[1] ;
			BC000913_n157SobreId = new bool[] {false} ;
			BC000913_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
			BC000913_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
			BC000913_A195SobreXMLGenerado = new string[] {""} ;
			BC000913_A197SobreIdReceptor = new long[1] ;
			BC000913_A202SobreEnviado = new short[1] ;
			BC000913_A210SobreEstado = new string[] {""} ;
			BC000913_A198SobreConsultaParm = new string[] {""} ;
			BC000913_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			BC000913_A200SobreConsultaRealizada = new short[1] ;
			BC000913_A204SobreRespuestaDGI = new string[] {""} ;
			BC000913_A211SobreConsultaRespuestaDGI = new string[] {""} ;
			BC000913_A229SobreErrorWS = new string[] {""} ;
			BC000913_A322SobreIdUnico = new string[] {""} ;
			BC000913_n322SobreIdUnico = new bool[] {false} ;
			BC000913_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
			BC000913_n489SobreFechaInvocaWS = new bool[] {false} ;
			BC000913_A1EmpresaId = new long[1] ;
			BC000914_A1EmpresaId = new long[1] ;
			BC000914_A157SobreId = new long[1] ;
			BC000914_n157SobreId = new bool[] {false} ;
			BC000914_A205SobreMotivo = new string[] {""} ;
			BC000914_A206SobreGlosa = new string[] {""} ;
			BC000915_A1EmpresaId = new long[1] ;
			BC000915_A157SobreId = new long[1] ;
			BC000915_n157SobreId = new bool[] {false} ;
			BC000915_A205SobreMotivo = new string[] {""} ;
			BC00093_A1EmpresaId = new long[1] ;
			BC00093_A157SobreId = new long[1] ;
			BC00093_n157SobreId = new bool[] {false} ;
			BC00093_A205SobreMotivo = new string[] {""} ;
			BC00093_A206SobreGlosa = new string[] {""} ;
			sMode33 = "";
			BC00092_A1EmpresaId = new long[1] ;
			BC00092_A157SobreId = new long[1] ;
			BC00092_n157SobreId = new bool[] {false} ;
			BC00092_A205SobreMotivo = new string[] {""} ;
			BC00092_A206SobreGlosa = new string[] {""} ;
			BC000919_A1EmpresaId = new long[1] ;
			BC000919_A157SobreId = new long[1] ;
			BC000919_n157SobreId = new bool[] {false} ;
			BC000919_A205SobreMotivo = new string[] {""} ;
			BC000919_A206SobreGlosa = new string[] {""} ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC000920_A1EmpresaId = new long[1] ;
			// Each cursor writes the current row into element 0 of its arrays, so readers copy the
			// [0] values right after execute or readNext.
			pr_default = new DataStoreProvider(context, new sobre_bc__default(),
				new Object[][] {
					new Object[] {
					BC00092_A1EmpresaId, BC00092_A157SobreId, BC00092_A205SobreMotivo, BC00092_A206SobreGlosa
					}
					, new Object[] {
					BC00093_A1EmpresaId, BC00093_A157SobreId, BC00093_A205SobreMotivo, BC00093_A206SobreGlosa
					}
					, new Object[] {
					BC00094_A157SobreId, BC00094_A193SobreFecha, BC00094_A194SobreFechaHora, BC00094_A195SobreXMLGenerado, BC00094_A197SobreIdReceptor, BC00094_A202SobreEnviado, BC00094_A210SobreEstado, BC00094_A198SobreConsultaParm, BC00094_A199SobreConsultaFechaHora, BC00094_A200SobreConsultaRealizada,
					BC00094_A204SobreRespuestaDGI, BC00094_A211SobreConsultaRespuestaDGI, BC00094_A229SobreErrorWS, BC00094_A322SobreIdUnico, BC00094_n322SobreIdUnico, BC00094_A489SobreFechaInvocaWS, BC00094_n489SobreFechaInvocaWS, BC00094_A1EmpresaId
					}
					, new Object[] {
					BC00095_A157SobreId, BC00095_A193SobreFecha, BC00095_A194SobreFechaHora, BC00095_A195SobreXMLGenerado, BC00095_A197SobreIdReceptor, BC00095_A202SobreEnviado, BC00095_A210SobreEstado, BC00095_A198SobreConsultaParm, BC00095_A199SobreConsultaFechaHora, BC00095_A200SobreConsultaRealizada,
					BC00095_A204SobreRespuestaDGI, BC00095_A211SobreConsultaRespuestaDGI, BC00095_A229SobreErrorWS, BC00095_A322SobreIdUnico, BC00095_n322SobreIdUnico, BC00095_A489SobreFechaInvocaWS, BC00095_n489SobreFechaInvocaWS, BC00095_A1EmpresaId
					}
					, new Object[] {
					BC00096_A1EmpresaId
					}
					, new Object[] {
					BC00097_A157SobreId, BC00097_A193SobreFecha, BC00097_A194SobreFechaHora, BC00097_A195SobreXMLGenerado, BC00097_A197SobreIdReceptor, BC00097_A202SobreEnviado, BC00097_A210SobreEstado, BC00097_A198SobreConsultaParm, BC00097_A199SobreConsultaFechaHora, BC00097_A200SobreConsultaRealizada,
					BC00097_A204SobreRespuestaDGI, BC00097_A211SobreConsultaRespuestaDGI, BC00097_A229SobreErrorWS, BC00097_A322SobreIdUnico, BC00097_n322SobreIdUnico, BC00097_A489SobreFechaInvocaWS, BC00097_n489SobreFechaInvocaWS, BC00097_A1EmpresaId
					}
					, new Object[] {
					BC00098_A1EmpresaId, BC00098_A157SobreId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000912_A1EmpresaId, BC000912_A2FEFechaAlta, BC000912_A3FECabId
					}
					, new Object[] {
					BC000913_A157SobreId, BC000913_A193SobreFecha, BC000913_A194SobreFechaHora, BC000913_A195SobreXMLGenerado, BC000913_A197SobreIdReceptor, BC000913_A202SobreEnviado, BC000913_A210SobreEstado, BC000913_A198SobreConsultaParm, BC000913_A199SobreConsultaFechaHora, BC000913_A200SobreConsultaRealizada,
					BC000913_A204SobreRespuestaDGI, BC000913_A211SobreConsultaRespuestaDGI, BC000913_A229SobreErrorWS, BC000913_A322SobreIdUnico, BC000913_n322SobreIdUnico, BC000913_A489SobreFechaInvocaWS, BC000913_n489SobreFechaInvocaWS, BC000913_A1EmpresaId
					}
					, new Object[] {
					BC000914_A1EmpresaId, BC000914_A157SobreId, BC000914_A205SobreMotivo, BC000914_A206SobreGlosa
					}
					, new Object[] {
					BC000915_A1EmpresaId, BC000915_A157SobreId, BC000915_A205SobreMotivo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000919_A1EmpresaId, BC000919_A157SobreId, BC000919_A205SobreMotivo, BC000919_A206SobreGlosa
					}
					, new Object[] {
					BC000920_A1EmpresaId
					}
				}
			);
			// The start event runs once, after all fields and cursors are ready.
			INITTRN();
			/* Execute start event subroutine: E12092 */
			E12092 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 by Save and by the confirm passes when validation succeeds; insert_Check clears
		/// it again.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Shared error flag: set to 1 when a step fails, and later steps check it and skip their
		/// work; LoadKey, Save and Check reset it to 0.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Modified flag of the child row being processed, read from and written back to the SDT
		/// item.
		/// </summary>
		private short nIsMod_33 ;
		/// <summary>
		/// 1 when the last child lookup or scan step found a row, 0 otherwise.
		/// </summary>
		private short RcdFound33 ;
		private short GX_JID ;
		private short Z202SobreEnviado ;
		private short A202SobreEnviado ;
		private short Z200SobreConsultaRealizada ;
		private short A200SobreConsultaRealizada ;
		/// <summary>
		/// 1 when the last header lookup or scan step found a row, 0 otherwise.
		/// </summary>
		private short RcdFound32 ;
		private short nRcdExists_33 ;
		private short Gxremove33 ;
		private short Gx_BScreen ;
		/// <summary>
		/// Set to 1 by EndLevel0932 on success and cleared by AfterTrn.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Z fields hold each value as last loaded or saved. Save compares the Z keys to detect key
		/// changes, and the concurrency checks compare the other Z fields with the stored row.
		/// </summary>
		private long Z1EmpresaId ;
		private long A1EmpresaId ;
		private long Z157SobreId ;
		private long A157SobreId ;
		private long Z197SobreIdReceptor ;
		private long A197SobreIdReceptor ;
		/// <summary>
		/// Position in the Rechazo collection, counted from 1 as the loops use it; the loops reset
		/// it to 0 before ReadRow0933 increments it.
		/// </summary>
		private short nGXsfl_33_idx=1 ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// INS, UPD or DLT for the current operation; DSP is set only temporarily while reading.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Holds Gx_mode where a method switches it temporarily; sMode33 does the same for
		/// child-level methods.
		/// </summary>
		private string sMode32 ;
		private string Z210SobreEstado ;
		private string A210SobreEstado ;
		private string sMode33 ;
		private DateTime Z194SobreFechaHora ;
		private DateTime A194SobreFechaHora ;
		private DateTime Z199SobreConsultaFechaHora ;
		private DateTime A199SobreConsultaFechaHora ;
		private DateTime Z489SobreFechaInvocaWS ;
		private DateTime A489SobreFechaInvocaWS ;
		private DateTime Z193SobreFecha ;
		private DateTime A193SobreFecha ;
		/// <summary>
		/// Null indicators passed to the cursors beside their values and carried in the SDT as the
		/// _N fields.
		/// </summary>
		private bool n157SobreId ;
		private bool n322SobreIdUnico ;
		private bool n489SobreFechaInvocaWS ;
		/// <summary>
		/// Carries the result of the first group of concurrency comparisons into the second.
		/// </summary>
		private bool Gx_longc ;
		private string Z195SobreXMLGenerado ;
		private string A195SobreXMLGenerado ;
		private string Z204SobreRespuestaDGI ;
		private string A204SobreRespuestaDGI ;
		private string Z211SobreConsultaRespuestaDGI ;
		private string A211SobreConsultaRespuestaDGI ;
		private string Z229SobreErrorWS ;
		private string A229SobreErrorWS ;
		private string Z198SobreConsultaParm ;
		private string A198SobreConsultaParm ;
		private string Z322SobreIdUnico ;
		private string A322SobreIdUnico ;
		private string Z205SobreMotivo ;
		private string A205SobreMotivo ;
		private string Z206SobreGlosa ;
		private string A206SobreGlosa ;
		/// <summary>
		/// The bound SDT, set by SetSDT and read and written by the load, save and check
		/// operations.
		/// </summary>
		private SdtSobre bcSobre ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every cursor by number; the numbers match the buffer table built in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] BC00097_A157SobreId ;
		private bool[] BC00097_n157SobreId ;
		private DateTime[] BC00097_A193SobreFecha ;
		private DateTime[] BC00097_A194SobreFechaHora ;
		private string[] BC00097_A195SobreXMLGenerado ;
		private long[] BC00097_A197SobreIdReceptor ;
		private short[] BC00097_A202SobreEnviado ;
		private string[] BC00097_A210SobreEstado ;
		private string[] BC00097_A198SobreConsultaParm ;
		private DateTime[] BC00097_A199SobreConsultaFechaHora ;
		private short[] BC00097_A200SobreConsultaRealizada ;
		private string[] BC00097_A204SobreRespuestaDGI ;
		private string[] BC00097_A211SobreConsultaRespuestaDGI ;
		private string[] BC00097_A229SobreErrorWS ;
		private string[] BC00097_A322SobreIdUnico ;
		private bool[] BC00097_n322SobreIdUnico ;
		private DateTime[] BC00097_A489SobreFechaInvocaWS ;
		private bool[] BC00097_n489SobreFechaInvocaWS ;
		private long[] BC00097_A1EmpresaId ;
		private long[] BC00096_A1EmpresaId ;
		private long[] BC00098_A1EmpresaId ;
		private long[] BC00098_A157SobreId ;
		private bool[] BC00098_n157SobreId ;
		private long[] BC00095_A157SobreId ;
		private bool[] BC00095_n157SobreId ;
		private DateTime[] BC00095_A193SobreFecha ;
		private DateTime[] BC00095_A194SobreFechaHora ;
		private string[] BC00095_A195SobreXMLGenerado ;
		private long[] BC00095_A197SobreIdReceptor ;
		private short[] BC00095_A202SobreEnviado ;
		private string[] BC00095_A210SobreEstado ;
		private string[] BC00095_A198SobreConsultaParm ;
		private DateTime[] BC00095_A199SobreConsultaFechaHora ;
		private short[] BC00095_A200SobreConsultaRealizada ;
		private string[] BC00095_A204SobreRespuestaDGI ;
		private string[] BC00095_A211SobreConsultaRespuestaDGI ;
		private string[] BC00095_A229SobreErrorWS ;
		private string[] BC00095_A322SobreIdUnico ;
		private bool[] BC00095_n322SobreIdUnico ;
		private DateTime[] BC00095_A489SobreFechaInvocaWS ;
		private bool[] BC00095_n489SobreFechaInvocaWS ;
		private long[] BC00095_A1EmpresaId ;
		private long[] BC00094_A157SobreId ;
		private bool[] BC00094_n157SobreId ;
		private DateTime[] BC00094_A193SobreFecha ;
		private DateTime[] BC00094_A194SobreFechaHora ;
		private string[] BC00094_A195SobreXMLGenerado ;
		private long[] BC00094_A197SobreIdReceptor ;
		private short[] BC00094_A202SobreEnviado ;
		private string[] BC00094_A210SobreEstado ;
		private string[] BC00094_A198SobreConsultaParm ;
		private DateTime[] BC00094_A199SobreConsultaFechaHora ;
		private short[] BC00094_A200SobreConsultaRealizada ;
		private string[] BC00094_A204SobreRespuestaDGI ;
		private string[] BC00094_A211SobreConsultaRespuestaDGI ;
		private string[] BC00094_A229SobreErrorWS ;
		private string[] BC00094_A322SobreIdUnico ;
		private bool[] BC00094_n322SobreIdUnico ;
		private DateTime[] BC00094_A489SobreFechaInvocaWS ;
		private bool[] BC00094_n489SobreFechaInvocaWS ;
		private long[] BC00094_A1EmpresaId ;
		private long[] BC000912_A1EmpresaId ;
		private DateTime[] BC000912_A2FEFechaAlta ;
		private long[] BC000912_A3FECabId ;
		private long[] BC000913_A157SobreId ;
		private bool[] BC000913_n157SobreId ;
		private DateTime[] BC000913_A193SobreFecha ;
		private DateTime[] BC000913_A194SobreFechaHora ;
		private string[] BC000913_A195SobreXMLGenerado ;
		private long[] BC000913_A197SobreIdReceptor ;
		private short[] BC000913_A202SobreEnviado ;
		private string[] BC000913_A210SobreEstado ;
		private string[] BC000913_A198SobreConsultaParm ;
		private DateTime[] BC000913_A199SobreConsultaFechaHora ;
		private short[] BC000913_A200SobreConsultaRealizada ;
		private string[] BC000913_A204SobreRespuestaDGI ;
		private string[] BC000913_A211SobreConsultaRespuestaDGI ;
		private string[] BC000913_A229SobreErrorWS ;
		private string[] BC000913_A322SobreIdUnico ;
		private bool[] BC000913_n322SobreIdUnico ;
		private DateTime[] BC000913_A489SobreFechaInvocaWS ;
		private bool[] BC000913_n489SobreFechaInvocaWS ;
		private long[] BC000913_A1EmpresaId ;
		private long[] BC000914_A1EmpresaId ;
		private long[] BC000914_A157SobreId ;
		private bool[] BC000914_n157SobreId ;
		private string[] BC000914_A205SobreMotivo ;
		private string[] BC000914_A206SobreGlosa ;
		private long[] BC000915_A1EmpresaId ;
		private long[] BC000915_A157SobreId ;
		private bool[] BC000915_n157SobreId ;
		private string[] BC000915_A205SobreMotivo ;
		private long[] BC00093_A1EmpresaId ;
		private long[] BC00093_A157SobreId ;
		private bool[] BC00093_n157SobreId ;
		private string[] BC00093_A205SobreMotivo ;
		private string[] BC00093_A206SobreGlosa ;
		private long[] BC00092_A1EmpresaId ;
		private long[] BC00092_A157SobreId ;
		private bool[] BC00092_n157SobreId ;
		private string[] BC00092_A205SobreMotivo ;
		private string[] BC00092_A206SobreGlosa ;
		private long[] BC000919_A1EmpresaId ;
		private long[] BC000919_A157SobreId ;
		private bool[] BC000919_n157SobreId ;
		private string[] BC000919_A205SobreMotivo ;
		private string[] BC000919_A206SobreGlosa ;
		/// <summary>
		/// BackMsgLst keeps the context's list during a public call; LclMsgLst collects that call's
		/// messages for GetMessages.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private long[] BC000920_A1EmpresaId ;
	}

}
