// The namespace that facturabdaefact_expxml and prcGenerarSobreEE import. No type of it is used;
// this marker only makes the namespace exist.
namespace GeneXus.Programs.wwpbaseobjects { internal static class NamespaceMarker { } }
