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
    public static class IeUpdateResult
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUpdateResult ie, FormatData formatData, TextDecoderContext context)
        {
			// Fop : FollowOnProceed
			formatData.AddField(@"Follow-On Proceed Value", string.Format("({0}) {1}", ie.Fop, Tables.FollowOnProceedTable.Lookup(ie.Fop)));

			// UpdateResultValue : UpdateResultValue
			formatData.AddField(@"Update Result Value", string.Format("({0}) {1}", ie.UpdateResultValue, Tables.UpdateResultValueTable.Lookup(ie.UpdateResultValue)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUpdateResult ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUpdateResult ie)
        {
            return "Update result";
        }
    }
}
