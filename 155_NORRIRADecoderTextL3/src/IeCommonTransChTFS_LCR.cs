using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeCommonTransChTFS_LCR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonTransChTFS_LCR ie, FormatData formatData, TextDecoderContext context)
        {
                string tmpStr = string.Empty;
                if (ie._choice_2 == 0)
                {
                    tmpStr = @"tti5";
                }
                else
                if (ie._choice_2 == 1)
                {
                    tmpStr = @"tti10";
                }
                else
                if (ie._choice_2 == 2)
                {
                    tmpStr = @"tti20";
                }
                else
                if (ie._choice_2 == 3)
                {
                    tmpStr = @"tti40";
                }
                else
                if (ie._choice_2 == 4)
                {
                    tmpStr = @"tti80";
                }
                else
                if (ie._choice_2 == 5)
                {
                    tmpStr = @"dynamic";
                }
                else
                {
                    tmpStr = @"ERROR Unknown choice";
                }
                formatData.AddField("tti", tmpStr);
            if(ie.Optionaltti5 != null){
                formatData.BeginIE("tti5", ie.Optionaltti5.GetValueText());
                ie.Optionaltti5.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaltti10 != null){
                formatData.BeginIE("tti10", ie.Optionaltti10.GetValueText());
                ie.Optionaltti10.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaltti20 != null){
                formatData.BeginIE("tti20", ie.Optionaltti20.GetValueText());
                ie.Optionaltti20.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaltti40 != null){
                formatData.BeginIE("tti40", ie.Optionaltti40.GetValueText());
                ie.Optionaltti40.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaltti80 != null){
                formatData.BeginIE("tti80", ie.Optionaltti80.GetValueText());
                ie.Optionaltti80.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaldynamic != null){
                formatData.BeginIE("dynamic", ie.Optionaldynamic.GetValueText());
                ie.Optionaldynamic.FormatIE(formatData, context);
                formatData.EndIE();
            }
                formatData.BeginIE("semistaticTF-Information", ie.semistaticTF_Information.GetValueText());
                ie.semistaticTF_Information.FormatIE(formatData, context);
                formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonTransChTFS_LCR ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonTransChTFS_LCR ie)
        {
            return "CommonTransChTFS_LCR";
        }
    } // class
} // ns
