using System;
using System.Globalization;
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

        private static CultureInfo currentLanguage = new CultureInfo("en");

        public static event EventHandler<string> LanguageChanged;

        /// <summary>
        /// The language that GetString answers in, English at start; setting it raises LanguageChanged
        /// with the language's name.
        /// </summary>
        public static CultureInfo CurrentLanguage
        {
            get => currentLanguage;
            set
            {
                currentLanguage = value;
                LanguageChanged?.Invoke(null, value.Name);
            }
        }

        /// <summary>
        /// The product name that the build file sets.
        /// </summary>
        public static string ProductName => typeof(LanguageService).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        public static string GetString(string key)
        {
            return strings.GetString(key, currentLanguage);
        }
    }
}
