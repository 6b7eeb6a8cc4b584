// CFE data type, namespace http://cfe.dgi.gub.uy. One referenced document (the inner Referencia of the Referencia block).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds seven elements, each a private field behind a property whose getter returns the field
	/// and whose setter stores the value and then calls SetDirty with the property's own name, so
	/// that string has to be changed along with the property if it is renamed.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyReferencia : GxUserType
	{
		public Sdtcfe_dgi_gub_uyReferencia( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Order values run from 0 to 6 with no gaps and fix the element sequence, so an element
		/// inserted in the middle needs every later Order value raised by one.
		/// </summary>
		[XmlElement(ElementName = "NroLinRef", Order = 0)]
		public short gxTpr_Nrolinref
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReferencia_Nrolinref; }
			set { gxTv_Sdtcfe_dgi_gub_uyReferencia_Nrolinref = value; SetDirty("Nrolinref"); }
		}

		[XmlElement(ElementName = "IndGlobal", Order = 1)]
		public short gxTpr_Indglobal
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReferencia_Indglobal; }
			set { gxTv_Sdtcfe_dgi_gub_uyReferencia_Indglobal = value; SetDirty("Indglobal"); }
		}

		[XmlElement(ElementName = "TpoDocRef", Order = 2)]
		public short gxTpr_Tpodocref
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReferencia_Tpodocref; }
			set { gxTv_Sdtcfe_dgi_gub_uyReferencia_Tpodocref = value; SetDirty("Tpodocref"); }
		}

		[XmlElement(ElementName = "Serie", Order = 3)]
		public string gxTpr_Serie
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReferencia_Serie; }
			set { gxTv_Sdtcfe_dgi_gub_uyReferencia_Serie = value; SetDirty("Serie"); }
		}

		/// <summary>
		/// Held as int, while the other numeric members here are short and so stop at 32767.
		/// </summary>
		[XmlElement(ElementName = "NroCFERef", Order = 4)]
		public int gxTpr_Nrocferef
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReferencia_Nrocferef; }
			set { gxTv_Sdtcfe_dgi_gub_uyReferencia_Nrocferef = value; SetDirty("Nrocferef"); }
		}

		[XmlElement(ElementName = "RazonRef", Order = 5)]
		public string gxTpr_Razonref
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReferencia_Razonref; }
			set { gxTv_Sdtcfe_dgi_gub_uyReferencia_Razonref = value; SetDirty("Razonref"); }
		}

		/// <summary>
		/// Kept as plain text, and nothing in this class parses it or checks its format.
		/// </summary>
		[XmlElement(ElementName = "FechaCFEref", Order = 6)]
		public string gxTpr_Fechacferef
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReferencia_Fechacferef; }
			set { gxTv_Sdtcfe_dgi_gub_uyReferencia_Fechacferef = value; SetDirty("Fechacferef"); }
		}

		/// <summary>
		/// Every field starts at 0 or the empty string, so a member that was never set reads as 0
		/// or "" rather than null.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyReferencia_Nrolinref = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyReferencia_Indglobal = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyReferencia_Tpodocref = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyReferencia_Serie = "";
		private int gxTv_Sdtcfe_dgi_gub_uyReferencia_Nrocferef = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyReferencia_Razonref = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReferencia_Fechacferef = "";
	}
}
