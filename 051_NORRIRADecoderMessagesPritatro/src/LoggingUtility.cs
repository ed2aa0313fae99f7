namespace NORRIRA.Core.Utils.Logger
{
    /// <summary>
    /// The logging helpers that two Pritatro reports import statically; it stood nowhere, and they call none of its
    /// members.
    /// </summary>
    public static class LoggingUtility
    {
    }
}
