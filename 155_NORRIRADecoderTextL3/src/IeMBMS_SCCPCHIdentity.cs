using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeMBMS_SCCPCHIdentity
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_SCCPCHIdentity {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_SCCPCHIdentity ie, FormatData formatData, TextDecoderContext context)
		{
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_SCCPCHIdentity ie)
        {
            string str = string.Empty;
			str = string.Format("{0}", ie.MBMS_SCCPCHIdentity);
            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_SCCPCHIdentity ie)
        {
            return "MBMS_SCCPCHIdentity";
        }



	}
}
