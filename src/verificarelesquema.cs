using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace GeneXus.Programs
{
	/// <summary>
	/// Validates an XML text against the schema file at the given path for the given target
	/// namespace (blank: the schema's own). The first problem found (or a missing or broken
	/// schema) comes back as error text.
	/// </summary>
	public class verificarelesquema : GXProcedure
	{
		private string AV8ArchivoEsquema;
		private string AV9NameSpace;
		private string AV10Xml;
		private string AV11ErrorMsg;
		private bool AV12Error;

		public verificarelesquema( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public verificarelesquema( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ArchivoEsquema ,
							 string aP1_NameSpace ,
							 string aP2_Xml ,
							 out string aP3_ErrorMsg ,
							 out bool aP4_Error )
		{
			this.AV8ArchivoEsquema = aP0_ArchivoEsquema;
			this.AV9NameSpace = aP1_NameSpace;
			this.AV10Xml = aP2_Xml;
			this.AV11ErrorMsg = "" ;
			this.AV12Error = false ;
			initialize();
			executePrivate();
			aP3_ErrorMsg=this.AV11ErrorMsg;
			aP4_Error=this.AV12Error;
		}

		private void executePrivate( )
		{
			try
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.ValidationType = ValidationType.Schema;
				// A blank namespace takes the schema's own target namespace.
				settings.Schemas.Add( (String.IsNullOrEmpty(StringUtil.Trim( AV9NameSpace)) ? null : StringUtil.Trim( AV9NameSpace)), StringUtil.Trim( AV8ArchivoEsquema));
				settings.ValidationEventHandler += (sender, e) => { if ( ! AV12Error ) { AV12Error = true; AV11ErrorMsg = e.Message; } };
				using ( XmlReader reader = XmlReader.Create( new StringReader( AV10Xml), settings) )
				{
					while ( reader.Read() )
					{
					}
				}
			}
			catch ( Exception e )
			{
				AV11ErrorMsg = e.Message;
				AV12Error = true;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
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
			context.Gx_err = 0;
		}

	}

}
