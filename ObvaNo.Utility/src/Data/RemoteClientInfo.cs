namespace ObvaNo.Data
{
    /// <summary>
    /// The address and port at which a remote client is reached.
    /// </summary>
    public class RemoteClientInfo
    {
        public string Address { get; set; }

        public int Port { get; set; }
    }
}
