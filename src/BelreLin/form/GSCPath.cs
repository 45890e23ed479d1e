/*
 * Builds temporary file paths: the system temp directory, and a new .png file name inside it made
 * from Common.CreateGuid.
 */
using System.IO;

namespace BelreLin.form
{
    class GSCPath
    {
        public static string W_6ad2d1ca06594e559972dcf222d3c677_W()
		{
			return Path.GetTempPath();
		}

        public static string W_821db88d2492480cb6bdc9d9481e98f2_W()
		{
			return Path.Combine(W_6ad2d1ca06594e559972dcf222d3c677_W(), Common.CreateGuid() + ".png");
		}
    }
}
