using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'SecondaryCCPCHFrameType2Info' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCCPCHFrameType2Info
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCHFrameType2Info ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("subFrameNumber", ie.subFrameNumber);
			formatData.BeginIE("dl-ChannelisationCodes", IeDL_ChannelCodes_MBSFN_IMB384.GetValueText(ie.dl_ChannelisationCodes));
			ie.dl_ChannelisationCodes.FormatIE(formatData, context);
			formatData.EndIE();
			string decodedChoiceValueText = string.Empty;

			if (ie._choice_2 == 0)
			{
				decodedChoiceValueText = "modQPSK";
			}
			else if (ie._choice_2 == 1)
			{
				decodedChoiceValueText = "mod16QAM";
			}
			else
			{
				decodedChoiceValueText = "ERROR Unknown choice";
			}

			formatData.AddField("modulation", decodedChoiceValueText);

			if (ie.Optionalmod16QAM != null)
			{
				formatData.AddField("cpich-SecCCPCH-PowerOffset", ie.Optionalmod16QAM.cpich_SecCCPCH_PowerOffset);
			}


		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCHFrameType2Info ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCHFrameType2Info ie)
        {
            return "SecondaryCCPCHFrameType2Info";
        }

    }
}
