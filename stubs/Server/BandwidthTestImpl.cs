// Stand-in for the server's side of the bandwidth test: answers pings, sends and takes the bytes.
using System;
using PELDEBEX.Client.Access.Proxy;

namespace PELDEBEX.Server.Stub
{
    public class BandwidthTestImpl : MarshalByRefObject, IBandwidthTest
    {
        public void PingTest()
        {
        }

        public byte[] DownloadTest(int size)
        {
            return new byte[size];
        }

        public void UploadTest(byte[] data)
        {
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
