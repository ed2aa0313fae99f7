using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'CSG_ProximityIndicationCapability' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSG_ProximityIndicationCapability
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCSG_ProximityIndicationCapability ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.OptionalsupportOfIntraFreqProximityIndication != null)
			{
				formatData.BeginIE("supportOfIntraFreqProximityIndication: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfIntraFreqProximityIndication));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfIntraFreqProximityIndication, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalsupportOfInterFreqProximityIndication != null)
			{
				formatData.BeginIE("supportOfInterFreqProximityIndication: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfInterFreqProximityIndication));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfInterFreqProximityIndication, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalsupportOfE_UtraProximityIndication != null)
			{
				formatData.BeginIE("supportOfE-UtraProximityIndication: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfE_UtraProximityIndication));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfE_UtraProximityIndication, formatData, context);
				formatData.EndIE();
			}

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCSG_ProximityIndicationCapability ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCSG_ProximityIndicationCapability ie)
        {
            return "CSG_ProximityIndicationCapability";
        }

    }
}
