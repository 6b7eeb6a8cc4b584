using GeneXus.Data.NTier;
namespace GeneXus.Programs { public class wwfacturaelectronica_externa__default : DataStoreHelperBase, IDataStoreHelper { } }
