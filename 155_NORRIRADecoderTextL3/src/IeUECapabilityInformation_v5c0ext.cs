using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUECapabilityInformation_v5c0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v5c0ext ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionalue_RadioAccessCapability_v5c0ext != null) {{ 
                
                formatData.BeginIE("ue-RadioAccessCapability-v5c0ext", ie.Optionalue_RadioAccessCapability_v5c0ext.GetValueText());
                ie.Optionalue_RadioAccessCapability_v5c0ext.FormatIE(formatData, context);
                formatData.EndIE();
            }} 
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v5c0ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v5c0ext ie)
        {
            return "UECapabilityInformation_v5c0ext";
        }
    }
}
