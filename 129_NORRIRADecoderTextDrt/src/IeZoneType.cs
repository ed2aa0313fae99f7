using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeZoneType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeZoneType ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // ZONE
            formatData.AddField("ZONE", string.Format("{0} ({1})", ie.ZONE, NORRIRA.Decoder.Text.Drt.Tables.ZONE_ENUMTable.Lookup(ie.ZONE)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeZoneType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeZoneType ie)
        {
            return "zone_type";
        }
    }
}
