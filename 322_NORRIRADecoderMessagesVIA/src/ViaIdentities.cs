using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
    /// <summary>
    /// Identities of the VIA ETS spy responses that carry CDMA and EV-DO layer-3 messages (BaseClass). Guess: no file
    /// gives their numbers; they take free numbers after the VIA ETS messages' own (0xE001 to 0xE034).
    /// </summary>
    internal static class Identities
    {
        internal static class VIA
        {
            internal const MessageIdentity VIAEtsCdmaAchMessage = (MessageIdentity)0xE040;
            internal const MessageIdentity VIAEtsCdmaPchMessage = (MessageIdentity)0xE041;
            internal const MessageIdentity VIAEtsCdmaFtchMessage = (MessageIdentity)0xE042;
            internal const MessageIdentity VIAEtsCdmaRtchMessage = (MessageIdentity)0xE043;
            internal const MessageIdentity VIAEtsCdmaSchMessage = (MessageIdentity)0xE044;
            internal const MessageIdentity VIAEtsEvdoFtSignalingMessage = (MessageIdentity)0xE045;
        }
    }

    /// <summary>
    /// The spy under which VIAEtsCpSpyResponseMessage identifies the EV-DO reverse traffic channel signaling
    /// messages: the RCP OTA message spy (6515, as 130's EtsCpSpyId; its forward twin, the FCP OTA message spy 6400,
    /// carries VIAEtsEvdoFtSignalingMessage).
    /// </summary>
    internal enum ViaIdentity : uint
    {
        VIAEtsCpSpyResponse = 6515,
    }

    /// <summary>
    /// Raw ETS ids under which three responses are identified, as 130's VIA equipment sends their requests:
    /// the search results active spy (144, under the CP spy response), the RFC RX/TX spy (52, under the DSPM spy
    /// response) and the get mobile id message (1329, under the ETS response).
    /// </summary>
    internal enum VIARawMessages : ushort
    {
        CpSpyResponse = 144,
        DspmSpyResponse = 52,
        CpGetalvoZoIdReq = 1329,
    }
}
