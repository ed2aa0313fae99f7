using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketZoneIdBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IePacketZoneIdBlock ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
			if ( ie.OptionalPZ_IDIncluded != null ) {
				formatData.AddField( "OptionalPZ_IDIncluded", ie.OptionalPZ_IDIncluded.PACKET_ZONE_ID );

				if ( ie.OptionalPZ_IDIncluded.OptionalPZIDHystParameters != null && ie.OptionalPZ_IDIncluded.OptionalPZIDHystParameters.OptionalPZ_HYSTIncluded != null ) {
					formatData.AddField( "OptionalPZ_HYSTIncluded", ie.OptionalPZ_IDIncluded.OptionalPZIDHystParameters.OptionalPZ_HYSTIncluded.PZ_HYST_ENABLED);

					if ( ie.OptionalPZ_IDIncluded.OptionalPZIDHystParameters.OptionalPZ_HYSTIncluded.OptionalPZ_HYST_INFO_INCL != null ) {
						formatData.AddField( "PZ_HYST_LIST_LEN", ie.OptionalPZ_IDIncluded.OptionalPZIDHystParameters.OptionalPZ_HYSTIncluded.OptionalPZ_HYST_INFO_INCL.PZ_HYST_LIST_LEN);
						formatData.AddField( "PZ_HYST_ACT_TIMER", ie.OptionalPZ_IDIncluded.OptionalPZIDHystParameters.OptionalPZ_HYSTIncluded.OptionalPZ_HYST_INFO_INCL.PZ_HYST_ACT_TIMER);
						formatData.AddField( "PZ_HYST_TIMER_MUL", ie.OptionalPZ_IDIncluded.OptionalPZIDHystParameters.OptionalPZ_HYSTIncluded.OptionalPZ_HYST_INFO_INCL.PZ_HYST_TIMER_MUL);
						formatData.AddField( "PZ_HYST_TIMER_EXP", ie.OptionalPZ_IDIncluded.OptionalPZIDHystParameters.OptionalPZ_HYSTIncluded.OptionalPZ_HYST_INFO_INCL.PZ_HYST_TIMER_EXP);
					}
				}
			}
        }

        /// <summary>
        /// Returns text of only value of given IE.
        /// </summary>
        /// <param name="ie">Instance of IePacketZoneIdBlock.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IePacketZoneIdBlock ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IePacketZoneIdBlock ie)
        {
            return "IePacketZoneIdBlock";
        }
    }
}
