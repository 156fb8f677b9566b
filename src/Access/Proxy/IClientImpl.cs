namespace PELDEBEX.Client.Access.Proxy
{
    /// <summary>
    /// The server's calls that the client reaches through ServerProvider.Server.
    /// </summary>
    public interface IClientImpl
    {
        IBandwidthTest BandwidthTest { get; }
    }
}
