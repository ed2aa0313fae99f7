using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
	/// Defines extension methods to decode IeHiSiliconAgentAuthorizationAckContent 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHiSiliconAgentAuthorizationAckContent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentAuthorizationAckContent ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("", ie.MajorVersion);
            formatData.AddField("", ie.MinorVersion);
            formatData.AddField("", ie.RevisionVersion);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentAuthorizationAckContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentAuthorizationAckContent ie)
        {
            return "IE_HISILICON_AGENT_AUTHORIZATION_ACK_CONTENT";
        }
    }
}
