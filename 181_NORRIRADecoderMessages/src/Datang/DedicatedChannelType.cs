namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum DedicatedChannelType
    {
        TCH,
        SDCCH,
        PDCH,
        Invalid = 255,
        // Names that the Datang/Norvelio refinement (134) uses (aliases of the member they name, else new numbers; guesses).
        SDCCH45 = 256,
        UplinkTBF = 257,
    }
}
