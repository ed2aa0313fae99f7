using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType12_va80ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_va80ext_IEs ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.OptionalmultipleFrequencyInfoListFDD != null)
            {
                formatData.BeginIE("multipleFrequencyInfoListFDD", ie.OptionalmultipleFrequencyInfoListFDD.GetValueText());
                {
                    ie.OptionalmultipleFrequencyInfoListFDD.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_va80ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_va80ext_IEs ie)
        {
            return "SysInfoType12_va80ext_IEs";
        }
    }
}
