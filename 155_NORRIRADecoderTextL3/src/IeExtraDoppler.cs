using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtraDoppler
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtraDoppler ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("dopplerFirstOrder", ie.dopplerFirstOrder);
            string valueText = string.Empty;
            
            if (ie.dopplerUncertainty == 0)
            {
                valueText = "dopU40";
            }
            else if (ie.dopplerUncertainty == 1)
            {
                valueText = "dopU20";
            }
            else if (ie.dopplerUncertainty == 2)
            {
                valueText = "dopU10";
            }
            else if (ie.dopplerUncertainty == 3)
            {
                valueText = "dopU5";
            }
            else if (ie.dopplerUncertainty == 4)
            {
                valueText = "dopU2-5";
            }
            else if (ie.dopplerUncertainty == 5)
            {
                valueText = "spare3";
            }
            else if (ie.dopplerUncertainty == 6)
            {
                valueText = "spare2";
            }
            else if (ie.dopplerUncertainty == 7)
            {
                valueText = "spare1";
            }
            else
            {
                valueText = "ERROR Unknown enum";
            }

            formatData.AddField("dopplerUncertainty", valueText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtraDoppler ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtraDoppler ie)
        {
            return "ExtraDoppler";
        }
    }
}
