namespace PELDEBEX.Client.Access.Proxy
{
    /// <summary>
    /// The client's proxy to the server.
    /// </summary>
    public static class ServerProvider
    {
        public static IClientImpl Server { get; }
    }
}
