using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Structural component of InterRATReportingQuantity at PDU Message 
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATReportingQuantity
    {
        /// <summary>
        /// Formats an IE in a human readable text form suitable for information 
        /// presentation to an operator.
        /// </summary>
        /// <param name="formatData">Outputstream to receive formatted data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity ie, FormatData formatData, TextDecoderContext context)
        {
            string boolValueUtran_EstimatedQuality = string.Empty;

            if (ie.utran_EstimatedQuality == 0)
            {
                boolValueUtran_EstimatedQuality = "False";
            }
            else
            {
                boolValueUtran_EstimatedQuality = "True";
            }
            formatData.AddField("utran-EstimatedQuality", boolValueUtran_EstimatedQuality);

            string choiceString = string.Empty;

            switch (ie._choice_2)
            {
                case 0:
                    choiceString = "gsm";                               
                    break;
                default:
                    choiceString = "ERROR Unknown choice";
                    break;
            }
            formatData.AddField("ratSpecificInfo", choiceString);

            if(ie.Optionalgsm != null)
            {

                string boolValueDummy = string.Empty;

                if (ie.Optionalgsm.dummy == 0)
                {
                    boolValueDummy = "False";
                }
                else
                {
                    boolValueDummy = "True";
                }
                formatData.AddField("dummy", boolValueDummy);

                string boolValueDummy2 = string.Empty;

                if (ie.Optionalgsm.dummy2 == 0)
                {
                    boolValueDummy2 = "False";
                }
                else
                {
                    boolValueDummy2 = "True";
                }
                formatData.AddField("dummy2", boolValueDummy2);

                string boolValueGsm_Carrier_RSSI = string.Empty;

                if (ie.Optionalgsm.gsm_Carrier_RSSI == 0)
                {
                    boolValueGsm_Carrier_RSSI = "False";
                }
                else
                {
                    boolValueGsm_Carrier_RSSI = "True";
                }
                formatData.AddField("gsm-Carrier-RSSI", boolValueGsm_Carrier_RSSI);
            }
           
        }

		/// <summary>
		/// Presents the effective value of an IE on a user presentable string form.
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>A string</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The IE identity
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>The IE:s name</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATReportingQuantity ie)
		{
			return "InterRATReportingQuantity";
		}
    }
}
