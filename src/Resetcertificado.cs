/*
 * Finds a certificate by thumbprint in the local machine's personal store, calls Reset on it and
 * hands that same object back through the out parameter. The result is null when no certificate
 * matches. The store is closed in a finally block whether or not the search succeeds.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace GeneXus.Programs {
    public class resetcertificado : GXProcedure {
        public resetcertificado ( ) {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context );
            IsMain = true;
            context.SetDefaultTheme( "Classic" );
        }

        public resetcertificado ( IGxContext context ) {
            this.context = context;
            IsMain = false;
        }

        public void release ( ) {
        }

        public void execute ( String aP0_CertificadoThumbPrint ,
                              out Object aP1_anyobject )
        {
            this.AV9CertificadoThumbPrint = aP0_CertificadoThumbPrint;
            // Placeholder result that executePrivate replaces with the certificate or null.
            this.AV8anyobject = new Object();
            initialize();
            executePrivate();
            aP1_anyobject=this.AV8anyobject;
        }

        public Object executeUdp( String aP0_CertificadoThumbPrint )
        {
            this.AV9CertificadoThumbPrint = aP0_CertificadoThumbPrint;
            // Does the same work as execute, but returns the object instead of using an out
            // parameter.
            this.AV8anyobject = new Object();
            initialize();
            executePrivate();
            aP1_anyobject=this.AV8anyobject;
            return AV8anyobject ;
        }

        public void executeSubmit( String aP0_CertificadoThumbPrint ,
                                   out Object aP1_anyobject )
        {
            resetcertificado objresetcertificado;
            objresetcertificado = new resetcertificado();
            objresetcertificado.AV9CertificadoThumbPrint = aP0_CertificadoThumbPrint;
            objresetcertificado.AV8anyobject = new Object();
            objresetcertificado.context.SetSubmitInitialConfig(context);
            objresetcertificado.initialize();
            ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objresetcertificado);
            // Read from this instance, not the queued one, so it does not carry the queued run's
            // certificate.
            aP1_anyobject=this.AV8anyobject;
        }

        private void executePrivateCatch( Object stateInfo )
        {
            try
            {
                ((resetcertificado)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            }
        }

        private void executePrivate( )
        {
            X509Certificate2 cer = null;
            X509Store store = null;
            try
            {
               store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
               // OpenExistingOnly makes Open fail instead of creating the store when it is absent;
               // the exception then passes through the finally block and leaves the procedure.
               store.Open(OpenFlags.OpenExistingOnly);
               X509Certificate2Collection certificados = store.Certificates;
               // The false argument returns matches whether or not they are valid; the search uses
               // the thumbprint string exactly as given.
               X509Certificate2Collection encontrados = certificados.Find(X509FindType.FindByThumbprint, AV9CertificadoThumbPrint, false);
               // Only the first match is kept; with no match cer stays null.
               foreach (X509Certificate2 certificado in encontrados)
               {
                  cer = certificado;
                  break;
               }
               foreach (X509Certificate2 certificado in certificados)
               {
                  AV10CertificadoThumbPrint2 = certificado.Thumbprint;
               }
            }
            finally
            {
               // store is null only when the constructor threw, so Close runs for every store that
               // was created.
               if (store != null)
               {
                  store.Close();
               }
            }
            if (cer != null)
            {
               // Reset runs after the store is closed, and only on a found certificate. The reset
               // object itself is what the caller receives.
               cer.Reset();
            }
            AV8anyobject = cer;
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
            AV10CertificadoThumbPrint2 = "";
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }

        private String AV10CertificadoThumbPrint2 ;
        private String AV9CertificadoThumbPrint ;
        private Object aP1_anyobject ;
        private Object AV8anyobject ;
    }

}
