// Stand-in for the host program's path helpers, which are not available here.
using System.IO;
namespace A
{
	public static class PathUtil
	{
		/// <summary>
		/// Joins folder and name.
		/// </summary>
		public static string A(string folder, string name)
		{
			return Path.Combine(folder, name);
		}
		/// <summary>
		/// The folder that holds path, relative to root.
		/// </summary>
		public static string a(string root, string path)
		{
			return Path.GetRelativePath(root, Path.GetDirectoryName(path));
		}
	}
}
