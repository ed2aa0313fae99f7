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
    /// Structural component of UL-PhysChCapabilityTDD-768 at PDU Message 
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_PhysChCapabilityTDD_768
    {
        /// <summary>
        /// Formats an IE in a human readable text form suitable for information 
        /// presentation to an operator.
        /// </summary>
        /// <param name="formatData">Outputstream to receive formatted data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_768 ie, FormatData formatData, TextDecoderContext context)
        {

                formatData.BeginIE("maxTS-PerFrame", ie.maxTS_PerFrame.GetValueText());
                ie.maxTS_PerFrame.FormatIE(formatData, context);
                formatData.EndIE();

            string presValueMaxPhysChPerTimeslot = string.Empty;

            presValueMaxPhysChPerTimeslot = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaxPhysChPerTimeslotTable.Lookup(ie.maxPhysChPerTimeslot));
            formatData.AddField("maxPhysChPerTimeslot", presValueMaxPhysChPerTimeslot);

            string presValueMinimumSF = string.Empty;

            presValueMinimumSF = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MinimumSF_ULTable.Lookup(ie.minimumSF));
            formatData.AddField("minimumSF", presValueMinimumSF);

            string boolValueSupportOfPUSCH = string.Empty;

            if (ie.supportOfPUSCH == 0)
            {
                boolValueSupportOfPUSCH = "False";
            }
            else
            {
                boolValueSupportOfPUSCH = "True";
            }
            formatData.AddField("supportOfPUSCH", boolValueSupportOfPUSCH);

            string choiceString = string.Empty;

            switch (ie._choice_2)
            {
                case 0:
                    choiceString = "supported";                               
                    break;

                case 1:
                    choiceString = "unsupported";                               
                    break;
                default:
                    choiceString = "ERROR Unknown choice";
                    break;
            }
            formatData.AddField("tdd384-edch", choiceString);

            if(ie.Optionalsupported != null)
            {

                formatData.AddField("tdd-edch-PhysicalLayerCategory", (object)ie.Optionalsupported.tdd_edch_PhysicalLayerCategory);
            }
           
        }

		/// <summary>
		/// Presents the effective value of an IE on a user presentable string form.
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>A string</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_768 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The IE identity
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>The IE:s name</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityTDD_768 ie)
		{
			return "UL_PhysChCapabilityTDD_768";
		}
    }
}
