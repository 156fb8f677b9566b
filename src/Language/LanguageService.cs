using System;
using System.Reflection;
using System.Resources;

namespace PELDEBEX.Client.Language
{
    /// <summary>
    /// The client's texts, read from Strings.resx, and the event raised when the language changes.
    /// </summary>
    public static class LanguageService
    {
        private static readonly ResourceManager strings = new ResourceManager("PELDEBEX.Client.Bandwidth.Test.Language.Strings", typeof(LanguageService).Assembly);

        public static event EventHandler<string> LanguageChanged;

        /// <summary>
        /// The product name that the build file sets.
        /// </summary>
        public static string ProductName => typeof(LanguageService).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        public static string GetString(string key)
        {
            return strings.GetString(key);
        }
    }
}
