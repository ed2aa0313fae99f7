namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATMeasQuantity_r8

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasQuantity_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.OptionalmeasQuantityUTRAN_QualityEstimate != null)
            {
                formatData.BeginIE("measQuantityUTRAN-QualityEstimate", IeIntraFreqMeasQuantity.GetValueText(ie.OptionalmeasQuantityUTRAN_QualityEstimate));
            	IeIntraFreqMeasQuantity.FormatIE(ie.OptionalmeasQuantityUTRAN_QualityEstimate, formatData, context);
            	formatData.EndIE();
            }


            // start CHOICE
            String text_2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                text_2 = "gsm";
            }
            else if (ie._choice_2 == 1)
            {
                text_2 = "is-2000";
            }
            else if (ie._choice_2 == 2)
            {
                text_2 = "e-UTRA";
            }
            else
            {
                text_2 = "ERROR Unknown choice";
            }
            formatData.AddField("ratSpecificInfo", text_2);

            if (ie.Optionalgsm != null)
            {
                string rat_spec_1 = string.Empty;
                // start enumerated
                rat_spec_1 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MeasurementQuantityGSMTable.Lookup(ie.Optionalgsm.measurementQuantity));
                formatData.AddField("measurementQuantity", rat_spec_1);

                string rat_spec_2 = string.Empty;
                if (ie.Optionalgsm.OptionalfilterCoefficient != null)
                {
                    // start enumerated
                    rat_spec_2 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.FilterCoefficientTable.Lookup(ie.Optionalgsm.OptionalfilterCoefficient.Value));
                    formatData.AddField("filterCoefficient", rat_spec_2);

                }

                string rat_spec_3 = string.Empty;
                // start enumerated
                rat_spec_3 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.BSIC_VerificationRequiredTable.Lookup(ie.Optionalgsm.bsic_VerificationRequired));
                formatData.AddField("bsic-VerificationRequired", rat_spec_3);

            }
            if (ie.Optionalis_2000 != null)
            {
                formatData.AddField("tadd-EcIo", ie.Optionalis_2000.tadd_EcIo);
                formatData.AddField("tcomp-EcIo", ie.Optionalis_2000.tcomp_EcIo);
                if (ie.Optionalis_2000.OptionalsoftSlope != null)
                {
                    formatData.AddField("softSlope", ie.Optionalis_2000.OptionalsoftSlope);

                }
                if (ie.Optionalis_2000.OptionaladdIntercept != null)
                {
                    formatData.AddField("addIntercept", ie.Optionalis_2000.OptionaladdIntercept);

                }
            }
            if (ie.Optionale_UTRA != null)
            {
                string meas_quant_eutra_1 = string.Empty;
                // start enumerated
                meas_quant_eutra_1 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MeasurementQuantityEUTRATable.Lookup(ie.Optionale_UTRA.measurementQuantity));
                formatData.AddField("measurementQuantity", meas_quant_eutra_1);

                string meas_quant_eutra_2 = string.Empty;
                if (ie.Optionale_UTRA.OptionalfilterCoefficient != null)
                {
                    // start enumerated
                    meas_quant_eutra_2 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.FilterCoefficientTable.Lookup(ie.Optionale_UTRA.OptionalfilterCoefficient.Value));
                    formatData.AddField("filterCoefficient", meas_quant_eutra_2);

                }

            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasQuantity_r8 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasQuantity_r8 ie)
        {
            return "InterRATMeasQuantity_r8";
        }
        
    }


}
