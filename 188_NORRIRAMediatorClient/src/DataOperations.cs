namespace NORRIRA.Mediator.Client
{
    /// <summary>
    /// The requests of the protected store, written from its caller (ProtectedStoreClient.ReadProtected).
    /// </summary>
    internal static class DataOperations
    {
        internal static class Requests
        {
            internal const string ReadData = "ReadData";
        }
    }
}
