using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_PhysicalCellIdentity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_PhysicalCellIdentity ie, FormatData formatData, TextDecoderContext context)
        {
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_PhysicalCellIdentity ie)
        {
            string value = string.Empty;
            value = string.Format("{0}", ie.EUTRA_PhysicalCellIdentity);
            return value;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_PhysicalCellIdentity ie)
        {
            return "EUTRA_PhysicalCellIdentity";
        }
    }
}
