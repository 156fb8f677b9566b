namespace PELDEBEX.Client.Access.Proxy
{
    /// <summary>
    /// The server's side of the bandwidth test.
    /// </summary>
    public interface IBandwidthTest
    {
        void PingTest();

        byte[] DownloadTest(int size);

        void UploadTest(byte[] data);
    }
}
