// Stand-in for the server's client object: hands out its bandwidth test object.
using System;
using PELDEBEX.Client.Access.Proxy;

namespace PELDEBEX.Server.Stub
{
    public class ClientImpl : MarshalByRefObject, IClientImpl
    {
        public IBandwidthTest BandwidthTest { get; } = new BandwidthTestImpl();

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
