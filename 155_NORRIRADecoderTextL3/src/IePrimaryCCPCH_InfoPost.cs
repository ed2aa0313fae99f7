namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePrimaryCCPCH_InfoPost
    {
        /// <summary>
        /// Adds IePrimaryCCPCH_InfoPost fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">PrimaryCCPCH-InfoPost.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.61.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_InfoPost ie, FormatData formatData, TextDecoderContext context)
        {
            string displayString = string.Empty;
            if (ie._choice_2 == 0)
            {
                displayString = "syncCase1";
            }
            else if (ie._choice_2 == 1)
            {
                displayString = "syncCase2";
            }
            else
            {
                displayString = "ERROR Unknown choice";
            }
            formatData.AddField("syncCase", displayString);

            if (ie.OptionalsyncCase1timeslot != null)
            {
				formatData.BeginIE("timeslot", IeTimeslotNumber.GetValueText(ie.OptionalsyncCase1timeslot));
					IeTimeslotNumber.FormatIE(ie.OptionalsyncCase1timeslot, formatData, context);
				formatData.EndIE();
			}
            if (ie.OptionalsyncCase2timeslotSync2 != null)
            {
				formatData.BeginIE("timeslotSync2", IeTimeslotSync2.GetValueText(ie.OptionalsyncCase2timeslotSync2));
					IeTimeslotSync2.FormatIE(ie.OptionalsyncCase2timeslotSync2, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.cellParametersID));
				IeCellParametersID.FormatIE(ie.cellParametersID, formatData, context);
			formatData.EndIE();

            string sctd_IndicatorString = string.Empty;
            if (ie.sctd_Indicator == 0)
            {
                sctd_IndicatorString = "False";
            }
            else
            {
                sctd_IndicatorString = "True";
            }
            formatData.AddField("sctd-Indicator", sctd_IndicatorString);
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">PrimaryCCPCH-InfoPost.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.61.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_InfoPost ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IePrimaryCCPCH_InfoPost name.
        /// </summary>
        /// <param name="ie">PrimaryCCPCH-InfoPost.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.61.</param>
        /// <returns>Decoded IePrimaryCCPCH_InfoPost name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_InfoPost ie)
        {
            return "PrimaryCCPCH_InfoPost";
        }
    }
}
