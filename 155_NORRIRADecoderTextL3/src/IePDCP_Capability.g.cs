using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IePDCP_Capability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability ie, FormatData formatData, TextDecoderContext context)
        {
            string losslessSRNS_RelocationSupportLabel = string.Empty;
            if (ie.losslessSRNS_RelocationSupport == 0)
            {
                losslessSRNS_RelocationSupportLabel = "False";
            }
            else
            {
                losslessSRNS_RelocationSupportLabel = "True";
            }
            formatData.AddField("losslessSRNS-RelocationSupport", losslessSRNS_RelocationSupportLabel);
            string supportForRfc2507ChoiceLabel = string.Empty;
            if (ie._choice_2 == 0)
            {
                supportForRfc2507ChoiceLabel = "notSupported";
            }
            else if (ie._choice_2 == 1)
            {
                supportForRfc2507ChoiceLabel = "supported";
            }
            else
            {
                supportForRfc2507ChoiceLabel = "ERROR Unknown choice";
            }
            formatData.AddField("supportForRfc2507", supportForRfc2507ChoiceLabel);
            if (ie.Optionalsupported != null)
            {
                string supportedLabel = string.Empty;
                supportedLabel = string.Format("{0}", MaxHcContextSpaceTable.Lookup(ie.Optionalsupported.Value));
                formatData.AddField("supported", supportedLabel);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability ie)
        {
            return "PDCP_Capability";
        }
    }
}
