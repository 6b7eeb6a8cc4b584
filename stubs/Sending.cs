// Stand-in for the framework runtime: what sending envelopes to the tax authority and querying
// them calls besides the rest. Written from the callers in src/.
using System;

namespace GeneXus.Utils
{
	/// <summary>Marks a procedure whose web-service form uses XML serialization; no effect here.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public class XmlSerializerFormatAttribute : Attribute
	{
	}
}
