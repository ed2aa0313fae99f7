using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_SHO_DCH_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SHO_DCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("dsch-RadioLinkIdentifier", IeDSCH_RadioLinkIdentifier.GetValueText(ie.dsch_RadioLinkIdentifier));
            IeDSCH_RadioLinkIdentifier.FormatIE(ie.dsch_RadioLinkIdentifier, formatData, context);
            formatData.EndIE();

            if (ie.Optionalrl_IdentifierList != null)
            {
                formatData.BeginIE("rl-IdentifierList", IeRL_IdentifierList.GetValueText(ie.Optionalrl_IdentifierList));
                IeRL_IdentifierList.FormatIE(ie.Optionalrl_IdentifierList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SHO_DCH_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SHO_DCH_Info ie)
        {
            return "PDSCH_SHO_DCH_Info";
        }
    }
}
