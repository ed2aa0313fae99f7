using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType3_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalmapping_LCR != null)
            {
                formatData.BeginIE("mapping-LCR", IeMapping_LCR_r4.GetValueText(ie.Optionalmapping_LCR));
                IeMapping_LCR_r4.FormatIE(ie.Optionalmapping_LCR, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v4b0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v4b0ext_IEs ie)
        {
            return "SysInfoType3_v4b0ext_IEs";
        }
    }
}
