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
    public static class IeRequestedMsInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRequestedMsInformation ie, FormatData formatData, TextDecoderContext context)
        {
			// Irat : RMSI_Irat
			formatData.AddField(@"I-RAT", string.Format("({0}) {1}", ie.Irat, Tables.RMSI_IratTable.Lookup(ie.Irat)));

			// Irat2 : RMSI_Irat2
			formatData.AddField(@"I-RAT2", string.Format("({0}) {1}", ie.Irat2, Tables.RMSI_Irat2Table.Lookup(ie.Irat2)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRequestedMsInformation ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRequestedMsInformation ie)
        {
            return "Requested MS Information";
        }
    }
}
