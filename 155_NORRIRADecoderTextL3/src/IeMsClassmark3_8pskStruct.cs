using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
/// Contains formatting of 'IeMsClassmark3_8pskStruct'.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMsClassmark3_8pskStruct
{
    /// <summary>
    /// Information Element formatting of 'IeMsClassmark3_8pskStruct'.
    /// </summary>
    /// <param name="ie">Information Element to add to formatting</param>
    /// <param name="formatData">Handling the formatting</param>
    /// <param name="context">The context</param>
    /// <remarks>Will expand all children</remarks>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsClassmark3_8pskStruct ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("Modulation Capability", string.Format("({0}) {1}", ie.modulationCapability, NORRIRA.Decoder.Text.L3.Tables.MSCM3_EdgeModulationCapabilityTable.Lookup(ie.modulationCapability)));
        if (ie.OptionalRF_CAP1 != null)
        {
            formatData.AddField("8-PSK RF Power Capability (400/850/900)", string.Format("({0}) {1}", ie.OptionalRF_CAP1.edgeRfPowerCapability1, NORRIRA.Decoder.Text.L3.Tables.EightPskPowerCapabilityTable.Lookup(ie.OptionalRF_CAP1.edgeRfPowerCapability1)));
        }
        if (ie.OptionalRF_CAP2 != null)
        {
            formatData.AddField("8-PSK RF Power Capability (1800/1900)", string.Format("({0}) {1}", ie.OptionalRF_CAP2.edgeRfPowerCapability2, NORRIRA.Decoder.Text.L3.Tables.EightPskPowerCapabilityTable.Lookup(ie.OptionalRF_CAP2.edgeRfPowerCapability2)));
        }
    }

        /// <summary>
        /// Value as text for 'IeMsClassmark3_8pskStruct'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Text representation</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsClassmark3_8pskStruct ie)
        {
           return string.Empty;
        }

        /// <summary>
        /// Name of Information Element 'IeMsClassmark3_8pskStruct'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Name of Element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsClassmark3_8pskStruct ie)
        {
           return "8-PSK Struct";
        }


}

}
