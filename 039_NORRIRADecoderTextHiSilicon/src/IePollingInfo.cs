using System;
using System.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using System.Globalization;
using IE = NORRIRA.Decoder.Messages.HiSilicon.IePollingInfo;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Format IE : Primary

    /// <summary>
    /// Formats the IE into FormatData 
    /// </summary>
    /// <remarks>
    /// This file is used to format the fields of class IePollingInfo. It contains only the primary format function FormatIE.
    /// </remarks>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.FormatData"/>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.TextDecoderContext"/>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePollingInfo
    {
        public static void FormatIE(this IE ie, FormatData formatData, TextDecoderContext context)
        {
            string timerPollProhibitStr = string.Empty;
            if (ie.timerPollProhibit != 255)
            {
                timerPollProhibitStr = string.Format(CultureInfo.InvariantCulture, "{0}", ie.timerPollProhibit);
            }
            else
            {
                timerPollProhibitStr = "Infinity";
            }

            string timerPollPeriodicStr = string.Empty;
            if (ie.timerPollPeriodic != 255)
            {
                timerPollPeriodicStr = string.Format(CultureInfo.InvariantCulture, "{0}", ie.timerPollPeriodic);
            }
            else
            {
                timerPollPeriodicStr = "Infinity";
            }


            string timerPollStr = string.Empty;
            if (ie.timerPoll != 255)
            {
                timerPollStr = string.Format(CultureInfo.InvariantCulture, "{0}", ie.timerPoll);
            }
            else
            {
                timerPollStr = "Infinity";
            }


            string pollPduStr = string.Empty;
            if (ie.pollPdu != 255)
            {
                pollPduStr = string.Format(CultureInfo.InvariantCulture, "{0}", ie.pollPdu);
            }
            else
            {
                pollPduStr = "Infinity";
            }


            string pollSduStr = string.Empty;
            if (ie.pollSdu != 255)
            {
                pollSduStr = string.Format(CultureInfo.InvariantCulture, "{0}", ie.pollSdu);
            }
            else
            {
                pollSduStr = "Infinity";
            }


            string pollWindowStr = string.Empty;
            if (ie.pollWindow != 255)
            {
                pollWindowStr = string.Format(CultureInfo.InvariantCulture, "{0}", ie.pollWindow);
            }
            else
            {
                pollWindowStr = "Infinity";
            }

            #region IE IMPLEMENTATION
            formatData.AddField("Poll_Prohibit_Timer", (string)timerPollProhibitStr);
            formatData.AddField("Polling_Timer", (string)timerPollStr);
            formatData.AddField("Poll_PDU", (string)pollPduStr);
            formatData.AddField("Poll_SDU", (string)pollSduStr);
            formatData.AddField("Poll_PDU_Interval", (UInt32)ie.lastTransmissionPduPoll);
            formatData.AddField("Poll_Retransmission_Interval", (UInt32)ie.lastRetransmissionPduPoll);
            formatData.AddField("Poll_Window", (string)pollWindowStr);
            formatData.AddField("Periodic_Polling_Timer", (string)timerPollPeriodicStr);
            #endregion

        }
        #endregion

        #region Format IE : Secondary
        public static string GetValueText(this IE ie)
        {
            return string.Empty;
        }
        #endregion

        #region Format IE : GetName
        public static string GetName(this IE ie)
        {
            return "Polling_Info";
        }
        #endregion


    }
}
