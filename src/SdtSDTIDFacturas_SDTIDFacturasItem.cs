// Data type, namespace cfe.facturacionElectronica.com.uy. Item of the collection SDTIDFacturas: the key of one invoice
// (company, creation date, header id).
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtSDTIDFacturas_SDTIDFacturasItem : GxUserType
	{
		public SdtSDTIDFacturas_SDTIDFacturasItem( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// The Order values fix the XML element sequence as EmpresaId, FEFechaAlta, FECabId;
		/// reordering them changes the serialized layout.
		/// </summary>
		[XmlElement(ElementName = "EmpresaId", Order = 0)]
		public long gxTpr_Empresaid
		{
			get { return gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Empresaid; }
			// SetDirty gets the property's own spelling, Empresaid, not the XML name EmpresaId.
			set { gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Empresaid = value; SetDirty("Empresaid"); }
		}

		[XmlElement(ElementName = "FEFechaAlta", Order = 1)]
		public DateTime gxTpr_Fefechaalta
		{
			get { return gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Fefechaalta; }
			set { gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Fefechaalta = value; SetDirty("Fefechaalta"); }
		}

		[XmlElement(ElementName = "FECabId", Order = 2)]
		public long gxTpr_Fecabid
		{
			get { return gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Fecabid; }
			// Like the other setters, it calls SetDirty on every assignment, even of an unchanged
			// id.
			set { gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Fecabid = value; SetDirty("Fecabid"); }
		}

		private long gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Empresaid = 0;
		/// <summary>
		/// An item whose date was never assigned reads as DateTime.MinValue, the same value a
		/// DateTime field would hold without this initializer.
		/// </summary>
		private DateTime gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Fefechaalta = DateTime.MinValue;
		private long gxTv_SdtSDTIDFacturas_SDTIDFacturasItem_Fecabid = 0;
	}
}
