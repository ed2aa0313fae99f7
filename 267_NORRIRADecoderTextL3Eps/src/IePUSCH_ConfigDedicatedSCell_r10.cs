using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_ConfigDedicatedSCell_r10
    {
        public static void FormatIE(this Messages.L3Eps.IePUSCH_ConfigDedicatedSCell_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalgroupHoppingDisabled_r10 != null)
            {
                formatData.BeginIE("groupHoppingDisabled-r10", IeDummyIE.GetValueText(ie.OptionalgroupHoppingDisabled_r10));
                IeDummyIE.FormatIE(ie.OptionalgroupHoppingDisabled_r10, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldmrs_WithOCC_Activated_r10 != null)
            {
                formatData.BeginIE("dmrs-WithOCC-Activated-r10", IeDummyIE.GetValueText(ie.Optionaldmrs_WithOCC_Activated_r10));
                IeDummyIE.FormatIE(ie.Optionaldmrs_WithOCC_Activated_r10, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IePUSCH_ConfigDedicatedSCell_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IePUSCH_ConfigDedicatedSCell_r10 ie)
        {
            return "PUSCH-ConfigDedicatedSCell-r10";
        }
    }
}
