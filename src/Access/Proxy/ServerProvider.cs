using System;
using System.Configuration;

namespace PELDEBEX.Client.Access.Proxy
{
    /// <summary>
    /// The client's proxy to the server, reached by .NET Remoting at the ServerUrl setting; it is
    /// created once, on first use.
    /// </summary>
    public static class ServerProvider
    {
        private static IClientImpl _server;

        public static IClientImpl Server
        {
            get
            {
                if (_server == null)
                {
                    _server = (IClientImpl)Activator.GetObject(typeof(IClientImpl), ConfigurationManager.AppSettings["ServerUrl"]);
                }

                return _server;
            }
        }
    }
}
