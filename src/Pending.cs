// TEMPORARY placeholders until the other jobs land
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class prcfirmartodoscomprobantes { public prcfirmartodoscomprobantes(IGxContext c) { } public void execute(long a) { } }
}
