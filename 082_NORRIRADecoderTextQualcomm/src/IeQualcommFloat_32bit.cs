using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeQualcommFloat_32bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFloat_32bit ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFloat_32bit ie)
        {
            string retVal = string.Empty;
            if (ie.Optionalvalue_x1K != null)
            {
                retVal = string.Format("{0:f0}", (ie.Optionalvalue_x1K.value_x1K / 1000.0));
            }
            else
            {
                retVal = "Optional Value is NULL";
            }

            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFloat_32bit ie)
        {
            return "float_32bit";
        }
    }
}
