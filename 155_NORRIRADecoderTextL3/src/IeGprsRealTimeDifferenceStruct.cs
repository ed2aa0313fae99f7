using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format and decoding methods for GprsRealTimeDifferenceStruct (IEI : -)
    ///        From TS44018_RR, section
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsRealTimeDifferenceStruct
    {
        /// <summary>
        /// This method parse and make a formatted text for IE 'GprsRealTimeDifferenceStruct'
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information Element to be formatted</param>
        /// <param name='formatData'>FormatData object carrying the results of the formatting</param>
        /// <param name='context'>Context for decoding state</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsRealTimeDifferenceStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string RTD6SequenceUndecodedText = string.Empty;
            if (ie.OptionalRtd6 != null)
            {
                if (ie.OptionalRtd6.OptionalBA_Index_Start_RTD6 != null)
                {
                    formatData.AddField("BA_Index_Start_RTD", ie.OptionalRtd6.OptionalBA_Index_Start_RTD6);
                }

                formatData.BeginIE("RTD 6", IeRrRtd6Struct.GetValueText(ie.OptionalRtd6.Rtd6));
                IeRrRtd6Struct.FormatIE(ie.OptionalRtd6.Rtd6, formatData, context);
                formatData.EndIE();

                RTD6SequenceUndecodedText = string.Empty;
                if (ie.OptionalRtd6.Rtd6Sequence != null)
                {
                    formatData.BeginArray("RTD6 Sequence", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeRrRtd6Struct anre in ie.OptionalRtd6.Rtd6Sequence)
                    {
                        formatData.BeginArrayItem(RTD6SequenceUndecodedText);

                        formatData.BeginIE("RTD", IeRrRtd6Struct.GetValueText(anre));
                        IeRrRtd6Struct.FormatIE(anre, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            string RTD12SequenceUndecodedText = string.Empty;
            if (ie.OptionalRtd12 != null)
            {
                if (ie.OptionalRtd12.OptionalBA_Index_Start_RTD12 != null)
                {
                    formatData.AddField("BA_Index_Start_RTD", ie.OptionalRtd12.OptionalBA_Index_Start_RTD12);
                }

                formatData.BeginIE("RTD 12", IeRrRtd12Struct.GetValueText(ie.OptionalRtd12.Rtd12));
                IeRrRtd12Struct.FormatIE(ie.OptionalRtd12.Rtd12, formatData, context);
                formatData.EndIE();

                RTD12SequenceUndecodedText = string.Empty;
                if (ie.OptionalRtd12.Rtd12Sequence != null)
                {
                    formatData.BeginArray("RTD12 Sequence", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeRrRtd12Struct anre in ie.OptionalRtd12.Rtd12Sequence)
                    {
                        formatData.BeginArrayItem(RTD12SequenceUndecodedText);

                        formatData.BeginIE("RTD", IeRrRtd12Struct.GetValueText(anre));
                        IeRrRtd12Struct.FormatIE(anre, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

        }

        /// <summary>
        /// This method returns the value part in text format
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information element whose value is to be formatted</param>
        /// <returns>A text string representing the information element</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsRealTimeDifferenceStruct ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method returns the name of the information element
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information element whose name is needed</param>
        /// <returns>Name of the information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsRealTimeDifferenceStruct ie)
        {
            return "GprsRealTimeDifferenceStruct";
        }
    }
}
