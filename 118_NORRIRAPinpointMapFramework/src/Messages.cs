namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    /// Messages of the map properties reader and writer. The texts are not known, so each member
    /// gives its key.
    /// </summary>
    internal static class Messages
    {
        internal const string EmptyFileNameMessage = "EmptyFileNameMessage";

        internal const string ErrorMapProperties = "ErrorMapProperties";
    }
}
