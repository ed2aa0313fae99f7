namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    /// <summary>
    /// The answer of the authentication handshake that a client hands to whoever asked for it: whether the
    /// connection to the mediator service passed it. Written from its callers (the licence client proxy).
    /// </summary>
    internal sealed class AuthMessage
    {
        internal AuthMessage(bool success)
        {
            Success = success;
        }

        internal bool Success { get; private set; }
    }
}
