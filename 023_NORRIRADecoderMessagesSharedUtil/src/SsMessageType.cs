using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum SsMessageType : int
    {
        ReleaseCompleteSs = 42,
        SacchFiller,
        FacilitySs = 58,
        RegisterSs,
        // The names that NORRIRA.Decoder.Text.SharedUtility's SsMessageTypeTable gives the same types; the release
        // complete with the send sequence bit set (TS 24.007 11.2.3.2.3) is told apart as the network's.
        ReleaseComplete = ReleaseCompleteSs,
        Facility = FacilitySs,
        RegisterRequest = RegisterSs,
        ReleaseCompleteNetwork = ReleaseCompleteSs | 0x40
    }
}
