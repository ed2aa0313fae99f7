namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    /// <summary>
    /// The kind of a message of the authentication handshake; the numbers are the ones the
    /// messages give their base constructor (PayloadMessage 0, AuthResponseMessage 1, GrantMessage 2).
    /// </summary>
    internal enum MessageKind
    {
        AuthenticationRequest = 0,
        AuthenticationResponse = 1,
        ClientAcknowledge = 2,
        ServerAcknowledge = 3
    }
}
