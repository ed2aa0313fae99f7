using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_v4b0ext_IEs ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.Optionalup_Ipdl_Parameters_TDD != null)
            {
                formatData.BeginIE("up-Ipdl-Parameters-TDD", ie.Optionalup_Ipdl_Parameters_TDD.GetValueText());
                {
                    ie.Optionalup_Ipdl_Parameters_TDD.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_v4b0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_v4b0ext_IEs ie)
        {
            return "SysInfoType15_v4b0ext_IEs";
        }
    }
}
