using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetupComplete_v590ext_IEs
    {
        public  static void FormatIE(this ASN1.IeRRCConnectionSetupComplete_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapability_v590ext != null)
            {
                formatData.BeginIE("ue-RadioAccessCapability-v590ext", ASN1Text.IeUE_RadioAccessCapability_v590ext.GetValueText(ie.Optionalue_RadioAccessCapability_v590ext));
                    ASN1Text.IeUE_RadioAccessCapability_v590ext.FormatIE(ie.Optionalue_RadioAccessCapability_v590ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_RATSpecificCapability_v590ext != null)
            {
                formatData.BeginIE("ue-RATSpecificCapability-v590ext", ASN1Text.IeInterRAT_UE_RadioAccessCapability_v590ext.GetValueText(ie.Optionalue_RATSpecificCapability_v590ext));
                    ASN1Text.IeInterRAT_UE_RadioAccessCapability_v590ext.FormatIE(ie.Optionalue_RATSpecificCapability_v590ext, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this ASN1.IeRRCConnectionSetupComplete_v590ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IeRRCConnectionSetupComplete_v590ext_IEs ie)
        {
            return @"RRCConnectionSetupComplete_v590ext_IEs";
        }
    }
}
