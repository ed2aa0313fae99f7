using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IeUE_InternalReportingQuantity"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalReportingQuantity
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_InternalReportingQuantity ie, FormatData formatData, TextDecoderContext context)
        {
            string fd_ue_TransmittedPower = string.Empty;
            if (ie.ue_TransmittedPower == 0)
            {
                fd_ue_TransmittedPower = "False";
            }
            else
            {
                fd_ue_TransmittedPower = "True";
            }
            formatData.AddField("ue-TransmittedPower", fd_ue_TransmittedPower);
            string fd_modeSpecificInfo = string.Empty;
            if (ie._choice_2 == 0)
            {
                fd_modeSpecificInfo = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                fd_modeSpecificInfo = "tdd";
            }
            else
            {
                fd_modeSpecificInfo = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", fd_modeSpecificInfo);
            if (ie.Optionalue_RX_TX_TimeDifference != null)
            {
                string fd_ue_RX_TX_TimeDifference = string.Empty;
                if (ie.Optionalue_RX_TX_TimeDifference == 0)
                {
                    fd_ue_RX_TX_TimeDifference = "False";
                }
                else
                {
                    fd_ue_RX_TX_TimeDifference = "True";
                }
                formatData.AddField("ue-RX-TX-TimeDifference", fd_ue_RX_TX_TimeDifference);
            }
            if (ie.OptionalappliedTA != null)
            {
                string fd_appliedTA = string.Empty;
                if (ie.OptionalappliedTA == 0)
                {
                    fd_appliedTA = "False";
                }
                else
                {
                    fd_appliedTA = "True";
                }
                formatData.AddField("appliedTA", fd_appliedTA);
            }
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalReportingQuantity ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalReportingQuantity ie)
        {
            return "UE_InternalReportingQuantity";
        }
    }
}
