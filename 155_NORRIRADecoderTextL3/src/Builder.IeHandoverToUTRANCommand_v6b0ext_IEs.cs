using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_v6b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v6b0ext_IEs ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.Optionalue_hspa_identities != null)
            {
                formatData.BeginIE("ue-hspa-identities", ie.Optionalue_hspa_identities.GetValueText());
                {
                    ie.Optionalue_hspa_identities.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v6b0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v6b0ext_IEs ie)
        {
            return "HandoverToUTRANCommand_v6b0ext_IEs";
        }
    }
}
