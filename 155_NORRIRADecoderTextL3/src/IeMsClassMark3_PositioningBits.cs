using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
/// Contains formatting of 'IeMsClassMark3_PositioningBits'.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMsClassMark3_PositioningBits
{
    /// <summary>
    /// Information Element formatting of 'IeMsClassMark3_PositioningBits'.
    /// </summary>
    /// <param name="ie">Information Element to add to formatting</param>
    /// <param name="formatData">Handling the formatting</param>
    /// <param name="context">The context</param>
    /// <remarks>Will expand all children</remarks>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsClassMark3_PositioningBits ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("MS Assisted E-OTD", string.Format("({0}) {1}", ie.MS_Assisted_E_OTD, NORRIRA.Decoder.Text.L3.Tables.MS_POSITION_METHODSTable.Lookup(ie.MS_Assisted_E_OTD)));
        formatData.AddField("MS Based E-OTD", string.Format("({0}) {1}", ie.MS_Based_E_OTD, NORRIRA.Decoder.Text.L3.Tables.MS_POSITION_METHODSTable.Lookup(ie.MS_Based_E_OTD)));
        formatData.AddField("MS Assisted GPS", string.Format("({0}) {1}", ie.MS_Assisted_GPS, NORRIRA.Decoder.Text.L3.Tables.MS_POSITION_METHODSTable.Lookup(ie.MS_Assisted_GPS)));
        formatData.AddField("MS Based GPS", string.Format("({0}) {1}", ie.MS_Based_GPS, NORRIRA.Decoder.Text.L3.Tables.MS_POSITION_METHODSTable.Lookup(ie.MS_Based_GPS)));
        formatData.AddField("Conventional GPS", string.Format("({0}) {1}", ie.Conventional_GPS, NORRIRA.Decoder.Text.L3.Tables.MS_POSITION_METHODSTable.Lookup(ie.Conventional_GPS)));
    }

        /// <summary>
        /// Value as text for 'IeMsClassMark3_PositioningBits'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Text representation</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsClassMark3_PositioningBits ie)
        {
           return string.Empty;
        }

        /// <summary>
        /// Name of Information Element 'IeMsClassMark3_PositioningBits'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Name of Element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsClassMark3_PositioningBits ie)
        {
           return "MS Positioning Method";
        }


}

}
