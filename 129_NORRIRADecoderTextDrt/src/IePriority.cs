/*
 * Extension methods that format a DRT priority information element. FormatIE wraps the element's
 * single na sub-element in its own named IE and delegates its contents to IeDummyIE.
 */
namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePriority
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IePriority ie, FormatData formatData, TextDecoderContext context)
        {
            // The nested IE takes its value text from IeDummyIE for the na member.
            formatData.BeginIE(gnga8s.qfuvok("", 12883), IeDummyIE.GetValueText(ie.na));
            IeDummyIE.FormatIE(ie.na, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// The priority element itself shows no value text; its content appears only through the
        /// nested IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IePriority ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IePriority ie)
        {
            return gnga8s.qfuvok("", 33688);
        }
    }
}
