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
    public static class IeDL_TM_RLC_Mode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TM_RLC_Mode ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;
            
            if (ie.segmentationIndication == 0)
            {
                valueText = "False";
            }
            else
            {
                valueText = "True";
            }

            formatData.AddField("segmentationIndication", valueText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TM_RLC_Mode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TM_RLC_Mode ie)
        {
            return "DL_TM_RLC_Mode";
        }
    }
}
