using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IePhyChannelHsEagchDlDescription
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelHsEagchDlDescription
    {
        public static void FormatIE(this Messages.BraneNia.IePhyChannelHsEagchDlDescription ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"PrimaryScramblingCode
"
, ie.PrimaryScramblingCode);
            formatData.AddField(@"EagchChannelisationCode
"
, ie.EagchChannelisationCode);
        }

        public static string GetValueText(this Messages.BraneNia.IePhyChannelHsEagchDlDescription ie)
        {
            return string.Empty;
        }


        public static string GetName(this Messages.BraneNia.IePhyChannelHsEagchDlDescription ie)
        {
            return @"PhyChannelHsEagchDlDescription";
        }
    }
}
