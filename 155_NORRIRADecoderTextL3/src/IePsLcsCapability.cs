#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePsLcsCapability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePsLcsCapability ie, FormatData formatData, TextDecoderContext context)
        {
			// APC : APC
			formatData.AddField(@"APC (Additional Positioning Capabilities)", string.Format("({0}) {1}", ie.APC, Tables.AdditionalPositioningCapabilitiesTable.Lookup(ie.APC)));

			// OTD_A : SupportedNotSupported
			formatData.AddField(@"OTD-A (MS Assisted E-OTD)", string.Format("({0}) {1}", ie.OTD_A, Tables.SupportedNotSupportedTable.Lookup(ie.OTD_A)));

			// OTD_B : SupportedNotSupported
			formatData.AddField(@"OTD-B (MS Based E-OTD)", string.Format("({0}) {1}", ie.OTD_B, Tables.SupportedNotSupportedTable.Lookup(ie.OTD_B)));

			// GPS_A : SupportedNotSupported
			formatData.AddField(@"GPS-A (MS Assisted GPS)", string.Format("({0}) {1}", ie.GPS_A, Tables.SupportedNotSupportedTable.Lookup(ie.GPS_A)));

			// GPS_B : SupportedNotSupported
			formatData.AddField(@"GPS-B (MS Based GPS)", string.Format("({0}) {1}", ie.GPS_B, Tables.SupportedNotSupportedTable.Lookup(ie.GPS_B)));

			// GPS_C : SupportedNotSupported
			formatData.AddField(@"GPS-C (Conventional GPS)", string.Format("({0}) {1}", ie.GPS_C, Tables.SupportedNotSupportedTable.Lookup(ie.GPS_C)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePsLcsCapability ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePsLcsCapability ie)
        {
            return "PS LCS Capability";
        }
    }
}
