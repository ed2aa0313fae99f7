using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeInterRATMeasuredResults'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeInterRATMeasuredResults
    {
        /// <summary>
        /// Method to format the IE _InterRATMeasuredResults HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasuredResults ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString_3 = String.Empty;
            if (ie._choice_2 == 0)
            {
                tempString_3 = "gsm";
            }
            else if (ie._choice_2 == 1)
            {
                tempString_3 = "spare";
            }
            else
            {
                tempString_3 = "ERROR Unknown choice";
            }

            formatData.AddField("InterRATMeasuredResults", tempString_3);
            if (ie.Optionalgsm != null)
            {
                formatData.BeginIE("gsm", ie.Optionalgsm.GetValueText());
                IeGSM_MeasuredResultsList.FormatIE(ie.Optionalgsm, formatData, context);
                formatData.EndIE();
            }

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _InterRATMeasuredResults value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasuredResults ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _InterRATMeasuredResults
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATMeasuredResults ie)
        {
            return "InterRATMeasuredResults";
        }
    }
}
