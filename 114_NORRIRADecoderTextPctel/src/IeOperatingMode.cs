using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOperatingMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeOperatingMode ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string operatingModeLkpValue = string.Empty;
            operatingModeLkpValue = String.Format("{0}",NORRIRA.Decoder.Text.Pctel.Tables.OperatingModeValueTable.Lookup(ie.Value));
            formatData.AddField("Value", operatingModeLkpValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeOperatingMode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeOperatingMode ie)
        {
            return "Operating Mode";
        }

    }
}
