// Stand-in for the framework runtime: the execution context that every procedure and handler
// carries, its message list, its local formats and the settings it reads. Written from the
// callers in src/.
using System;
using System.Configuration;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Configuration
{
	/// <summary>Reads a setting: the environment variable GX_name first, then appSettings.</summary>
	public static class Config
	{
		public static string GetValue(string name, string defaultValue)
		{
			string value = Environment.GetEnvironmentVariable("GX_" + name);
			if (string.IsNullOrEmpty(value))
			{
				try { value = ConfigurationManager.AppSettings[name]; }
				catch (ConfigurationErrorsException) { value = null; }
			}
			return string.IsNullOrEmpty(value) ? defaultValue : value;
		}
	}
}

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		IGxDataStore GetDataStore(string name);
		void CommitDataStores(string callerName);
		void RollbackDataStores(string callerName);
		void CloseConnections();
		void SetSubmitInitialConfig(IGxContext ctx);
		void SetDefaultTheme(string theme);
		short Gx_err { get; set; }
		string GetPhysicalPath();
		string GetMessage(string id, string lang);

		LocalUtil localUtil { get; }
	}

	/// <summary>
	/// One context per program run or request. Both data stores, "Default" and "CouldAPP", share
	/// the one connection to the database that the setting Database names.
	/// </summary>
	public partial class GxContext : IGxContext
	{
		private GxConnection connection;

		public short Gx_err { get; set; }

		internal GxConnection Connection
		{
			get { return connection ?? (connection = new GxConnection()); }
		}

		public IGxDataStore GetDataStore(string name)
		{
			return GxDataStore.Instance;
		}

		public void CommitDataStores(string callerName)
		{
			if (connection != null) connection.Commit();
		}

		public void RollbackDataStores(string callerName)
		{
			if (connection != null) connection.Rollback();
		}

		/// <summary>What was not committed is rolled back.</summary>
		public void CloseConnections()
		{
			if (connection != null)
			{
				connection.Close();
				connection = null;
			}
		}

		public void SetSubmitInitialConfig(IGxContext ctx)
		{
		}

		public void SetDefaultTheme(string theme)
		{
		}

		/// <summary>The folder the program runs from.</summary>
		public string GetPhysicalPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		/// <summary>There are no message resources here: the message's id stands for its text.</summary>
		public string GetMessage(string id, string lang)
		{
			return id;
		}

		private LocalUtil local;

		public LocalUtil localUtil
		{
			get { return local ?? (local = new LocalUtil()); }
		}
	}
}
