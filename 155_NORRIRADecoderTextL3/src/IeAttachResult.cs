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
    public static class IeAttachResult
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAttachResult ie, FormatData formatData, TextDecoderContext context)
        {
			// Fop : FollowOnProceed
			formatData.AddField(@"Follow-On Proceed Value", string.Format("({0}) {1}", ie.Fop, Tables.FollowOnProceedTable.Lookup(ie.Fop)));

			// ResultOfAttach : ResultOfAttach
			formatData.AddField(@"Result of Attach", string.Format("({0}) {1}", ie.ResultOfAttach, Tables.ResultOfAttachTable.Lookup(ie.ResultOfAttach)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAttachResult ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAttachResult ie)
        {
            return "Attach Result";
        }
    }
}
