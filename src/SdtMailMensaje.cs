// Business-component data type of a mail message (transaction MailMensaje) with its level of
// attachments (Adjuntos): each field, its value as loaded (_Z), the null flag of the internal
// reference (_N, 1 when null) and the mode. Saving goes through mailmensaje_bc.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtMailMensaje : GxSilentTrnSdt
	{
		public SdtMailMensaje( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>The component takes the values this data type holds when it is made.</summary>
		protected override IGxSilentTrn getTransaction( )
		{
			// The component is initialized before SetSDT hands it this data type; unlike sobre_bc
			// in SdtSobre, no mode is set on it here and the second argument is 0, not 1.
			mailmensaje_bc obj;
			obj = new mailmensaje_bc(context);
			obj.initialize();
			obj.SetSDT(this, 0);
			return obj ;
		}

		/// <summary>
		/// Starts empty; nothing in this class sets it, so the mode is whatever the component or
		/// the caller assigns.
		/// </summary>
		public string gxTpr_Mode { get; set; } = "";
		public long gxTpr_Empresaid { get; set; }
		public long gxTpr_Mailmensajeid { get; set; }
		public string gxTpr_Mailmensajefrom { get; set; } = "";
		public string gxTpr_Mailmensajeto { get; set; } = "";
		public DateTime gxTpr_Mailmensajefechahoraenvio { get; set; }
		public DateTime gxTpr_Mailmensajefechahorarecepcion { get; set; }
		public string gxTpr_Mailmensajeentradasalida { get; set; } = "";
		public short gxTpr_Mailmensajeprocesado { get; set; }
		public string gxTpr_Mailmensajesubject { get; set; } = "";
		public string gxTpr_Mailmensajebodyhtml { get; set; } = "";
		public string gxTpr_Mailmensajeuniqueid { get; set; } = "";
		// Assigning the internal reference clears its null flag.
		private string gxTv_Mailmensajerefinterna = "";
		/// <summary>
		/// Because the setter resets the flag, a null reference must be recorded by setting
		/// gxTpr_Mailmensajerefinterna_N to 1 after the last assignment of the text, not before.
		/// </summary>
		public string gxTpr_Mailmensajerefinterna { get { return gxTv_Mailmensajerefinterna; } set { gxTpr_Mailmensajerefinterna_N = 0; gxTv_Mailmensajerefinterna = value; } }
		/// <summary>
		/// Defaults to 0, so a new instance reports the reference as present though its text is "".
		/// </summary>
		public short gxTpr_Mailmensajerefinterna_N { get; set; }
		public string gxTpr_Mailmensajeerror { get; set; } = "";
		public short gxTpr_Mailmensajeerrorbool { get; set; }
		/// <summary>
		/// The _Z values are plain properties: nothing here copies the current fields into them,
		/// and the HTML body has no _Z counterpart at all.
		/// </summary>
		public long gxTpr_Empresaid_Z { get; set; }
		public long gxTpr_Mailmensajeid_Z { get; set; }
		public string gxTpr_Mailmensajefrom_Z { get; set; } = "";
		public string gxTpr_Mailmensajeto_Z { get; set; } = "";
		public DateTime gxTpr_Mailmensajefechahoraenvio_Z { get; set; }
		public DateTime gxTpr_Mailmensajefechahorarecepcion_Z { get; set; }
		public string gxTpr_Mailmensajeentradasalida_Z { get; set; } = "";
		public short gxTpr_Mailmensajeprocesado_Z { get; set; }
		public string gxTpr_Mailmensajesubject_Z { get; set; } = "";
		public string gxTpr_Mailmensajeuniqueid_Z { get; set; } = "";
		public string gxTpr_Mailmensajerefinterna_Z { get; set; } = "";
		public string gxTpr_Mailmensajeerror_Z { get; set; } = "";
		public short gxTpr_Mailmensajeerrorbool_Z { get; set; }
		/// <summary>
		/// Get-only and created with the instance, so it is never null; attachments are added to or
		/// removed from this one collection.
		/// </summary>
		public GxSimpleCollection<SdtMailMensaje_Adjuntos> gxTpr_Adjuntos { get; } = new GxSimpleCollection<SdtMailMensaje_Adjuntos>();
	}

	/// <summary>
	/// One attachment of the message. Assigning a field marks the item modified: a new item the
	/// caller never filled is not saved.
	/// </summary>
	public class SdtMailMensaje_Adjuntos : GxUserType
	{
		public SdtMailMensaje_Adjuntos( IGxContext context )
		{
			this.context = context;
		}

		public string gxTpr_Mode { get; set; } = "";
		/// <summary>
		/// Starts at 0 and is set to 1 only by the five wrapped setters below; nothing here sets it
		/// back, and assigning Mode or a _Z value leaves it as it is.
		/// </summary>
		public short gxTpr_Modified { get; set; }
		private long gxTv_Mailmensajebodyattachmentid;
		/// <summary>
		/// The flag is set even when the new value equals the old one, so a plain reassignment
		/// counts as a change.
		/// </summary>
		public long gxTpr_Mailmensajebodyattachmentid { get { return gxTv_Mailmensajebodyattachmentid; } set { gxTpr_Modified = 1; gxTv_Mailmensajebodyattachmentid = value; } }
		private string gxTv_Mailmensajebodyattachmentfile = "";
		/// <summary>
		/// The file itself has no _Z counterpart, unlike the id, type, name and processed flag.
		/// </summary>
		public string gxTpr_Mailmensajebodyattachmentfile { get { return gxTv_Mailmensajebodyattachmentfile; } set { gxTpr_Modified = 1; gxTv_Mailmensajebodyattachmentfile = value; } }
		private bool gxTv_Mailmensajebodyattachmentfileprocesado;
		public bool gxTpr_Mailmensajebodyattachmentfileprocesado { get { return gxTv_Mailmensajebodyattachmentfileprocesado; } set { gxTpr_Modified = 1; gxTv_Mailmensajebodyattachmentfileprocesado = value; } }
		private string gxTv_Mailmensajebodyattachmentfiletype = "";
		public string gxTpr_Mailmensajebodyattachmentfiletype { get { return gxTv_Mailmensajebodyattachmentfiletype; } set { gxTpr_Modified = 1; gxTv_Mailmensajebodyattachmentfiletype = value; } }
		private string gxTv_Mailmensajebodyattachmentfilename = "";
		public string gxTpr_Mailmensajebodyattachmentfilename { get { return gxTv_Mailmensajebodyattachmentfilename; } set { gxTpr_Modified = 1; gxTv_Mailmensajebodyattachmentfilename = value; } }
		public long gxTpr_Mailmensajebodyattachmentid_Z { get; set; }
		public bool gxTpr_Mailmensajebodyattachmentfileprocesado_Z { get; set; }
		public string gxTpr_Mailmensajebodyattachmentfiletype_Z { get; set; } = "";
		public string gxTpr_Mailmensajebodyattachmentfilename_Z { get; set; } = "";
	}

}
