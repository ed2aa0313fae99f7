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
        Invalid = 255
    }
}
