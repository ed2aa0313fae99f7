using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeForbiddenAffectCell_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCell_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceValue = string.Empty;
            if(ie._choice_2 == 0)
            {
                choiceValue = "fdd";
            }
            else if(ie._choice_2 == 1)
            {
                choiceValue = "tdd";
            }
            else
            {
                choiceValue = "ERROR Unknown choice";
            }
            formatData.AddField("ForbiddenAffectCell-r4", choiceValue);
            if(ie.Optionalfdd != null)
            {
                formatData.BeginIE("fdd", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd));
                IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaltdd != null)
            {
                formatData.BeginIE("tdd", IePrimaryCCPCH_Info_r4.GetValueText(ie.Optionaltdd));
                IePrimaryCCPCH_Info_r4.FormatIE(ie.Optionaltdd, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCell_r4 ie)
        {
            var retVal = string.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCell_r4 ie)
        {
            return "ForbiddenAffectCell_r4";
        }

    }
}
