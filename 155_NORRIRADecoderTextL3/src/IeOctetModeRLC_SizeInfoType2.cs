using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOctetModeRLC_SizeInfoType2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOctetModeRLC_SizeInfoType2 ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceValue = string.Empty;
            if(ie._choice_2 == 0)
            {
                choiceValue = "sizeType1";
            }
            else if(ie._choice_2 == 1)
            {
                choiceValue = "sizeType2";
            }
            else if(ie._choice_2 == 2)
            {
                choiceValue = "sizeType3";
            }
            else
            {
                choiceValue = "ERROR Unknown choice";
            }
            formatData.AddField("OctetModeRLC-SizeInfoType2", choiceValue);
            byte? sizeType1Value = ie.OptionalsizeType1;
            if((int?)sizeType1Value != null)
            {
                formatData.AddField("sizeType1", ie.OptionalsizeType1);
            }
            byte? sizeType2Value = ie.OptionalsizeType2;
            if((int?)sizeType2Value != null)
            {
                formatData.AddField("sizeType2", ie.OptionalsizeType2);
            }
            byte? sizeType3Value = ie.OptionalsizeType3;
            if((int?)sizeType3Value != null)
            {
                formatData.AddField("sizeType3", ie.OptionalsizeType3);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOctetModeRLC_SizeInfoType2 ie)
        {
            var retVal = string.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOctetModeRLC_SizeInfoType2 ie)
        {
            return "OctetModeRLC_SizeInfoType2";
        }

    }
}
