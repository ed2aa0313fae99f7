using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
/// Contains formatting of 'IeMsClassmark3_A5Bits'.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMsClassmark3_A5Bits
{
    /// <summary>
    /// Information Element formatting of 'IeMsClassmark3_A5Bits'.
    /// </summary>
    /// <param name="ie">Information Element to add to formatting</param>
    /// <param name="formatData">Handling the formatting</param>
    /// <param name="context">The context</param>
    /// <remarks>Will expand all children</remarks>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsClassmark3_A5Bits ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("A5/7", string.Format("({0}) {1}", ie.A5_7, NORRIRA.Decoder.Text.L3.Tables.A5_7Table.Lookup(ie.A5_7)));
        formatData.AddField("A5/6", string.Format("({0}) {1}", ie.A5_6, NORRIRA.Decoder.Text.L3.Tables.A5_6Table.Lookup(ie.A5_6)));
        formatData.AddField("A5/5", string.Format("({0}) {1}", ie.A5_5, NORRIRA.Decoder.Text.L3.Tables.A5_5Table.Lookup(ie.A5_5)));
        formatData.AddField("A5/4", string.Format("({0}) {1}", ie.A5_4, NORRIRA.Decoder.Text.L3.Tables.A5_4Table.Lookup(ie.A5_4)));
    }

        /// <summary>
        /// Value as text for 'IeMsClassmark3_A5Bits'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Text representation</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsClassmark3_A5Bits ie)
        {
           return string.Empty;
        }

        /// <summary>
        /// Name of Information Element 'IeMsClassmark3_A5Bits'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Name of Element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsClassmark3_A5Bits ie)
        {
           return "A5 Bits";
        }


}

}
