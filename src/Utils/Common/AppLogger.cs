using System;
using Microsoft.Extensions.Logging;

namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// The client's one logger factory; it writes to the console, the category being the type's full name.
    /// </summary>
    public static class AppLogger
    {
        private static readonly ILoggerFactory factory = LoggerFactory.Create(builder => builder.AddConsole());

        public static ILogger CreateLogger(Type type)
        {
            return factory.CreateLogger(type);
        }
    }
}
