/*
 * Reads metadata of the executing assembly: its version number, and a build date taken from its
 * file's last-write time.
 */
using System;
using System.IO;
using System.Reflection;

namespace OutlookWebdesktopConnector.Common.Utils
{
    public class VersionUtil
    {
        public static string GetAssemblyBuildDate()
        {
            string filePath = GetAssemblyPath(Assembly.GetExecutingAssembly());
            return File.GetLastWriteTime(filePath).ToString();
        }

        public static string GetAssemblyPath(Assembly assembly)
        {
            // CodeBase is a URI, so LocalPath turns it into the file path that
            // File.GetLastWriteTime needs.
            return new Uri(assembly.CodeBase).LocalPath;
        }

        public static Version GetAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
