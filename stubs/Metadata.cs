// Stand-in for the framework runtime: loads a program class by name and calls one of its methods.
using System;
using System.Reflection;

namespace GeneXus.Metadata
{
	public static class ClassLoader
	{
		/// <summary>
		/// Builds <paramref name="className"/> with <paramref name="ctorArgs"/> and calls
		/// <paramref name="method"/> with <paramref name="args"/>. The class is looked for in the
		/// assembly of that name, then in every assembly already loaded.
		/// </summary>
		public static void Execute(string assemblyName, string className, object[] ctorArgs, string method, object[] args)
		{
			Type type = null;
			try
			{
				type = Assembly.Load(assemblyName).GetType(className);
			}
			catch (System.IO.IOException)
			{
			}
			if (type == null)
			{
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					type = a.GetType(className);
					if (type != null) break;
				}
			}
			if (type == null) throw new TypeLoadException("Class " + className + " not found");
			object instance = Activator.CreateInstance(type, ctorArgs);
			try
			{
				type.InvokeMember(method, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, instance, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
