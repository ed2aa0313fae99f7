// Written: the values of the E (extension) bit that the RLC header and status PDU extension lists stop at; it stood
// nowhere. As 3GPP TS 36.322, 0 says that no further field follows.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class EChain
    {
        internal const byte NoNextField = 0;
    }
}
