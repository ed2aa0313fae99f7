#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRoutingAreaIdentification2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification2 ie, FormatData formatData, TextDecoderContext context)
        {
			// Rai : RoutingAreaIdentification
            IeRoutingAreaIdentification.FormatIE(ie.Rai, formatData, context);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification2 ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification2 ie)
        {
            return "Routing Area Identification";
        }
    }
}
