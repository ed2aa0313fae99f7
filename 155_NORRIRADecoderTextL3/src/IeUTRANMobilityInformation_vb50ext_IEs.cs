using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUTRANMobilityInformation_vb50ext_IEs
{

    public static void FormatIE(this  NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
    { 
        if (ie.OptionaldedicatedPriorityInformation != null)
        {
            formatData.BeginIE("dedicatedPriorityInformation", IeDedicatedPriorityInformation_r11.GetValueText(ie.OptionaldedicatedPriorityInformation));
      
            IeDedicatedPriorityInformation_r11.FormatIE(ie.OptionaldedicatedPriorityInformation, formatData, context);
            formatData.EndIE();
        }
    }

        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_vb50ext_IEs ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_vb50ext_IEs ie)
    {
        return "UTRANMobilityInformation_vb50ext_IEs";
    }
}
} // NORRIRA.Decoder.Text.L3
