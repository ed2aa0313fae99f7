namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAgentUeVersionResponseContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeAgentUeVersionResponseContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(" VersionV", ie.VersionV);
            formatData.AddField(" VersionR", ie.VersionR);
            formatData.AddField(" VersionC", ie.VersionC);
            formatData.AddField(" VersionB", ie.VersionB);
            formatData.AddField(" VersionSpc", ie.VersionSpc);
            formatData.AddField(" HardwareVersion", ie.HardwareVersion);
            formatData.AddField(" ProductNumber", ie.ProductNumber);
            formatData.AddField("MajorVersion", ie.MajorVersion);
            formatData.AddField("MinorVersion", ie.MinorVersion);
            formatData.AddField("RevisionVersion", ie.RevisionVersion);
            formatData.AddField("BuildVersion", ie.BuildVersion);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAgentUeVersionResponseContents ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAgentUeVersionResponseContents ie)
        {
            return "AgentUeVersionResponseContents";
        }
    }
}
