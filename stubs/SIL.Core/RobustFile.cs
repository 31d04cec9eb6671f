// Stand-in for SIL.Core's SIL.IO.RobustFile: only the member that OseCommon calls.
using System.IO;

namespace SIL.IO
{
	public static class RobustFile
	{
		/// <summary>Creates or overwrites the file and returns its open stream.</summary>
		public static FileStream Create(string path)
		{
			return File.Create(path);
		}
	}
}
