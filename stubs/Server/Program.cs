// Stand-in for the product's server: serves IClientImpl over .NET Remoting at the client's ServerUrl
// setting until it is stopped.
using System;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

namespace PELDEBEX.Server.Stub
{
    internal static class Program
    {
        private static void Main()
        {
            var url = new Uri(ConfigurationManager.AppSettings["ServerUrl"]);
            ChannelServices.RegisterChannel(new TcpChannel(url.Port), false);
            RemotingServices.Marshal(new ClientImpl(), url.AbsolutePath.TrimStart('/'));
            Console.WriteLine("Serving {0}", url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
