using System.IO;

namespace PELDEBEX.Client.Global
{
    public static class Global
    {
        /// <summary>
        /// The client's temporary folder, without a trailing separator.
        /// </summary>
        public static string TempPath => Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
    }
}
