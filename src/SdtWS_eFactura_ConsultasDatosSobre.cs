// State of one envelope as the tax authority's query service reports it: AS accepted, BS
// rejected, with the receiver's id and the parameters of a later query.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// One item of the ACK answer's DatosSobre list; EstadoSobre starts as "" and IdReceptor as 0,
	/// so an item never filled reads as a blank state and receiver 0.
	/// </summary>
	public class SdtWS_eFactura_ConsultasDatosSobre : GxUserType
	{
		public SdtWS_eFactura_ConsultasDatosSobre( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "EstadoSobre", Order = 0)]
		public string gxTpr_Estadosobre
		{
			get { return gxTv_SdtWS_eFactura_ConsultasDatosSobre_Estadosobre; }
			set { gxTv_SdtWS_eFactura_ConsultasDatosSobre_Estadosobre = value; SetDirty("Estadosobre"); }
		}

		[XmlElement(ElementName = "IdReceptor", Order = 1)]
		public long gxTpr_Idreceptor
		{
			get { return gxTv_SdtWS_eFactura_ConsultasDatosSobre_Idreceptor; }
			set { gxTv_SdtWS_eFactura_ConsultasDatosSobre_Idreceptor = value; SetDirty("Idreceptor"); }
		}

		/// <summary>
		/// The getter creates an empty ParamConsulta on first read, so it never returns null; the
		/// setter stores whatever it gets, null included, with no SetDirty call, and a read after
		/// assigning null builds a fresh empty one.
		/// </summary>
		[XmlElement(ElementName = "ParamConsulta", Order = 2)]
		public SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta gxTpr_Paramconsulta
		{
			get
			{
				if ( gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta == null )
				{
					gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta = new SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta(context);
				}
				return gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta;
			}
			set { gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta = value; }
		}

		private string gxTv_SdtWS_eFactura_ConsultasDatosSobre_Estadosobre = "";
		private long gxTv_SdtWS_eFactura_ConsultasDatosSobre_Idreceptor = 0;
		private SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta;
	}

	/// <summary>
	/// Nested under DatosSobre as its ParamConsulta element; Token starts as "" and Fechahora as
	/// DateTime.MinValue, so a token never set reads as an empty string and a time never set as
	/// 0001-01-01.
	/// </summary>
	public class SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta : GxUserType
	{
		public SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Token", Order = 0)]
		public string gxTpr_Token
		{
			get { return gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta_Token; }
			set { gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta_Token = value; SetDirty("Token"); }
		}

		[XmlElement(ElementName = "Fechahora", Order = 1)]
		public DateTime gxTpr_Fechahora
		{
			get { return gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta_Fechahora; }
			set { gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta_Fechahora = value; SetDirty("Fechahora"); }
		}

		private string gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta_Token = "";
		private DateTime gxTv_SdtWS_eFactura_ConsultasDatosSobre_Paramconsulta_Fechahora = DateTime.MinValue;
	}
}
