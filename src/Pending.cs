// TEMPORARY placeholders until the other jobs land
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class prcgenerarsobre { public prcgenerarsobre(IGxContext c) { } public void execute(long a, DateTime b, long c, out long d) { d = 0; } }
	public class prcgenerarsobreee { public prcgenerarsobreee(IGxContext c) { } public void execute(long a, DateTime b, long c, out long d) { d = 0; } }
	public class prcgenerartodossobres { public prcgenerartodossobres(IGxContext c) { } public void execute(long a) { } }
	public class prcenviarsobre { public prcenviarsobre(IGxContext c) { } public void execute(long a, long b) { } }
	public class prcconsultarsobrespendientes { public prcconsultarsobrespendientes(IGxContext c) { } public void execute(long a, long b) { } }
	public class prcfirmartodoscomprobantes { public prcfirmartodoscomprobantes(IGxContext c) { } public void execute(long a) { } }
	public class prcgenerarbandejasalida { public prcgenerarbandejasalida(IGxContext c) { } public void execute(long a, long b) { } }
	public class exportwwfacturaelectronica
	{
		public exportwwfacturaelectronica(IGxContext c) { }
		public void execute(ref long a0, ref string a1, ref string a2, ref string a3, ref string a4, ref DateTime a5, ref DateTime a6, ref DateTime a7, ref DateTime a8, ref int a9, ref string a10, ref short a11, ref string a12, ref string a13, ref short a14, ref long a15, ref string a16, ref short a17, ref bool a18, out string a19, out string a20, string a21, ref long a22) { a19 = ""; a20 = ""; }
	}
	public class exportwwfacturaiva
	{
		public exportwwfacturaiva(IGxContext c) { }
		public void execute(ref long a0, ref string a1, ref string a2, ref string a3, ref string a4, ref DateTime a5, ref DateTime a6, ref DateTime a7, ref DateTime a8, ref int a9, ref string a10, ref short a11, ref string a12, ref string a13, ref short a14, ref long a15, ref string a16, ref short a17, ref bool a18, out string a19, out string a20) { a19 = ""; a20 = ""; }
	}
	public class SdtSobre : GxUserType { public SdtSobre(IGxContext c) { } public void Load(long a, long b) { } }
}
