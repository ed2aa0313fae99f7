using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IE DETACH_TYPE, 1 octet, formatting functions.
    /// See 3GPP TS 24.301 9.9.3.8
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeDetachType
    {
        /// <summary>
        /// Formats an IE of to the formatData object
        /// See 3GPP TS 24.301 9.9.3.8
        /// </summary>
        /// <param name="ie">The object to format</param>
        /// <param name="formatData">The output object collecting the resulting data</param>
        /// <param name="context">The context object given by an upper level</param> 
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDetachType ie, FormatData formatData, TextDecoderContext context)
        {

            {
                string switchOff = string.Empty;
                {
                    switchOff = string.Format("{0}", EpsMmSwitchOffTable.Lookup(ie.SwitchOff));
                }

                formatData.AddField("Switch off", switchOff);
            }
            {
                if (ie.OptionalTypeOfDetachUplink != null)
                {
                    string optionalTypeOfDetach = string.Empty;
                    optionalTypeOfDetach = string.Format("{0}", EpsMmTypeOfDetachUplinkTable.Lookup(ie.OptionalTypeOfDetachUplink.Value));
                    formatData.AddField("Type of detach", optionalTypeOfDetach);
                }

                if (ie.OptionalTypeOfDetachDownlink != null)
                {
                    string optionalTypeOfDetach = string.Empty;
                    optionalTypeOfDetach = string.Format("{0}", EpsMmTypeOfDetachDownlinkTable.Lookup(ie.OptionalTypeOfDetachDownlink.Value));
                    formatData.AddField("Type of detach", optionalTypeOfDetach);
                }
            }
        }
        /// <summary>
        /// Gets the display value for the object
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the decoded value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDetachType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IE
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDetachType ie)
        {
            return "Detach type";
        }
    }
}
