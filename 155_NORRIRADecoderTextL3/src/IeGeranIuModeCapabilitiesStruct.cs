using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
/// Contains formatting of 'IeGeranIuModeCapabilitiesStruct'.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGeranIuModeCapabilitiesStruct
{
    /// <summary>
    /// Information Element formatting of 'IeGeranIuModeCapabilitiesStruct'.
    /// </summary>
    /// <param name="ie">Information Element to add to formatting</param>
    /// <param name="formatData">Handling the formatting</param>
    /// <param name="context">The context</param>
    /// <remarks>Will expand all children</remarks>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeranIuModeCapabilitiesStruct ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("FLO Iu Capability", string.Format("({0}) {1}", ie.FloIuCapability, NORRIRA.Decoder.Text.L3.Tables.FloIuCapabilityTable.Lookup(ie.FloIuCapability)));
    }

        /// <summary>
        /// Value as text for 'IeGeranIuModeCapabilitiesStruct'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Text representation</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeranIuModeCapabilitiesStruct ie)
        {
           return string.Empty;
        }

        /// <summary>
        /// Name of Information Element 'IeGeranIuModeCapabilitiesStruct'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Name of Element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeranIuModeCapabilitiesStruct ie)
        {
           return "GERAN Iu Mode Capabilities Struct";
        }


}

}
