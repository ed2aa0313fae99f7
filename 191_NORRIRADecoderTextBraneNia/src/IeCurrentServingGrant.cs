using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeCurrentServingGrant
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCurrentServingGrant
    {
        public static void FormatIE(this Messages.BraneNia.IeCurrentServingGrant ie, FormatData formatData, TextDecoderContext context)
        {
            string CurrentServingGrantValue = string.Empty;
            if(38 == ie.CurrentServingGrantValue)
            {
                CurrentServingGrantValue = @"inactive (0)";
            }
            else
            {
                CurrentServingGrantValue = string.Format(@"{0} dB", ie.CurrentServingGrantValue);
            }

            formatData.AddField(@"CurrentServingGrant
", CurrentServingGrantValue
);
        }

        public static string GetValueText(this Messages.BraneNia.IeCurrentServingGrant ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeCurrentServingGrant ie)
        {
            return @"CurrentServingGrant";
        }
    }
}
