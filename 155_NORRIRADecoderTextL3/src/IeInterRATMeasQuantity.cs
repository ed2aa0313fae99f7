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
    /// Structural component of InterRATMeasQuantity at PDU Message 
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATMeasQuantity
    {
        /// <summary>
        /// Formats an IE in a human readable text form suitable for information 
        /// presentation to an operator.
        /// </summary>
        /// <param name="formatData">Outputstream to receive formatted data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasQuantity ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalmeasQuantityUTRAN_QualityEstimate != null)
            {

                formatData.BeginIE("measQuantityUTRAN-QualityEstimate", ie.OptionalmeasQuantityUTRAN_QualityEstimate.GetValueText());
                ie.OptionalmeasQuantityUTRAN_QualityEstimate.FormatIE(formatData, context);
                formatData.EndIE();
     
            }

            string choiceString = string.Empty;

            switch (ie._choice_2)
            {
                case 0:
                    choiceString = "gsm";                               
                    break;

                case 1:
                    choiceString = "is-2000";                               
                    break;
                default:
                    choiceString = "ERROR Unknown choice";
                    break;
            }
            formatData.AddField("ratSpecificInfo", choiceString);

            if(ie.Optionalgsm != null)
            {

                string presValueMeasurementQuantity = string.Empty;

                presValueMeasurementQuantity = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MeasurementQuantityGSMTable.Lookup(ie.Optionalgsm.measurementQuantity));
                formatData.AddField("measurementQuantity", presValueMeasurementQuantity);

                string presValueOptionalfilterCoefficient = string.Empty;

	            if(ie.Optionalgsm.OptionalfilterCoefficient.HasValue)
	            {

                    presValueOptionalfilterCoefficient = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.FilterCoefficientTable.Lookup(ie.Optionalgsm.OptionalfilterCoefficient.Value));
                    formatData.AddField("filterCoefficient", presValueOptionalfilterCoefficient);
	            }

                string presValueBsic_VerificationRequired = string.Empty;

                presValueBsic_VerificationRequired = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.BSIC_VerificationRequiredTable.Lookup(ie.Optionalgsm.bsic_VerificationRequired));
                formatData.AddField("bsic-VerificationRequired", presValueBsic_VerificationRequired);
            }

            if(ie.Optionalis_2000 != null)
            {

                formatData.AddField("tadd-EcIo", (object)ie.Optionalis_2000.tadd_EcIo);

                formatData.AddField("tcomp-EcIo", (object)ie.Optionalis_2000.tcomp_EcIo);

                if(ie.Optionalis_2000.OptionalsoftSlope != null)
                {

                    formatData.AddField("softSlope", (object)ie.Optionalis_2000.OptionalsoftSlope);
                }

                if(ie.Optionalis_2000.OptionaladdIntercept != null)
                {

                    formatData.AddField("addIntercept", (object)ie.Optionalis_2000.OptionaladdIntercept);
                }
            }
           
        }

		/// <summary>
		/// Presents the effective value of an IE on a user presentable string form.
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>A string</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasQuantity ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The IE identity
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>The IE:s name</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasQuantity ie)
		{
			return "InterRATMeasQuantity";
		}
    }
}
