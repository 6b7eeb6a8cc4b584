/*
 * Extracts the DigestValue from a signed XML string, returning "" when no such node is reached.
 * initialize creates the reader. A fixed sequence of reads then positions it, and from there it is
 * walked at most 20 nodes further, looking for a node named DigestValue.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
    public class prcobtenerdigitoshash : GXProcedure {
        public prcobtenerdigitoshash ( ) {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context );
            IsMain = true;
            context.SetDefaultTheme( "Classic" );
        }

        public prcobtenerdigitoshash ( IGxContext context ) {
            this.context = context;
            IsMain = false;
        }

        public void release ( ) {
        }

        public void execute ( String aP0_XMLFirmado ,
                              out String aP1_Hash )
        {
            this.AV8XMLFirmado = aP0_XMLFirmado;
            // Cleared before the run, so the out value is "" when no DigestValue is found.
            this.AV9Hash = "" ;
            initialize();
            executePrivate();
            aP1_Hash=this.AV9Hash;
        }

        /// <summary>
        /// Does the same work as execute, but returns the hash instead of using an out parameter.
        /// </summary>
        public String executeUdp( String aP0_XMLFirmado )
        {
            this.AV8XMLFirmado = aP0_XMLFirmado;
            this.AV9Hash = "" ;
            initialize();
            executePrivate();
            aP1_Hash=this.AV9Hash;
            return AV9Hash ;
        }

        public void executeSubmit( String aP0_XMLFirmado ,
                                   out String aP1_Hash )
        {
            prcobtenerdigitoshash objprcobtenerdigitoshash;
            objprcobtenerdigitoshash = new prcobtenerdigitoshash();
            objprcobtenerdigitoshash.AV8XMLFirmado = aP0_XMLFirmado;
            objprcobtenerdigitoshash.AV9Hash = "" ;
            objprcobtenerdigitoshash.context.SetSubmitInitialConfig(context);
            objprcobtenerdigitoshash.initialize();
            ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objprcobtenerdigitoshash);
            // The out value is read from this instance, not the queued one, so it does not carry
            // the background run's result.
            aP1_Hash=this.AV9Hash;
        }

        private void executePrivateCatch( Object stateInfo )
        {
            try
            {
                ((prcobtenerdigitoshash)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                // The failure is logged to the event log and not rethrown, since unhandled on the
                // pool thread it would end the process.
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            }
        }

        private void executePrivate( )
        {
            // Fixed positioning: two reads, one ReadRawXML whose result is discarded, and one more
            // read. The search starts from wherever this leaves the reader.
            AV10xmlreader.OpenFromString(AV8XMLFirmado);
            AV10xmlreader.Read();
            AV10xmlreader.Read();
            AV10xmlreader.ReadRawXML();
            AV10xmlreader.Read();
            AV11i = 1;
            // At most 20 nodes are checked, because each miss advances the reader one node and the
            // counter by one. If DigestValue is the third node reached, i is 1 and 2 on the misses
            // and the match comes at i = 3.
            while ( AV11i <= 20 )
            {
               if ( StringUtil.StrCmp(AV10xmlreader.Name, "DigestValue") == 0 )
               {
                  // The hash is the reader's Value at the node whose name equals DigestValue.
                  AV9Hash = AV10xmlreader.Value;
                  if (true) break;
               }
               else
               {
                  AV10xmlreader.Read();
               }
               AV11i = (short)(AV11i+1);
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
            // The reader is built with the application's physical path and must exist before
            // executePrivate opens the string.
            AV10xmlreader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }

        private short AV11i ;
        private String AV9Hash ;
        private String AV8XMLFirmado ;
        private GeneXus.XML.GXXMLReader AV10xmlreader ;
        private String aP1_Hash ;
    }

}
