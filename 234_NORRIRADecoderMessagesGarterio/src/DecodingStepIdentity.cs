using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Garterio
{
    /// <summary>
    /// The producer whose frames this decoding step reads as its own (the one the identification decoder registers):
    /// GarterioBaseMessage hands that producer's internal reports on to the internal decoder. Written from its caller
    /// (a guess: it stood nowhere).
    /// </summary>
    internal static class DecodingStepIdentity
    {
        internal const ProducerIdentity Identity = ProducerIdentity.GarterioUe;
    }
}
