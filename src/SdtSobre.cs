// Business-component data type of the envelope to the tax authority (transaction Sobre): each
// field, its value as loaded (_Z) and, where it may be null, its null flag (_N, 1 when null), the
// mode, and the level Rechazo (the authority's reasons of a rejection). Loading and saving go
// through sobre_bc.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtSobre : GxSilentTrnSdt
	{
		public SdtSobre( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Reads the envelope with this key and its reasons. When there is none, the data type is
		/// ready for an insert of that key and the key is reported as not found.
		/// </summary>
		public void Load( long AV1EmpresaId ,
						  long AV157SobreId )
		{
			Transaction.LoadKey(new Object[] {(long)AV1EmpresaId, (long)AV157SobreId});
		}

		protected override IGxSilentTrn getTransaction( )
		{
			sobre_bc obj;
			obj = new sobre_bc(context);
			obj.initialize();
			obj.SetSDT(this, 1);
			obj.SetMode("INS");
			return obj ;
		}

		public GxSimpleCollection<SdtSobre_Rechazo> gxTpr_Rechazo { get; } = new GxSimpleCollection<SdtSobre_Rechazo>();
		public string gxTpr_Mode { get; set; } = "";
		public long gxTpr_Empresaid { get; set; }
		private long gxTv_Sobreid;
		public long gxTpr_Sobreid { get { return gxTv_Sobreid; } set { gxTpr_Sobreid_N = 0; gxTv_Sobreid = value; } }
		public DateTime gxTpr_Sobrefecha { get; set; }
		public DateTime gxTpr_Sobrefechahora { get; set; }
		public string gxTpr_Sobrexmlgenerado { get; set; } = "";
		public long gxTpr_Sobreidreceptor { get; set; }
		public short gxTpr_Sobreenviado { get; set; }
		public string gxTpr_Sobreestado { get; set; } = "";
		public string gxTpr_Sobreconsultaparm { get; set; } = "";
		public DateTime gxTpr_Sobreconsultafechahora { get; set; }
		public short gxTpr_Sobreconsultarealizada { get; set; }
		public string gxTpr_Sobrerespuestadgi { get; set; } = "";
		public string gxTpr_Sobreconsultarespuestadgi { get; set; } = "";
		public string gxTpr_Sobreerrorws { get; set; } = "";
		private string gxTv_Sobreidunico = "";
		public string gxTpr_Sobreidunico { get { return gxTv_Sobreidunico; } set { gxTpr_Sobreidunico_N = 0; gxTv_Sobreidunico = value; } }
		private DateTime gxTv_Sobrefechainvocaws;
		public DateTime gxTpr_Sobrefechainvocaws { get { return gxTv_Sobrefechainvocaws; } set { gxTpr_Sobrefechainvocaws_N = 0; gxTv_Sobrefechainvocaws = value; } }
		public long gxTpr_Empresaid_Z { get; set; }
		public long gxTpr_Sobreid_Z { get; set; }
		public DateTime gxTpr_Sobrefecha_Z { get; set; }
		public DateTime gxTpr_Sobrefechahora_Z { get; set; }
		public long gxTpr_Sobreidreceptor_Z { get; set; }
		public short gxTpr_Sobreenviado_Z { get; set; }
		public string gxTpr_Sobreestado_Z { get; set; } = "";
		public string gxTpr_Sobreconsultaparm_Z { get; set; } = "";
		public DateTime gxTpr_Sobreconsultafechahora_Z { get; set; }
		public short gxTpr_Sobreconsultarealizada_Z { get; set; }
		public string gxTpr_Sobreidunico_Z { get; set; } = "";
		public DateTime gxTpr_Sobrefechainvocaws_Z { get; set; }
		public short gxTpr_Sobreid_N { get; set; }
		public short gxTpr_Sobreidunico_N { get; set; }
		public short gxTpr_Sobrefechainvocaws_N { get; set; }
	}

	/// <summary>One reason of the level Rechazo: its code and text, as loaded, its mode and whether it was changed.</summary>
	public class SdtSobre_Rechazo : GxUserType
	{
		public SdtSobre_Rechazo( IGxContext context )
		{
			this.context = context;
		}

		public string gxTpr_Mode { get; set; } = "";
		public short gxTpr_Modified { get; set; }
		public string gxTpr_Sobremotivo { get; set; } = "";
		public string gxTpr_Sobreglosa { get; set; } = "";
		public string gxTpr_Sobremotivo_Z { get; set; } = "";
		public string gxTpr_Sobreglosa_Z { get; set; } = "";
	}
}
