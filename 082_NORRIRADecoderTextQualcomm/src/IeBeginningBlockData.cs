using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBeginningBlockData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeBeginningBlockData ie, FormatData formatData, TextDecoderContext context) 
        {
            string ovewrite = string.Empty;
            ovewrite = string.Format("{0}", ie.Overwrite);
            formatData.AddField("Overwrite", ovewrite);

            formatData.AddField("Total Length", ie.TotalLength);

			formatData.BeginIE(IeFileAttributesStructure.GetName(ie.Attributes), IeFileAttributesStructure.GetValueText(ie.Attributes));
			IeFileAttributesStructure.FormatIE(ie.Attributes, formatData, context);
			formatData.EndIE();

            formatData.BeginIE(SharedUtility.IeLength8AsciiString_8bit.GetName(ie.FileName), SharedUtility.IeLength8AsciiString_8bit.GetValueText(ie.FileName));
            SharedUtility.IeLength8AsciiString_8bit.FormatIE(ie.FileName, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeBeginningBlockData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeBeginningBlockData ie)
        {
            return "Beginning Block Data";
        }
    }
}
