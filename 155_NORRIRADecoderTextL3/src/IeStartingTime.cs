using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeStartingTime object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStartingTime
    {
        /// <summary>
        /// This function formats the IeStartingTime object.
        /// </summary>
        /// <param name="ie">The IeStartingTime object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeStartingTime ie, FormatData formatData, TextDecoderContext context)
        {
            string s_value_t = string.Empty;
            if((ie.T1prim <=31) && (ie.T3 <=51) && (ie.T2<=26))
            {             s_value_t = string.Format("{0}", (51 * ((26 + ie.T3 - ie.T2) % 26) + ie.T3 + 1326 * ie.T1prim));
            }else{
                s_value_t = string.Format("INVALID OUT OF VALID RANGE, ({0})", (51 * ((26 + ie.T3 - ie.T2) % 26) + ie.T3 + 1326 * ie.T1prim)); 
            }
            formatData.AddField("FN modulo 42432", s_value_t);
            string s_T1pT2T3 = string.Empty;
            if((ie.T1prim <=31) && (ie.T3 <=51) && (ie.T2<=26))
            {             s_T1pT2T3 = string.Format("T1' = {0}, T2 = {1}, T3 = {2}", ie.T1prim, ie.T2, ie.T3);
            }else{
                s_T1pT2T3 = string.Format("INVALID OUT OF VALID RANGE, T1' = {0}, T2 = {1}, T3 = {2}", ie.T1prim, ie.T2, ie.T3);
            }
            formatData.AddField("Representation", s_T1pT2T3);
        }

        /// <summary>
        /// This function retrieves the value text of the IeStartingTime object.
        /// </summary>
        /// <param name="ie">The IeStartingTime object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeStartingTime ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeStartingTime object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeStartingTime object.</param>
        /// <returns>The name of the IeStartingTime object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeStartingTime ie)
        {
            return "Starting time";
        }
    }
}
