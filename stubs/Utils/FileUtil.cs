// Stand-in for the framework runtime: the parts of a file path that a stored file's name and type
// are taken from. Written from the callers in src/.
using System.IO;

namespace GeneXus.Utils
{
	/// <summary>The programs build Windows paths: a backslash separates folders here too.</summary>
	public static class FileUtil
	{
		/// <summary>The extension without its dot ("png" for "c:\qr\a.png"); "" when none.</summary>
		public static string GetFileType(string path)
		{
			return string.IsNullOrEmpty(path) ? "" : Path.GetExtension(path.Replace('\\', '/')).TrimStart('.');
		}

		/// <summary>The file's name without folder and extension ("a" for "c:\qr\a.png").</summary>
		public static string GetFileName(string path)
		{
			return string.IsNullOrEmpty(path) ? "" : Path.GetFileNameWithoutExtension(path.Replace('\\', '/'));
		}
	}
}
