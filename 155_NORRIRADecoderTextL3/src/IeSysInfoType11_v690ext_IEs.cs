using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType11_v690ext_IEs 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", Text.L3.IeDummy_InterFreqRACHReportingInfo.GetValueText(ie.Optionaldummy));
                Text.L3.IeDummy_InterFreqRACHReportingInfo.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v690ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v690ext_IEs ie)
        {
            return "SysInfoType11_v690ext_IEs";
        }
    }
}
