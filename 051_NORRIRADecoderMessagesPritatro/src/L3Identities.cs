using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// The identity of the layer 3 message that carries the identification context of a Pritatro L3 RRC report
    /// into 354's layer 3 decoders; it stood nowhere.
    /// </summary>
    internal static class L3Identities
    {
        internal const MessageIdentity Message = MessageIdentity.Layer3Message;
    }
}
