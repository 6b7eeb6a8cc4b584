// TEMPORARY until the signing branch is merged: removed then.
using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class getcertificadoempresa { public getcertificadoempresa(IGxContext c) { } public void execute(long e, DateTime f, short t, out string tp) { tp = ""; } }
	public class getcertificadodgi { public getcertificadodgi(IGxContext c) { } public void execute(long e, DateTime f, out string tp) { tp = ""; } }
}
