// Business-component data type of the invoice (transaction FacturaElectronica, header level):
// each header field, its value as loaded (_Z) and, where it may be null, its null flag (_N, 1 when
// null), and the mode. Loading and saving go through facturaelectronica_bc.
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Three kinds of state live side by side. Each header value sits in a private field behind a
	/// property whose setter also touches its _N flag. The _Z copies, the _N flags, the key parts
	/// and gxTpr_Mode are plain auto-properties. Only the backed setters have a side effect, so
	/// writing a _Z value never changes the current value, and writing the current value never
	/// changes its _Z copy.
	/// </summary>
	public class SdtFacturaElectronica : GxSilentTrnSdt
	{
		/// <summary>
		/// Only the context is stored and no field is set here. Strings therefore start empty,
		/// numbers at 0, bools false, dates at DateTime.MinValue and every _N flag at 0.
		/// </summary>
		public SdtFacturaElectronica( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Reads the invoice with this key. When there is none, the data type is ready for an
		/// insert of that key and the key is reported as not found.
		/// </summary>
		public void Load( long AV1EmpresaId ,
						  DateTime AV2FEFechaAlta ,
						  long AV3FECabId )
		{
			// The key comes only from the three arguments, boxed in parameter order as long,
			// DateTime, long. Load does not read gxTpr_Empresaid, gxTpr_Fefechaalta or
			// gxTpr_Fecabid.
			Transaction.LoadKey(new Object[] {(long)AV1EmpresaId, (DateTime)AV2FEFechaAlta, (long)AV3FECabId});
		}

		/// <summary>
		/// Overrides the base method. Each call yields a new component bound to this instance, so
		/// two calls give two components working on the same data object.
		/// </summary>
		protected override IGxSilentTrn getTransaction( )
		{
			// A new facturaelectronica_bc is built on every call; this class caches none.
			facturaelectronica_bc obj;
			obj = new facturaelectronica_bc(context);
			obj.initialize();
			// This instance is passed in, so the component is tied to the very object on which it
			// was requested.
			obj.SetSDT(this, 1);
			// Each returned component starts in "INS" whatever gxTpr_Mode holds; this method
			// neither reads nor writes gxTpr_Mode.
			obj.SetMode("INS");
			return obj ;
		}

		// Assigning a field that may be null clears its null flag.
		public string gxTpr_Mode { get; set; } = "";
		private short gxTv_Feiddoctipocfe;
		/// <summary>
		/// The getter ignores the flag. If a load left gxTpr_Feiddoctipocfe_N at 1, the getter
		/// still returns the held short, which is 0 on a fresh instance. Assigning 0 then keeps the
		/// visible value but turns the flag to 0, so the field stops being null.
		/// </summary>
		public short gxTpr_Feiddoctipocfe { get { return gxTv_Feiddoctipocfe; } set { gxTpr_Feiddoctipocfe_N = 0; gxTv_Feiddoctipocfe = value; } }
		private string gxTv_Feiddocserie = "";
		/// <summary>
		/// Assigning null stores null and still sets the flag to 0. The empty-string initializer
		/// only covers a value that was never assigned.
		/// </summary>
		public string gxTpr_Feiddocserie { get { return gxTv_Feiddocserie; } set { gxTpr_Feiddocserie_N = 0; gxTv_Feiddocserie = value; } }
		private int gxTv_Feiddocnro;
		/// <summary>
		/// This is an int, so numbers run up to 2,147,483,647. No range or sign check is made on
		/// assignment.
		/// </summary>
		public int gxTpr_Feiddocnro { get { return gxTv_Feiddocnro; } set { gxTpr_Feiddocnro_N = 0; gxTv_Feiddocnro = value; } }
		private string gxTv_Feiddocnrointerno = "";
		/// <summary>
		/// This text field and the int gxTpr_Feiddocnro are separate fields; setting one leaves the
		/// other and its flag unchanged.
		/// </summary>
		public string gxTpr_Feiddocnrointerno { get { return gxTv_Feiddocnrointerno; } set { gxTpr_Feiddocnrointerno_N = 0; gxTv_Feiddocnrointerno = value; } }
		private DateTime gxTv_Feiddocfchemis;
		/// <summary>
		/// An unassigned date reads DateTime.MinValue. Because the getter ignores the flag, a null
		/// date holding that value and a never-set one look the same unless gxTpr_Feiddocfchemis_N
		/// is checked.
		/// </summary>
		public DateTime gxTpr_Feiddocfchemis { get { return gxTv_Feiddocfchemis; } set { gxTpr_Feiddocfchemis_N = 0; gxTv_Feiddocfchemis = value; } }
		private DateTime gxTv_Feiddocfchvalor;
		/// <summary>
		/// Dates are stored whole, time part included. Nothing here strips the time or compares
		/// this date with the emission date above.
		/// </summary>
		public DateTime gxTpr_Feiddocfchvalor { get { return gxTv_Feiddocfchvalor; } set { gxTpr_Feiddocfchvalor_N = 0; gxTv_Feiddocfchvalor = value; } }
		private short gxTv_Feiddoctipotraslado;
		/// <summary>
		/// Short codes such as this accept any value from -32768 to 32767; no list of allowed codes
		/// is applied.
		/// </summary>
		public short gxTpr_Feiddoctipotraslado { get { return gxTv_Feiddoctipotraslado; } set { gxTpr_Feiddoctipotraslado_N = 0; gxTv_Feiddoctipotraslado = value; } }
		private short gxTv_Feiddocindpropiedadtype;
		/// <summary>
		/// Another short code. Its flag is separate from that of gxTpr_Feiddoctipotraslado, so one
		/// may be null while the other holds a value.
		/// </summary>
		public short gxTpr_Feiddocindpropiedadtype { get { return gxTv_Feiddocindpropiedadtype; } set { gxTpr_Feiddocindpropiedadtype_N = 0; gxTv_Feiddocindpropiedadtype = value; } }
		private short gxTv_Feiddoctipodocprop;
		/// <summary>
		/// Like the other code fields, this is a short with its own flag. Assigning it does not
		/// touch gxTpr_Feiddoccodpaisprop or gxTpr_Feiddocdocprop.
		/// </summary>
		public short gxTpr_Feiddoctipodocprop { get { return gxTv_Feiddoctipodocprop; } set { gxTpr_Feiddoctipodocprop_N = 0; gxTv_Feiddoctipodocprop = value; } }
		private string gxTv_Feiddoccodpaisprop = "";
		public string gxTpr_Feiddoccodpaisprop { get { return gxTv_Feiddoccodpaisprop; } set { gxTpr_Feiddoccodpaisprop_N = 0; gxTv_Feiddoccodpaisprop = value; } }
		private string gxTv_Feiddocdocprop = "";
		/// <summary>
		/// Text of any length is stored. The flag is cleared even for an empty string, so "" set
		/// here reads as a present, empty value.
		/// </summary>
		public string gxTpr_Feiddocdocprop { get { return gxTv_Feiddocdocprop; } set { gxTpr_Feiddocdocprop_N = 0; gxTv_Feiddocdocprop = value; } }
		private string gxTv_Feiddocdocpropext = "";
		/// <summary>
		/// A second text beside gxTpr_Feiddocdocprop. The two are stored independently, so filling
		/// one does not clear the other.
		/// </summary>
		public string gxTpr_Feiddocdocpropext { get { return gxTv_Feiddocdocpropext; } set { gxTpr_Feiddocdocpropext_N = 0; gxTv_Feiddocdocpropext = value; } }
		private string gxTv_Feiddocrznsoctype = "";
		public string gxTpr_Feiddocrznsoctype { get { return gxTv_Feiddocrznsoctype; } set { gxTpr_Feiddocrznsoctype_N = 0; gxTv_Feiddocrznsoctype = value; } }
		private DateTime gxTv_Feiddocperiododesde;
		/// <summary>
		/// The two period bounds are separate dates with no order check, so a from-date later than
		/// the to-date is kept as given.
		/// </summary>
		public DateTime gxTpr_Feiddocperiododesde { get { return gxTv_Feiddocperiododesde; } set { gxTpr_Feiddocperiododesde_N = 0; gxTv_Feiddocperiododesde = value; } }
		private DateTime gxTv_Feiddocperiodohasta;
		public DateTime gxTpr_Feiddocperiodohasta { get { return gxTv_Feiddocperiodohasta; } set { gxTpr_Feiddocperiodohasta_N = 0; gxTv_Feiddocperiodohasta = value; } }
		private short gxTv_Feiddocmntbruto;
		/// <summary>
		/// Held as a short with a flag rather than as a bool, so any short value is accepted, not
		/// just 0 and 1.
		/// </summary>
		public short gxTpr_Feiddocmntbruto { get { return gxTv_Feiddocmntbruto; } set { gxTpr_Feiddocmntbruto_N = 0; gxTv_Feiddocmntbruto = value; } }
		private short gxTv_Feiddocfmapago;
		public short gxTpr_Feiddocfmapago { get { return gxTv_Feiddocfmapago; } set { gxTpr_Feiddocfmapago_N = 0; gxTv_Feiddocfmapago = value; } }
		private DateTime gxTv_Feiddocfchvenc;
		/// <summary>
		/// Another date that reads DateTime.MinValue until assigned. No check ties it to the
		/// emission or value dates.
		/// </summary>
		public DateTime gxTpr_Feiddocfchvenc { get { return gxTv_Feiddocfchvenc; } set { gxTpr_Feiddocfchvenc_N = 0; gxTv_Feiddocfchvenc = value; } }
		private string gxTv_Feiddocclauventa = "";
		public string gxTpr_Feiddocclauventa { get { return gxTv_Feiddocclauventa; } set { gxTpr_Feiddocclauventa_N = 0; gxTv_Feiddocclauventa = value; } }
		private short gxTv_Feiddocmodventa;
		/// <summary>
		/// These two shorts are independent. Setting one leaves the other at its default 0 with its
		/// flag at 0.
		/// </summary>
		public short gxTpr_Feiddocmodventa { get { return gxTv_Feiddocmodventa; } set { gxTpr_Feiddocmodventa_N = 0; gxTv_Feiddocmodventa = value; } }
		private short gxTv_Feiddocviatransp;
		public short gxTpr_Feiddocviatransp { get { return gxTv_Feiddocviatransp; } set { gxTpr_Feiddocviatransp_N = 0; gxTv_Feiddocviatransp = value; } }
		private string gxTv_Feiddocinfoadicionaldoc = "";
		/// <summary>
		/// Free text; no length limit is applied on assignment.
		/// </summary>
		public string gxTpr_Feiddocinfoadicionaldoc { get { return gxTv_Feiddocinfoadicionaldoc; } set { gxTpr_Feiddocinfoadicionaldoc_N = 0; gxTv_Feiddocinfoadicionaldoc = value; } }
		private short gxTv_Feiddocindivaaldiatype;
		public short gxTpr_Feiddocindivaaldiatype { get { return gxTv_Feiddocindivaaldiatype; } set { gxTpr_Feiddocindivaaldiatype_N = 0; gxTv_Feiddocindivaaldiatype = value; } }
		private short gxTv_Feiddocsecprof;
		public short gxTpr_Feiddocsecprof { get { return gxTv_Feiddocsecprof; } set { gxTpr_Feiddocsecprof_N = 0; gxTv_Feiddocsecprof = value; } }
		private short gxTv_Feiddocindpagcta3ros;
		/// <summary>
		/// Each of these shorts is independent. Setting one to a nonzero value neither clears nor
		/// checks the neighbouring ones.
		/// </summary>
		public short gxTpr_Feiddocindpagcta3ros { get { return gxTv_Feiddocindpagcta3ros; } set { gxTpr_Feiddocindpagcta3ros_N = 0; gxTv_Feiddocindpagcta3ros = value; } }
		private short gxTv_Feiddocindcobpropia;
		public short gxTpr_Feiddocindcobpropia { get { return gxTv_Feiddocindcobpropia; } set { gxTpr_Feiddocindcobpropia_N = 0; gxTv_Feiddocindcobpropia = value; } }
		private short gxTv_Feiddocindcompramereventa;
		public short gxTpr_Feiddocindcompramereventa { get { return gxTv_Feiddocindcompramereventa; } set { gxTpr_Feiddocindcompramereventa_N = 0; gxTv_Feiddocindcompramereventa = value; } }
		private long gxTv_Feemirucemisor;
		/// <summary>
		/// A long, so values up to 9,223,372,036,854,775,807 fit. Leading zeros of a textual
		/// identifier are lost once it is parsed into this field.
		/// </summary>
		public long gxTpr_Feemirucemisor { get { return gxTv_Feemirucemisor; } set { gxTpr_Feemirucemisor_N = 0; gxTv_Feemirucemisor = value; } }
		private string gxTv_Feemirznsoc = "";
		/// <summary>
		/// The text fields from here to gxTpr_Feemiinfoadicionalemisor are plain strings with no
		/// format or length check, each flagged on its own.
		/// </summary>
		public string gxTpr_Feemirznsoc { get { return gxTv_Feemirznsoc; } set { gxTpr_Feemirznsoc_N = 0; gxTv_Feemirznsoc = value; } }
		private string gxTv_Feeminomcomercial = "";
		public string gxTpr_Feeminomcomercial { get { return gxTv_Feeminomcomercial; } set { gxTpr_Feeminomcomercial_N = 0; gxTv_Feeminomcomercial = value; } }
		private string gxTv_Feemigiroemis = "";
		public string gxTpr_Feemigiroemis { get { return gxTv_Feemigiroemis; } set { gxTpr_Feemigiroemis_N = 0; gxTv_Feemigiroemis = value; } }
		private string gxTv_Feemicorreoemisor = "";
		public string gxTpr_Feemicorreoemisor { get { return gxTv_Feemicorreoemisor; } set { gxTpr_Feemicorreoemisor_N = 0; gxTv_Feemicorreoemisor = value; } }
		private string gxTv_Feemiemisucursal = "";
		public string gxTpr_Feemiemisucursal { get { return gxTv_Feemiemisucursal; } set { gxTpr_Feemiemisucursal_N = 0; gxTv_Feemiemisucursal = value; } }
		private short gxTv_Feemicdgdgisucur;
		/// <summary>
		/// A short among the surrounding strings. A code given as text must be converted before
		/// assignment, and one above 32767 will not fit.
		/// </summary>
		public short gxTpr_Feemicdgdgisucur { get { return gxTv_Feemicdgdgisucur; } set { gxTpr_Feemicdgdgisucur_N = 0; gxTv_Feemicdgdgisucur = value; } }
		private string gxTv_Feemidomfiscal = "";
		public string gxTpr_Feemidomfiscal { get { return gxTv_Feemidomfiscal; } set { gxTpr_Feemidomfiscal_N = 0; gxTv_Feemidomfiscal = value; } }
		private string gxTv_Feemiciudad = "";
		public string gxTpr_Feemiciudad { get { return gxTv_Feemiciudad; } set { gxTpr_Feemiciudad_N = 0; gxTv_Feemiciudad = value; } }
		private string gxTv_Feemidepartamento = "";
		/// <summary>
		/// The last of that group of text fields. Like the others, it starts empty with its flag at
		/// 0.
		/// </summary>
		public string gxTpr_Feemidepartamento { get { return gxTv_Feemidepartamento; } set { gxTpr_Feemidepartamento_N = 0; gxTv_Feemidepartamento = value; } }
		private string gxTv_Feemiinfoadicionalemisor = "";
		public string gxTpr_Feemiinfoadicionalemisor { get { return gxTv_Feemiinfoadicionalemisor; } set { gxTpr_Feemiinfoadicionalemisor_N = 0; gxTv_Feemiinfoadicionalemisor = value; } }
		private short gxTv_Ferectipodocrecep;
		/// <summary>
		/// This short starts the Ferec group. Each member keeps its own flag, so in a partly filled
		/// group the unfilled members keep whatever flag they already had.
		/// </summary>
		public short gxTpr_Ferectipodocrecep { get { return gxTv_Ferectipodocrecep; } set { gxTpr_Ferectipodocrecep_N = 0; gxTv_Ferectipodocrecep = value; } }
		private string gxTv_Fereccodpaisrecep = "";
		public string gxTpr_Fereccodpaisrecep { get { return gxTv_Fereccodpaisrecep; } set { gxTpr_Fereccodpaisrecep_N = 0; gxTv_Fereccodpaisrecep = value; } }
		private string gxTv_Ferecdocrecep = "";
		public string gxTpr_Ferecdocrecep { get { return gxTv_Ferecdocrecep; } set { gxTpr_Ferecdocrecep_N = 0; gxTv_Ferecdocrecep = value; } }
		private string gxTv_Ferecrznsocrecep = "";
		/// <summary>
		/// Strings in this group are stored with no trimming or truncation on assignment.
		/// </summary>
		public string gxTpr_Ferecrznsocrecep { get { return gxTv_Ferecrznsocrecep; } set { gxTpr_Ferecrznsocrecep_N = 0; gxTv_Ferecrznsocrecep = value; } }
		private string gxTv_Ferecdirrecep = "";
		public string gxTpr_Ferecdirrecep { get { return gxTv_Ferecdirrecep; } set { gxTpr_Ferecdirrecep_N = 0; gxTv_Ferecdirrecep = value; } }
		private string gxTv_Ferecciudadrecep = "";
		public string gxTpr_Ferecciudadrecep { get { return gxTv_Ferecciudadrecep; } set { gxTpr_Ferecciudadrecep_N = 0; gxTv_Ferecciudadrecep = value; } }
		private string gxTv_Ferecdeptorecep = "";
		public string gxTpr_Ferecdeptorecep { get { return gxTv_Ferecdeptorecep; } set { gxTpr_Ferecdeptorecep_N = 0; gxTv_Ferecdeptorecep = value; } }
		private string gxTv_Ferecpaisrecep = "";
		public string gxTpr_Ferecpaisrecep { get { return gxTv_Ferecpaisrecep; } set { gxTpr_Ferecpaisrecep_N = 0; gxTv_Ferecpaisrecep = value; } }
		private int gxTv_Fereccp;
		/// <summary>
		/// An int rather than text, so a value with leading zeros or letters cannot be held: 01234
		/// reads back as 1234.
		/// </summary>
		public int gxTpr_Fereccp { get { return gxTv_Fereccp; } set { gxTpr_Fereccp_N = 0; gxTv_Fereccp = value; } }
		private string gxTv_Ferecinfoadicional = "";
		public string gxTpr_Ferecinfoadicional { get { return gxTv_Ferecinfoadicional; } set { gxTpr_Ferecinfoadicional_N = 0; gxTv_Ferecinfoadicional = value; } }
		private string gxTv_Fereclugardestent = "";
		public string gxTpr_Fereclugardestent { get { return gxTv_Fereclugardestent; } set { gxTpr_Fereclugardestent_N = 0; gxTv_Fereclugardestent = value; } }
		private string gxTv_Fereccompraid = "";
		public string gxTpr_Fereccompraid { get { return gxTv_Fereccompraid; } set { gxTpr_Fereccompraid_N = 0; gxTv_Fereccompraid = value; } }
		private string gxTv_Fetottpomoneda = "";
		/// <summary>
		/// This is text, unlike the decimal beside it; setting one never updates the other.
		/// </summary>
		public string gxTpr_Fetottpomoneda { get { return gxTv_Fetottpomoneda; } set { gxTpr_Fetottpomoneda_N = 0; gxTv_Fetottpomoneda = value; } }
		private decimal gxTv_Fetottpocambio;
		/// <summary>
		/// A decimal, so the assigned value is kept exactly, with no rounding or scale applied
		/// here: 38.1234 stays 38.1234.
		/// </summary>
		public decimal gxTpr_Fetottpocambio { get { return gxTv_Fetottpocambio; } set { gxTpr_Fetottpocambio_N = 0; gxTv_Fetottpocambio = value; } }
		private decimal gxTv_Fetotmntnogrv;
		public decimal gxTpr_Fetotmntnogrv { get { return gxTv_Fetotmntnogrv; } set { gxTpr_Fetotmntnogrv_N = 0; gxTv_Fetotmntnogrv = value; } }
		private decimal gxTv_Fetotmntexpoyasim;
		public decimal gxTpr_Fetotmntexpoyasim { get { return gxTv_Fetotmntexpoyasim; } set { gxTpr_Fetotmntexpoyasim_N = 0; gxTv_Fetotmntexpoyasim = value; } }
		private decimal gxTv_Fetotmntimpuestoperc;
		/// <summary>
		/// As with every amount here, a negative decimal is accepted; no sign check is made.
		/// </summary>
		public decimal gxTpr_Fetotmntimpuestoperc { get { return gxTv_Fetotmntimpuestoperc; } set { gxTpr_Fetotmntimpuestoperc_N = 0; gxTv_Fetotmntimpuestoperc = value; } }
		private decimal gxTv_Fetotmntivaensusp;
		public decimal gxTpr_Fetotmntivaensusp { get { return gxTv_Fetotmntivaensusp; } set { gxTpr_Fetotmntivaensusp_N = 0; gxTv_Fetotmntivaensusp = value; } }
		private decimal gxTv_Fetotmntnetoivatasamin;
		public decimal gxTpr_Fetotmntnetoivatasamin { get { return gxTv_Fetotmntnetoivatasamin; } set { gxTpr_Fetotmntnetoivatasamin_N = 0; gxTv_Fetotmntnetoivatasamin = value; } }
		private decimal gxTv_Fetotmntnetoivatasabasica;
		/// <summary>
		/// The amounts from here to gxTpr_Fetotmntpagar are independent decimals, and no property
		/// computes one from the others. After setting a net of 100 and a tax of 22, the total
		/// still reads whatever was last assigned to it.
		/// </summary>
		public decimal gxTpr_Fetotmntnetoivatasabasica { get { return gxTv_Fetotmntnetoivatasabasica; } set { gxTpr_Fetotmntnetoivatasabasica_N = 0; gxTv_Fetotmntnetoivatasabasica = value; } }
		private decimal gxTv_Fetotmntnetoivaotra;
		public decimal gxTpr_Fetotmntnetoivaotra { get { return gxTv_Fetotmntnetoivaotra; } set { gxTpr_Fetotmntnetoivaotra_N = 0; gxTv_Fetotmntnetoivaotra = value; } }
		private decimal gxTv_Fetotivatasamin;
		/// <summary>
		/// gxTpr_Fetotivatasamin and gxTpr_Fetotmntivatasamin are separate decimals; assigning one
		/// never derives or updates the other.
		/// </summary>
		public decimal gxTpr_Fetotivatasamin { get { return gxTv_Fetotivatasamin; } set { gxTpr_Fetotivatasamin_N = 0; gxTv_Fetotivatasamin = value; } }
		private decimal gxTv_Fetotivatasabasica;
		public decimal gxTpr_Fetotivatasabasica { get { return gxTv_Fetotivatasabasica; } set { gxTpr_Fetotivatasabasica_N = 0; gxTv_Fetotivatasabasica = value; } }
		private decimal gxTv_Fetotmntivatasamin;
		public decimal gxTpr_Fetotmntivatasamin { get { return gxTv_Fetotmntivatasamin; } set { gxTpr_Fetotmntivatasamin_N = 0; gxTv_Fetotmntivatasamin = value; } }
		private decimal gxTv_Fetotmntivatasabasica;
		public decimal gxTpr_Fetotmntivatasabasica { get { return gxTv_Fetotmntivatasabasica; } set { gxTpr_Fetotmntivatasabasica_N = 0; gxTv_Fetotmntivatasabasica = value; } }
		private decimal gxTv_Fetotmntivaotra;
		public decimal gxTpr_Fetotmntivaotra { get { return gxTv_Fetotmntivaotra; } set { gxTpr_Fetotmntivaotra_N = 0; gxTv_Fetotmntivaotra = value; } }
		private decimal gxTv_Fetotmnttotal;
		/// <summary>
		/// Assigning the total does not check it against the sum of the other amounts.
		/// </summary>
		public decimal gxTpr_Fetotmnttotal { get { return gxTv_Fetotmnttotal; } set { gxTpr_Fetotmnttotal_N = 0; gxTv_Fetotmnttotal = value; } }
		private decimal gxTv_Fetotmnttotretenido;
		public decimal gxTpr_Fetotmnttotretenido { get { return gxTv_Fetotmnttotretenido; } set { gxTpr_Fetotmnttotretenido_N = 0; gxTv_Fetotmnttotretenido = value; } }
		private decimal gxTv_Fetotmnttotcredfisc;
		public decimal gxTpr_Fetotmnttotcredfisc { get { return gxTv_Fetotmnttotcredfisc; } set { gxTpr_Fetotmnttotcredfisc_N = 0; gxTv_Fetotmnttotcredfisc = value; } }
		private short gxTv_Fetotcantlindet;
		/// <summary>
		/// A short, so a count above 32767 does not fit. An unchecked cast of 40000 to short would
		/// store -25536.
		/// </summary>
		public short gxTpr_Fetotcantlindet { get { return gxTv_Fetotcantlindet; } set { gxTpr_Fetotcantlindet_N = 0; gxTv_Fetotcantlindet = value; } }
		private decimal gxTv_Fetotmontonf;
		public decimal gxTpr_Fetotmontonf { get { return gxTv_Fetotmontonf; } set { gxTpr_Fetotmontonf_N = 0; gxTv_Fetotmontonf = value; } }
		private decimal gxTv_Fetotmntpagar;
		/// <summary>
		/// Held separately from gxTpr_Fetotmnttotal. The two may differ, and nothing here
		/// reconciles them.
		/// </summary>
		public decimal gxTpr_Fetotmntpagar { get { return gxTv_Fetotmntpagar; } set { gxTpr_Fetotmntpagar_N = 0; gxTv_Fetotmntpagar = value; } }
		private DateTime gxTv_Fecabtmstfirma;
		/// <summary>
		/// A full date and time that reads DateTime.MinValue until set.
		/// </summary>
		public DateTime gxTpr_Fecabtmstfirma { get { return gxTv_Fecabtmstfirma; } set { gxTpr_Fecabtmstfirma_N = 0; gxTv_Fecabtmstfirma = value; } }
		private string gxTv_Fecabestadofactura = "";
		/// <summary>
		/// The state is free text. Any string, including an empty one, is accepted, and only its
		/// flag is touched.
		/// </summary>
		public string gxTpr_Fecabestadofactura { get { return gxTv_Fecabestadofactura; } set { gxTpr_Fecabestadofactura_N = 0; gxTv_Fecabestadofactura = value; } }
		private short gxTv_Fecabaptaresumen;
		/// <summary>
		/// A short that sits beside a date. Setting the short leaves gxTpr_Fecabfecharesumen and
		/// its flag alone.
		/// </summary>
		public short gxTpr_Fecabaptaresumen { get { return gxTv_Fecabaptaresumen; } set { gxTpr_Fecabaptaresumen_N = 0; gxTv_Fecabaptaresumen = value; } }
		private DateTime gxTv_Fecabfecharesumen;
		public DateTime gxTpr_Fecabfecharesumen { get { return gxTv_Fecabfecharesumen; } set { gxTpr_Fecabfecharesumen_N = 0; gxTv_Fecabfecharesumen = value; } }
		private short gxTv_Fecabsuperatope;
		public short gxTpr_Fecabsuperatope { get { return gxTv_Fecabsuperatope; } set { gxTpr_Fecabsuperatope_N = 0; gxTv_Fecabsuperatope = value; } }
		private long gxTv_Fecaena;
		/// <summary>
		/// The Fecae values are independent. Nothing here checks that gxTpr_Fecaednro is at most
		/// gxTpr_Fecaehnro, nor that one date precedes the other.
		/// </summary>
		public long gxTpr_Fecaena { get { return gxTv_Fecaena; } set { gxTpr_Fecaena_N = 0; gxTv_Fecaena = value; } }
		private int gxTv_Fecaednro;
		public int gxTpr_Fecaednro { get { return gxTv_Fecaednro; } set { gxTpr_Fecaednro_N = 0; gxTv_Fecaednro = value; } }
		private int gxTv_Fecaehnro;
		/// <summary>
		/// An int, like gxTpr_Fecaednro, so a long value above 2,147,483,647 must be narrowed
		/// before assignment.
		/// </summary>
		public int gxTpr_Fecaehnro { get { return gxTv_Fecaehnro; } set { gxTpr_Fecaehnro_N = 0; gxTv_Fecaehnro = value; } }
		private DateTime gxTv_Fecaefa;
		/// <summary>
		/// gxTpr_Fecaefa and gxTpr_Fecaefvd are two independent dates, each reading
		/// DateTime.MinValue until assigned.
		/// </summary>
		public DateTime gxTpr_Fecaefa { get { return gxTv_Fecaefa; } set { gxTpr_Fecaefa_N = 0; gxTv_Fecaefa = value; } }
		private DateTime gxTv_Fecaefvd;
		public DateTime gxTpr_Fecaefvd { get { return gxTv_Fecaefvd; } set { gxTpr_Fecaefvd_N = 0; gxTv_Fecaefvd = value; } }
		private short gxTv_Fecaeespecial;
		/// <summary>
		/// A short beside its companion gxTpr_Fecaecausalcaeesp. Setting one does not require or
		/// clear the other.
		/// </summary>
		public short gxTpr_Fecaeespecial { get { return gxTv_Fecaeespecial; } set { gxTpr_Fecaeespecial_N = 0; gxTv_Fecaeespecial = value; } }
		private short gxTv_Fecaecausalcaeesp;
		public short gxTpr_Fecaecausalcaeesp { get { return gxTv_Fecaecausalcaeesp; } set { gxTpr_Fecaecausalcaeesp_N = 0; gxTv_Fecaecausalcaeesp = value; } }
		private long gxTv_Fecfrucemisor;
		/// <summary>
		/// A long like gxTpr_Feemirucemisor but stored apart from it; the two are never compared
		/// here.
		/// </summary>
		public long gxTpr_Fecfrucemisor { get { return gxTv_Fecfrucemisor; } set { gxTpr_Fecfrucemisor_N = 0; gxTv_Fecfrucemisor = value; } }
		private short gxTv_Fecftipodocmdte;
		public short gxTpr_Fecftipodocmdte { get { return gxTv_Fecftipodocmdte; } set { gxTpr_Fecftipodocmdte_N = 0; gxTv_Fecftipodocmdte = value; } }
		private string gxTv_Fecfpais = "";
		public string gxTpr_Fecfpais { get { return gxTv_Fecfpais; } set { gxTpr_Fecfpais_N = 0; gxTv_Fecfpais = value; } }
		private string gxTv_Fecfdocmdte = "";
		public string gxTpr_Fecfdocmdte { get { return gxTv_Fecfdocmdte; } set { gxTpr_Fecfdocmdte_N = 0; gxTv_Fecfdocmdte = value; } }
		private string gxTv_Fecfnombremdte = "";
		public string gxTpr_Fecfnombremdte { get { return gxTv_Fecfnombremdte; } set { gxTpr_Fecfnombremdte_N = 0; gxTv_Fecfnombremdte = value; } }
		private string gxTv_Feerror = "";
		/// <summary>
		/// This text is a flagged field like any other, so assigning an empty string marks it
		/// present, not null.
		/// </summary>
		public string gxTpr_Feerror { get { return gxTv_Feerror; } set { gxTpr_Feerror_N = 0; gxTv_Feerror = value; } }
		private string gxTv_Fexmlfirmadosinsobre = "";
		/// <summary>
		/// Holds text of any size. It has a flag but no _Z copy, so no loaded value exists to
		/// compare it with.
		/// </summary>
		public string gxTpr_Fexmlfirmadosinsobre { get { return gxTv_Fexmlfirmadosinsobre; } set { gxTpr_Fexmlfirmadosinsobre_N = 0; gxTv_Fexmlfirmadosinsobre = value; } }
		private string gxTv_Fexmlfirmadosinsobreadenda = "";
		/// <summary>
		/// Same as the field above: it has a flag but no _Z copy.
		/// </summary>
		public string gxTpr_Fexmlfirmadosinsobreadenda { get { return gxTv_Fexmlfirmadosinsobreadenda; } set { gxTpr_Fexmlfirmadosinsobreadenda_N = 0; gxTv_Fexmlfirmadosinsobreadenda = value; } }
		private long gxTv_Sobreid;
		/// <summary>
		/// gxTpr_Sobreid and gxTpr_Fenroordid are set separately and nothing keeps them consistent.
		/// The same holds for the Sobreeeid pair below.
		/// </summary>
		public long gxTpr_Sobreid { get { return gxTv_Sobreid; } set { gxTpr_Sobreid_N = 0; gxTv_Sobreid = value; } }
		private short gxTv_Fenroordid;
		public short gxTpr_Fenroordid { get { return gxTv_Fenroordid; } set { gxTpr_Fenroordid_N = 0; gxTv_Fenroordid = value; } }
		private long gxTv_Sobreeeid;
		/// <summary>
		/// gxTpr_Sobreeeid pairs with gxTpr_Fenroordidee as gxTpr_Sobreid pairs with
		/// gxTpr_Fenroordid; all four are separate fields.
		/// </summary>
		public long gxTpr_Sobreeeid { get { return gxTv_Sobreeeid; } set { gxTpr_Sobreeeid_N = 0; gxTv_Sobreeeid = value; } }
		private short gxTv_Fenroordidee;
		public short gxTpr_Fenroordidee { get { return gxTv_Fenroordidee; } set { gxTpr_Fenroordidee_N = 0; gxTv_Fenroordidee = value; } }
		private string gxTv_Feadenda = "";
		/// <summary>
		/// Text of any size, with both a flag and a _Z copy, unlike the two Fexml fields above.
		/// </summary>
		public string gxTpr_Feadenda { get { return gxTv_Feadenda; } set { gxTpr_Feadenda_N = 0; gxTv_Feadenda = value; } }
		private string gxTv_Fecorreoreceptor = "";
		public string gxTpr_Fecorreoreceptor { get { return gxTv_Fecorreoreceptor; } set { gxTpr_Fecorreoreceptor_N = 0; gxTv_Fecorreoreceptor = value; } }
		private string gxTv_Fehash = "";
		public string gxTpr_Fehash { get { return gxTv_Fehash; } set { gxTpr_Fehash_N = 0; gxTv_Fehash = value; } }
		private string gxTv_Feqrlink = "";
		public string gxTpr_Feqrlink { get { return gxTv_Feqrlink; } set { gxTpr_Feqrlink_N = 0; gxTv_Feqrlink = value; } }
		private string gxTv_Feestadoentreempresas = "";
		/// <summary>
		/// Free text; any value is taken, with no check against a fixed list.
		/// </summary>
		public string gxTpr_Feestadoentreempresas { get { return gxTv_Feestadoentreempresas; } set { gxTpr_Feestadoentreempresas_N = 0; gxTv_Feestadoentreempresas = value; } }
		private short gxTv_Fefacturaesexterna;
		public short gxTpr_Fefacturaesexterna { get { return gxTv_Fefacturaesexterna; } set { gxTpr_Fefacturaesexterna_N = 0; gxTv_Fefacturaesexterna = value; } }
		private string gxTv_Feqrimage = "";
		/// <summary>
		/// The image content is kept as a string. Like gxTpr_Fepdf, it has a flag but no _Z copy,
		/// while its name and type fields below have one.
		/// </summary>
		public string gxTpr_Feqrimage { get { return gxTv_Feqrimage; } set { gxTpr_Feqrimage_N = 0; gxTv_Feqrimage = value; } }
		private string gxTv_Fepdf = "";
		/// <summary>
		/// Same shape as gxTpr_Feqrimage: text, a flag, and no _Z copy.
		/// </summary>
		public string gxTpr_Fepdf { get { return gxTv_Fepdf; } set { gxTpr_Fepdf_N = 0; gxTv_Fepdf = value; } }
		private string gxTv_Fecorreoreceptorpdf = "";
		public string gxTpr_Fecorreoreceptorpdf { get { return gxTv_Fecorreoreceptorpdf; } set { gxTpr_Fecorreoreceptorpdf_N = 0; gxTv_Fecorreoreceptorpdf = value; } }
		private short gxTv_Fecorreoreceptorpdfenviado;
		/// <summary>
		/// A short rather than a bool, so values other than 0 and 1 are accepted.
		/// </summary>
		public short gxTpr_Fecorreoreceptorpdfenviado { get { return gxTv_Fecorreoreceptorpdfenviado; } set { gxTpr_Fecorreoreceptorpdfenviado_N = 0; gxTv_Fecorreoreceptorpdfenviado = value; } }
		private long gxTv_Fecorreoreceptormailmensajeid;
		/// <summary>
		/// A long, independent of gxTpr_Fecorreoreceptorpdfenviado; setting the id does not change
		/// that short.
		/// </summary>
		public long gxTpr_Fecorreoreceptormailmensajeid { get { return gxTv_Fecorreoreceptormailmensajeid; } set { gxTpr_Fecorreoreceptormailmensajeid_N = 0; gxTv_Fecorreoreceptormailmensajeid = value; } }
		private string gxTv_Fefacturaidunico = "";
		/// <summary>
		/// Kept apart from gxTpr_Feidunico further down. The two strings are never compared or
		/// copied here.
		/// </summary>
		public string gxTpr_Fefacturaidunico { get { return gxTv_Fefacturaidunico; } set { gxTpr_Fefacturaidunico_N = 0; gxTv_Fefacturaidunico = value; } }
		private short gxTv_Fefacturasincronizada;
		public short gxTpr_Fefacturasincronizada { get { return gxTv_Fefacturasincronizada; } set { gxTpr_Fefacturasincronizada_N = 0; gxTv_Fefacturasincronizada = value; } }
		private short gxTv_Fefacturasincornizadainstalacion;
		/// <summary>
		/// Independent of gxTpr_Fefacturasincronizada; each short keeps its own value and flag.
		/// </summary>
		public short gxTpr_Fefacturasincornizadainstalacion { get { return gxTv_Fefacturasincornizadainstalacion; } set { gxTpr_Fefacturasincornizadainstalacion_N = 0; gxTv_Fefacturasincornizadainstalacion = value; } }
		private string gxTv_Fefininterfase = "";
		public string gxTpr_Fefininterfase { get { return gxTv_Fefininterfase; } set { gxTpr_Fefininterfase_N = 0; gxTv_Fefininterfase = value; } }
		private string gxTv_Feidunico = "";
		public string gxTpr_Feidunico { get { return gxTv_Feidunico; } set { gxTpr_Feidunico_N = 0; gxTv_Feidunico = value; } }
		private bool gxTv_Ferespuestaconfirmada;
		/// <summary>
		/// A bool with a null flag gives three states: null (flag 1), false and true. The getter
		/// alone cannot tell null from false.
		/// </summary>
		public bool gxTpr_Ferespuestaconfirmada { get { return gxTv_Ferespuestaconfirmada; } set { gxTpr_Ferespuestaconfirmada_N = 0; gxTv_Ferespuestaconfirmada = value; } }
		private bool gxTv_Fecompsolucionado;
		/// <summary>
		/// Same three-state shape. The default is false, so a new instance reads false with its
		/// flag at 0, meaning a stored false rather than null.
		/// </summary>
		public bool gxTpr_Fecompsolucionado { get { return gxTv_Fecompsolucionado; } set { gxTpr_Fecompsolucionado_N = 0; gxTv_Fecompsolucionado = value; } }
		private short gxTv_Feiddocoriginaltipocfe;
		public short gxTpr_Feiddocoriginaltipocfe { get { return gxTv_Feiddocoriginaltipocfe; } set { gxTpr_Feiddocoriginaltipocfe_N = 0; gxTv_Feiddocoriginaltipocfe = value; } }
		private string gxTv_Feiddocoriginalserie = "";
		public string gxTpr_Feiddocoriginalserie { get { return gxTv_Feiddocoriginalserie; } set { gxTpr_Feiddocoriginalserie_N = 0; gxTv_Feiddocoriginalserie = value; } }
		private int gxTv_Feiddocoriginalnro;
		/// <summary>
		/// These three fields have the same types as gxTpr_Feiddoctipocfe, gxTpr_Feiddocserie and
		/// gxTpr_Feiddocnro (short, string, int). They are separate fields, so changing one triple
		/// never changes the other.
		/// </summary>
		public int gxTpr_Feiddocoriginalnro { get { return gxTv_Feiddocoriginalnro; } set { gxTpr_Feiddocoriginalnro_N = 0; gxTv_Feiddocoriginalnro = value; } }
		private long gxTv_Fecarucemisor;
		/// <summary>
		/// The Fecf and Feca groups share types (a long, a short, three strings) but are separate;
		/// setting one group leaves the other untouched.
		/// </summary>
		public long gxTpr_Fecarucemisor { get { return gxTv_Fecarucemisor; } set { gxTpr_Fecarucemisor_N = 0; gxTv_Fecarucemisor = value; } }
		private short gxTv_Fecatipodocmdte;
		public short gxTpr_Fecatipodocmdte { get { return gxTv_Fecatipodocmdte; } set { gxTpr_Fecatipodocmdte_N = 0; gxTv_Fecatipodocmdte = value; } }
		private string gxTv_Fecapais = "";
		public string gxTpr_Fecapais { get { return gxTv_Fecapais; } set { gxTpr_Fecapais_N = 0; gxTv_Fecapais = value; } }
		private string gxTv_Fecadocmdte = "";
		public string gxTpr_Fecadocmdte { get { return gxTv_Fecadocmdte; } set { gxTpr_Fecadocmdte_N = 0; gxTv_Fecadocmdte = value; } }
		private string gxTv_Fecanombremdte = "";
		public string gxTpr_Fecanombremdte { get { return gxTv_Fecanombremdte; } set { gxTpr_Fecanombremdte_N = 0; gxTv_Fecanombremdte = value; } }
		private short gxTv_Fecaencriptada;
		/// <summary>
		/// A short, not a bool, so any short value is stored.
		/// </summary>
		public short gxTpr_Fecaencriptada { get { return gxTv_Fecaencriptada; } set { gxTpr_Fecaencriptada_N = 0; gxTv_Fecaencriptada = value; } }
		private string gxTv_Fecertificadothumbprint = "";
		/// <summary>
		/// The thumbprint is kept as the given text; nothing here normalizes case or spacing.
		/// </summary>
		public string gxTpr_Fecertificadothumbprint { get { return gxTv_Fecertificadothumbprint; } set { gxTpr_Fecertificadothumbprint_N = 0; gxTv_Fecertificadothumbprint = value; } }
		private bool gxTv_Fefacturaenuso;
		/// <summary>
		/// Another three-state bool: null, false or true, told apart only through
		/// gxTpr_Fefacturaenuso_N.
		/// </summary>
		public bool gxTpr_Fefacturaenuso { get { return gxTv_Fefacturaenuso; } set { gxTpr_Fefacturaenuso_N = 0; gxTv_Fefacturaenuso = value; } }
		private string gxTv_Fefacturaestaciontrabajo = "";
		public string gxTpr_Fefacturaestaciontrabajo { get { return gxTv_Fefacturaestaciontrabajo; } set { gxTpr_Fefacturaestaciontrabajo_N = 0; gxTv_Fefacturaestaciontrabajo = value; } }
		private string gxTv_Fefacturausuariogenera = "";
		/// <summary>
		/// Plain text with its own flag, set separately from the text field above.
		/// </summary>
		public string gxTpr_Fefacturausuariogenera { get { return gxTv_Fefacturausuariogenera; } set { gxTpr_Fefacturausuariogenera_N = 0; gxTv_Fefacturausuariogenera = value; } }
		private decimal gxTv_Fereptpocambio;
		/// <summary>
		/// A separate decimal from gxTpr_Fetottpocambio. The two are never compared or copied
		/// between each other here.
		/// </summary>
		public decimal gxTpr_Fereptpocambio { get { return gxTv_Fereptpocambio; } set { gxTpr_Fereptpocambio_N = 0; gxTv_Fereptpocambio = value; } }
		private string gxTv_Feqrimagename = "";
		/// <summary>
		/// The name and type fields for the image and the PDF are ordinary strings. Setting the
		/// content does not fill its name or type.
		/// </summary>
		public string gxTpr_Feqrimagename { get { return gxTv_Feqrimagename; } set { gxTpr_Feqrimagename_N = 0; gxTv_Feqrimagename = value; } }
		private string gxTv_Fepdftype = "";
		public string gxTpr_Fepdftype { get { return gxTv_Fepdftype; } set { gxTpr_Fepdftype_N = 0; gxTv_Fepdftype = value; } }
		private string gxTv_Feqrimagetype = "";
		/// <summary>
		/// The type text is stored as given; no check ties it to the content held in
		/// gxTpr_Feqrimage.
		/// </summary>
		public string gxTpr_Feqrimagetype { get { return gxTv_Feqrimagetype; } set { gxTpr_Feqrimagetype_N = 0; gxTv_Feqrimagetype = value; } }
		private string gxTv_Fepdfname = "";
		public string gxTpr_Fepdfname { get { return gxTv_Fepdfname; } set { gxTpr_Fepdfname_N = 0; gxTv_Fepdfname = value; } }
		/// <summary>
		/// The three key parts are auto-properties with no backing field, no flag and no side
		/// effect. A fresh instance holds 0, DateTime.MinValue and 0. Load above takes its key from
		/// its arguments, not from these properties.
		/// </summary>
		public long gxTpr_Empresaid { get; set; }
		public DateTime gxTpr_Fefechaalta { get; set; }
		public long gxTpr_Fecabid { get; set; }
		/// <summary>
		/// Every _Z property is a plain auto-property whose default equals that of its current
		/// value. On a fresh instance each pair therefore compares equal, for example "" and "" for
		/// the serie, or 0 and 0 for the number.
		/// </summary>
		public long gxTpr_Empresaid_Z { get; set; }
		public DateTime gxTpr_Fefechaalta_Z { get; set; }
		public long gxTpr_Fecabid_Z { get; set; }
		/// <summary>
		/// Nothing in this class writes a _Z value. Assigning gxTpr_Feiddoctipocfe leaves
		/// gxTpr_Feiddoctipocfe_Z at whatever it held.
		/// </summary>
		public short gxTpr_Feiddoctipocfe_Z { get; set; }
		public string gxTpr_Feiddocserie_Z { get; set; } = "";
		public int gxTpr_Feiddocnro_Z { get; set; }
		public string gxTpr_Feiddocnrointerno_Z { get; set; } = "";
		public DateTime gxTpr_Feiddocfchemis_Z { get; set; }
		public DateTime gxTpr_Feiddocfchvalor_Z { get; set; }
		public short gxTpr_Feiddoctipotraslado_Z { get; set; }
		public short gxTpr_Feiddocindpropiedadtype_Z { get; set; }
		public short gxTpr_Feiddoctipodocprop_Z { get; set; }
		public string gxTpr_Feiddoccodpaisprop_Z { get; set; } = "";
		public string gxTpr_Feiddocdocprop_Z { get; set; } = "";
		public string gxTpr_Feiddocdocpropext_Z { get; set; } = "";
		public string gxTpr_Feiddocrznsoctype_Z { get; set; } = "";
		public DateTime gxTpr_Feiddocperiododesde_Z { get; set; }
		public DateTime gxTpr_Feiddocperiodohasta_Z { get; set; }
		public short gxTpr_Feiddocmntbruto_Z { get; set; }
		public short gxTpr_Feiddocfmapago_Z { get; set; }
		public DateTime gxTpr_Feiddocfchvenc_Z { get; set; }
		public string gxTpr_Feiddocclauventa_Z { get; set; } = "";
		public short gxTpr_Feiddocmodventa_Z { get; set; }
		public short gxTpr_Feiddocviatransp_Z { get; set; }
		public string gxTpr_Feiddocinfoadicionaldoc_Z { get; set; } = "";
		public short gxTpr_Feiddocindivaaldiatype_Z { get; set; }
		public short gxTpr_Feiddocsecprof_Z { get; set; }
		public short gxTpr_Feiddocindpagcta3ros_Z { get; set; }
		public short gxTpr_Feiddocindcobpropia_Z { get; set; }
		public short gxTpr_Feiddocindcompramereventa_Z { get; set; }
		public long gxTpr_Feemirucemisor_Z { get; set; }
		public string gxTpr_Feemirznsoc_Z { get; set; } = "";
		public string gxTpr_Feeminomcomercial_Z { get; set; } = "";
		public string gxTpr_Feemigiroemis_Z { get; set; } = "";
		public string gxTpr_Feemicorreoemisor_Z { get; set; } = "";
		public string gxTpr_Feemiemisucursal_Z { get; set; } = "";
		public short gxTpr_Feemicdgdgisucur_Z { get; set; }
		public string gxTpr_Feemidomfiscal_Z { get; set; } = "";
		public string gxTpr_Feemiciudad_Z { get; set; } = "";
		public string gxTpr_Feemidepartamento_Z { get; set; } = "";
		public string gxTpr_Feemiinfoadicionalemisor_Z { get; set; } = "";
		public short gxTpr_Ferectipodocrecep_Z { get; set; }
		public string gxTpr_Fereccodpaisrecep_Z { get; set; } = "";
		public string gxTpr_Ferecdocrecep_Z { get; set; } = "";
		public string gxTpr_Ferecrznsocrecep_Z { get; set; } = "";
		public string gxTpr_Ferecdirrecep_Z { get; set; } = "";
		public string gxTpr_Ferecciudadrecep_Z { get; set; } = "";
		public string gxTpr_Ferecdeptorecep_Z { get; set; } = "";
		public string gxTpr_Ferecpaisrecep_Z { get; set; } = "";
		/// <summary>
		/// A _Z copy keeps the type of its field, so this one is an int and the amount copies below
		/// are decimals.
		/// </summary>
		public int gxTpr_Fereccp_Z { get; set; }
		public string gxTpr_Ferecinfoadicional_Z { get; set; } = "";
		public string gxTpr_Fereclugardestent_Z { get; set; } = "";
		public string gxTpr_Fereccompraid_Z { get; set; } = "";
		public string gxTpr_Fetottpomoneda_Z { get; set; } = "";
		public decimal gxTpr_Fetottpocambio_Z { get; set; }
		public decimal gxTpr_Fetotmntnogrv_Z { get; set; }
		public decimal gxTpr_Fetotmntexpoyasim_Z { get; set; }
		public decimal gxTpr_Fetotmntimpuestoperc_Z { get; set; }
		public decimal gxTpr_Fetotmntivaensusp_Z { get; set; }
		public decimal gxTpr_Fetotmntnetoivatasamin_Z { get; set; }
		public decimal gxTpr_Fetotmntnetoivatasabasica_Z { get; set; }
		public decimal gxTpr_Fetotmntnetoivaotra_Z { get; set; }
		public decimal gxTpr_Fetotivatasamin_Z { get; set; }
		public decimal gxTpr_Fetotivatasabasica_Z { get; set; }
		public decimal gxTpr_Fetotmntivatasamin_Z { get; set; }
		public decimal gxTpr_Fetotmntivatasabasica_Z { get; set; }
		public decimal gxTpr_Fetotmntivaotra_Z { get; set; }
		public decimal gxTpr_Fetotmnttotal_Z { get; set; }
		public decimal gxTpr_Fetotmnttotretenido_Z { get; set; }
		public decimal gxTpr_Fetotmnttotcredfisc_Z { get; set; }
		public short gxTpr_Fetotcantlindet_Z { get; set; }
		public decimal gxTpr_Fetotmontonf_Z { get; set; }
		public decimal gxTpr_Fetotmntpagar_Z { get; set; }
		public DateTime gxTpr_Fecabtmstfirma_Z { get; set; }
		public string gxTpr_Fecabestadofactura_Z { get; set; } = "";
		public short gxTpr_Fecabaptaresumen_Z { get; set; }
		public DateTime gxTpr_Fecabfecharesumen_Z { get; set; }
		public short gxTpr_Fecabsuperatope_Z { get; set; }
		public long gxTpr_Fecaena_Z { get; set; }
		public int gxTpr_Fecaednro_Z { get; set; }
		public int gxTpr_Fecaehnro_Z { get; set; }
		public DateTime gxTpr_Fecaefa_Z { get; set; }
		public DateTime gxTpr_Fecaefvd_Z { get; set; }
		public short gxTpr_Fecaeespecial_Z { get; set; }
		public short gxTpr_Fecaecausalcaeesp_Z { get; set; }
		public long gxTpr_Fecfrucemisor_Z { get; set; }
		public short gxTpr_Fecftipodocmdte_Z { get; set; }
		public string gxTpr_Fecfpais_Z { get; set; } = "";
		public string gxTpr_Fecfdocmdte_Z { get; set; } = "";
		public string gxTpr_Fecfnombremdte_Z { get; set; } = "";
		/// <summary>
		/// The _Z list skips from gxTpr_Feerror_Z to gxTpr_Sobreid_Z because the two Fexml fields
		/// have no _Z copy.
		/// </summary>
		public string gxTpr_Feerror_Z { get; set; } = "";
		public long gxTpr_Sobreid_Z { get; set; }
		public short gxTpr_Fenroordid_Z { get; set; }
		public long gxTpr_Sobreeeid_Z { get; set; }
		public short gxTpr_Fenroordidee_Z { get; set; }
		public string gxTpr_Feadenda_Z { get; set; } = "";
		public string gxTpr_Fecorreoreceptor_Z { get; set; } = "";
		public string gxTpr_Fehash_Z { get; set; } = "";
		public string gxTpr_Feqrlink_Z { get; set; } = "";
		public string gxTpr_Feestadoentreempresas_Z { get; set; } = "";
		public short gxTpr_Fefacturaesexterna_Z { get; set; }
		/// <summary>
		/// For the image and the PDF, copies exist only for the name and type; gxTpr_Feqrimage and
		/// gxTpr_Fepdf have none.
		/// </summary>
		public string gxTpr_Feqrimagename_Z { get; set; } = "";
		public string gxTpr_Feqrimagetype_Z { get; set; } = "";
		public string gxTpr_Fepdfname_Z { get; set; } = "";
		public string gxTpr_Fepdftype_Z { get; set; } = "";
		public string gxTpr_Fecorreoreceptorpdf_Z { get; set; } = "";
		public short gxTpr_Fecorreoreceptorpdfenviado_Z { get; set; }
		/// <summary>
		/// Long copies such as this start at 0, matching the field, so no difference shows until
		/// one side is assigned.
		/// </summary>
		public long gxTpr_Fecorreoreceptormailmensajeid_Z { get; set; }
		public string gxTpr_Fefacturaidunico_Z { get; set; } = "";
		public short gxTpr_Fefacturasincronizada_Z { get; set; }
		public short gxTpr_Fefacturasincornizadainstalacion_Z { get; set; }
		public string gxTpr_Fefininterfase_Z { get; set; } = "";
		public string gxTpr_Feidunico_Z { get; set; } = "";
		/// <summary>
		/// Bool copies default to false, so a fresh instance reads false for both the current value
		/// and the copy.
		/// </summary>
		public bool gxTpr_Ferespuestaconfirmada_Z { get; set; }
		public bool gxTpr_Fecompsolucionado_Z { get; set; }
		public short gxTpr_Feiddocoriginaltipocfe_Z { get; set; }
		public string gxTpr_Feiddocoriginalserie_Z { get; set; } = "";
		public int gxTpr_Feiddocoriginalnro_Z { get; set; }
		public long gxTpr_Fecarucemisor_Z { get; set; }
		public short gxTpr_Fecatipodocmdte_Z { get; set; }
		public string gxTpr_Fecapais_Z { get; set; } = "";
		public string gxTpr_Fecadocmdte_Z { get; set; } = "";
		public string gxTpr_Fecanombremdte_Z { get; set; } = "";
		public short gxTpr_Fecaencriptada_Z { get; set; }
		public string gxTpr_Fecertificadothumbprint_Z { get; set; } = "";
		public bool gxTpr_Fefacturaenuso_Z { get; set; }
		public string gxTpr_Fefacturaestaciontrabajo_Z { get; set; } = "";
		public string gxTpr_Fefacturausuariogenera_Z { get; set; } = "";
		/// <summary>
		/// This is the last _Z copy. All 130 flagged fields but four have one; the four are the two
		/// Fexml texts, gxTpr_Feqrimage and gxTpr_Fepdf.
		/// </summary>
		public decimal gxTpr_Fereptpocambio_Z { get; set; }
		/// <summary>
		/// The null flags are shorts defaulting to 0, meaning present. Inside this class they are
		/// written only by the setters above, which always write 0, so a 1 here comes from outside
		/// this class.
		/// </summary>
		public short gxTpr_Feiddoctipocfe_N { get; set; }
		public short gxTpr_Feiddocserie_N { get; set; }
		public short gxTpr_Feiddocnro_N { get; set; }
		public short gxTpr_Feiddocnrointerno_N { get; set; }
		public short gxTpr_Feiddocfchemis_N { get; set; }
		public short gxTpr_Feiddocfchvalor_N { get; set; }
		public short gxTpr_Feiddoctipotraslado_N { get; set; }
		public short gxTpr_Feiddocindpropiedadtype_N { get; set; }
		public short gxTpr_Feiddoctipodocprop_N { get; set; }
		public short gxTpr_Feiddoccodpaisprop_N { get; set; }
		public short gxTpr_Feiddocdocprop_N { get; set; }
		public short gxTpr_Feiddocdocpropext_N { get; set; }
		public short gxTpr_Feiddocrznsoctype_N { get; set; }
		public short gxTpr_Feiddocperiododesde_N { get; set; }
		public short gxTpr_Feiddocperiodohasta_N { get; set; }
		public short gxTpr_Feiddocmntbruto_N { get; set; }
		public short gxTpr_Feiddocfmapago_N { get; set; }
		public short gxTpr_Feiddocfchvenc_N { get; set; }
		public short gxTpr_Feiddocclauventa_N { get; set; }
		public short gxTpr_Feiddocmodventa_N { get; set; }
		public short gxTpr_Feiddocviatransp_N { get; set; }
		public short gxTpr_Feiddocinfoadicionaldoc_N { get; set; }
		public short gxTpr_Feiddocindivaaldiatype_N { get; set; }
		public short gxTpr_Feiddocsecprof_N { get; set; }
		public short gxTpr_Feiddocindpagcta3ros_N { get; set; }
		public short gxTpr_Feiddocindcobpropia_N { get; set; }
		public short gxTpr_Feiddocindcompramereventa_N { get; set; }
		public short gxTpr_Feemirucemisor_N { get; set; }
		public short gxTpr_Feemirznsoc_N { get; set; }
		public short gxTpr_Feeminomcomercial_N { get; set; }
		public short gxTpr_Feemigiroemis_N { get; set; }
		public short gxTpr_Feemicorreoemisor_N { get; set; }
		public short gxTpr_Feemiemisucursal_N { get; set; }
		public short gxTpr_Feemicdgdgisucur_N { get; set; }
		public short gxTpr_Feemidomfiscal_N { get; set; }
		public short gxTpr_Feemiciudad_N { get; set; }
		public short gxTpr_Feemidepartamento_N { get; set; }
		public short gxTpr_Feemiinfoadicionalemisor_N { get; set; }
		public short gxTpr_Ferectipodocrecep_N { get; set; }
		public short gxTpr_Fereccodpaisrecep_N { get; set; }
		public short gxTpr_Ferecdocrecep_N { get; set; }
		public short gxTpr_Ferecrznsocrecep_N { get; set; }
		public short gxTpr_Ferecdirrecep_N { get; set; }
		public short gxTpr_Ferecciudadrecep_N { get; set; }
		public short gxTpr_Ferecdeptorecep_N { get; set; }
		public short gxTpr_Ferecpaisrecep_N { get; set; }
		public short gxTpr_Fereccp_N { get; set; }
		public short gxTpr_Ferecinfoadicional_N { get; set; }
		public short gxTpr_Fereclugardestent_N { get; set; }
		public short gxTpr_Fereccompraid_N { get; set; }
		/// <summary>
		/// Each flag is separate from its value. Setting gxTpr_Fetottpomoneda_N to 1 by hand does
		/// not clear the stored text.
		/// </summary>
		public short gxTpr_Fetottpomoneda_N { get; set; }
		public short gxTpr_Fetottpocambio_N { get; set; }
		public short gxTpr_Fetotmntnogrv_N { get; set; }
		public short gxTpr_Fetotmntexpoyasim_N { get; set; }
		public short gxTpr_Fetotmntimpuestoperc_N { get; set; }
		public short gxTpr_Fetotmntivaensusp_N { get; set; }
		public short gxTpr_Fetotmntnetoivatasamin_N { get; set; }
		public short gxTpr_Fetotmntnetoivatasabasica_N { get; set; }
		public short gxTpr_Fetotmntnetoivaotra_N { get; set; }
		public short gxTpr_Fetotivatasamin_N { get; set; }
		public short gxTpr_Fetotivatasabasica_N { get; set; }
		public short gxTpr_Fetotmntivatasamin_N { get; set; }
		public short gxTpr_Fetotmntivatasabasica_N { get; set; }
		public short gxTpr_Fetotmntivaotra_N { get; set; }
		public short gxTpr_Fetotmnttotal_N { get; set; }
		public short gxTpr_Fetotmnttotretenido_N { get; set; }
		public short gxTpr_Fetotmnttotcredfisc_N { get; set; }
		public short gxTpr_Fetotcantlindet_N { get; set; }
		public short gxTpr_Fetotmontonf_N { get; set; }
		/// <summary>
		/// Flags for amounts work the same way: a decimal reading 0 is null when its flag is 1 and
		/// a real zero when its flag is 0.
		/// </summary>
		public short gxTpr_Fetotmntpagar_N { get; set; }
		public short gxTpr_Fecabtmstfirma_N { get; set; }
		public short gxTpr_Fecabestadofactura_N { get; set; }
		public short gxTpr_Fecabaptaresumen_N { get; set; }
		public short gxTpr_Fecabfecharesumen_N { get; set; }
		public short gxTpr_Fecabsuperatope_N { get; set; }
		public short gxTpr_Fecaena_N { get; set; }
		public short gxTpr_Fecaednro_N { get; set; }
		public short gxTpr_Fecaehnro_N { get; set; }
		public short gxTpr_Fecaefa_N { get; set; }
		public short gxTpr_Fecaefvd_N { get; set; }
		public short gxTpr_Fecaeespecial_N { get; set; }
		public short gxTpr_Fecaecausalcaeesp_N { get; set; }
		public short gxTpr_Fecfrucemisor_N { get; set; }
		public short gxTpr_Fecftipodocmdte_N { get; set; }
		public short gxTpr_Fecfpais_N { get; set; }
		public short gxTpr_Fecfdocmdte_N { get; set; }
		public short gxTpr_Fecfnombremdte_N { get; set; }
		public short gxTpr_Feerror_N { get; set; }
		/// <summary>
		/// The Fexml, image and PDF content fields keep a flag even though they have no _Z copy.
		/// </summary>
		public short gxTpr_Fexmlfirmadosinsobre_N { get; set; }
		public short gxTpr_Fexmlfirmadosinsobreadenda_N { get; set; }
		public short gxTpr_Sobreid_N { get; set; }
		public short gxTpr_Fenroordid_N { get; set; }
		public short gxTpr_Sobreeeid_N { get; set; }
		public short gxTpr_Fenroordidee_N { get; set; }
		public short gxTpr_Feadenda_N { get; set; }
		public short gxTpr_Fecorreoreceptor_N { get; set; }
		public short gxTpr_Fehash_N { get; set; }
		public short gxTpr_Feqrlink_N { get; set; }
		public short gxTpr_Feestadoentreempresas_N { get; set; }
		public short gxTpr_Fefacturaesexterna_N { get; set; }
		public short gxTpr_Feqrimage_N { get; set; }
		public short gxTpr_Feqrimagename_N { get; set; }
		public short gxTpr_Feqrimagetype_N { get; set; }
		public short gxTpr_Fepdf_N { get; set; }
		public short gxTpr_Fepdfname_N { get; set; }
		/// <summary>
		/// Flags exist for the name and type of the image and the PDF as well as for their content.
		/// </summary>
		public short gxTpr_Fepdftype_N { get; set; }
		public short gxTpr_Fecorreoreceptorpdf_N { get; set; }
		public short gxTpr_Fecorreoreceptorpdfenviado_N { get; set; }
		public short gxTpr_Fecorreoreceptormailmensajeid_N { get; set; }
		public short gxTpr_Fefacturaidunico_N { get; set; }
		public short gxTpr_Fefacturasincronizada_N { get; set; }
		public short gxTpr_Fefacturasincornizadainstalacion_N { get; set; }
		public short gxTpr_Fefininterfase_N { get; set; }
		public short gxTpr_Feidunico_N { get; set; }
		/// <summary>
		/// For the bool fields, this flag is what separates null from false.
		/// </summary>
		public short gxTpr_Ferespuestaconfirmada_N { get; set; }
		public short gxTpr_Fecompsolucionado_N { get; set; }
		public short gxTpr_Feiddocoriginaltipocfe_N { get; set; }
		public short gxTpr_Feiddocoriginalserie_N { get; set; }
		public short gxTpr_Feiddocoriginalnro_N { get; set; }
		public short gxTpr_Fecarucemisor_N { get; set; }
		public short gxTpr_Fecatipodocmdte_N { get; set; }
		public short gxTpr_Fecapais_N { get; set; }
		public short gxTpr_Fecadocmdte_N { get; set; }
		public short gxTpr_Fecanombremdte_N { get; set; }
		public short gxTpr_Fecaencriptada_N { get; set; }
		public short gxTpr_Fecertificadothumbprint_N { get; set; }
		public short gxTpr_Fefacturaenuso_N { get; set; }
		public short gxTpr_Fefacturaestaciontrabajo_N { get; set; }
		public short gxTpr_Fefacturausuariogenera_N { get; set; }
		/// <summary>
		/// This is the last of the 130 flags, one for each backed field above. The key parts and
		/// gxTpr_Mode have none.
		/// </summary>
		public short gxTpr_Fereptpocambio_N { get; set; }
	}
}
