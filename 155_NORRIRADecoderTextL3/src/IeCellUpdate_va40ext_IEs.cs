using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdate_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
    
            if (ie.OptionalsecurityRevertStatusIndicator != null)
            {
                    string valueText = string.Empty;
                    if (ie.OptionalsecurityRevertStatusIndicator.securityRevertStatusIndicator == 0)
                    {valueText = "revertedBack";}
                    else if (ie.OptionalsecurityRevertStatusIndicator.securityRevertStatusIndicator == 1)
                    {valueText = "normalOperation";}
                    else 
                    {valueText = "ERROR Unknown enum";}
            
                    formatData.AddField("securityRevertStatusIndicator", valueText);
            }
    
            if (ie.OptionalloggedMeasAvailable != null)
            {
                formatData.BeginIE("loggedMeasAvailable: true", ie.OptionalloggedMeasAvailable.GetValueText());
                ie.OptionalloggedMeasAvailable.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.OptionalloggedANRResultsAvailable != null)
            {
                formatData.BeginIE("loggedANRResultsAvailable: true", ie.OptionalloggedANRResultsAvailable.GetValueText());
                ie.OptionalloggedANRResultsAvailable.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_va40ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_va40ext_IEs ie)
        {
            return "CellUpdate_va40ext_IEs";
        }
    }
}
