using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType6_va80ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_va80ext_IEs ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalmultipleFrequencyBandIndicatorListFDD != null)
            {
                formatData.BeginIE("multipleFrequencyBandIndicatorListFDD", IeMultipleFrequencyBandIndicatorListFDD.GetValueText(ie.OptionalmultipleFrequencyBandIndicatorListFDD));

                IeMultipleFrequencyBandIndicatorListFDD.FormatIE(ie.OptionalmultipleFrequencyBandIndicatorListFDD, formatData, context);

                formatData.EndIE();
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_va80ext_IEs ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_va80ext_IEs ie)
        {
            return "SysInfoType6_va80ext_IEs";

        }
    }
}
