using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePollingInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePollingInfo ie, FormatData formatData, TextDecoderContext context)
        {
            #region Optional field : timerPollProhibit
            string timerPollProhibitValue = string.Empty;
            var timerPollProhibitValues = ie.OptionaltimerPollProhibit;
            if(timerPollProhibitValues.HasValue)
            {
                timerPollProhibitValue = string.Empty;
                timerPollProhibitValue = string.Format("{0}", TimerPollProhibitTable.Lookup(ie.OptionaltimerPollProhibit.Value));
                formatData.AddField("timerPollProhibit", timerPollProhibitValue);
            }
            #endregion

            #region Optional field : timerPoll
            string timerPollValue = string.Empty;
            var timerPollValues = ie.OptionaltimerPoll;
            if(timerPollValues.HasValue)
            {
                timerPollValue = string.Empty;
                timerPollValue = string.Format("{0}", TimerPollTable.Lookup(ie.OptionaltimerPoll.Value));
                formatData.AddField("timerPoll", timerPollValue);
            }
            #endregion

            #region Optional field : poll-PDU
            string poll_PDUValue = string.Empty;
            var poll_PDUValues = ie.Optionalpoll_PDU;
            if(poll_PDUValues.HasValue)
            {
                poll_PDUValue = string.Empty;
                poll_PDUValue = string.Format("{0}", Poll_PDUTable.Lookup(ie.Optionalpoll_PDU.Value));
                formatData.AddField("poll-PDU", poll_PDUValue);
            }
            #endregion

            #region Optional field : poll-SDU
            string poll_SDUValue = string.Empty;
            var poll_SDUValues = ie.Optionalpoll_SDU;
            if(poll_SDUValues.HasValue)
            {
                poll_SDUValue = string.Empty;
                poll_SDUValue = string.Format("{0}", Poll_SDUTable.Lookup(ie.Optionalpoll_SDU.Value));
                formatData.AddField("poll-SDU", poll_SDUValue);
            }
            #endregion

            string lastTransmissionPDU_PollValue = string.Empty;
            if(ie.lastTransmissionPDU_Poll == 0)
            {
                lastTransmissionPDU_PollValue = "False";
            }
            else
            {
                lastTransmissionPDU_PollValue = "True";
            }
            formatData.AddField("lastTransmissionPDU-Poll", lastTransmissionPDU_PollValue);

            string lastRetransmissionPDU_PollValue = string.Empty;
            if(ie.lastRetransmissionPDU_Poll == 0)
            {
                lastRetransmissionPDU_PollValue = "False";
            }
            else
            {
                lastRetransmissionPDU_PollValue = "True";
            }
            formatData.AddField("lastRetransmissionPDU-Poll", lastRetransmissionPDU_PollValue);

            #region Optional field : pollWindow
            string pollWindowValue = string.Empty;
            var pollWindowValues = ie.OptionalpollWindow;
            if(pollWindowValues.HasValue)
            {
                pollWindowValue = string.Empty;
                pollWindowValue = string.Format("{0}", PollWindowTable.Lookup(ie.OptionalpollWindow.Value));
                formatData.AddField("pollWindow", pollWindowValue);
            }
            #endregion

            #region Optional field : timerPollPeriodic
            string timerPollPeriodicValue = string.Empty;
            var timerPollPeriodicValues = ie.OptionaltimerPollPeriodic;
            if(timerPollPeriodicValues.HasValue)
            {
                timerPollPeriodicValue = string.Empty;
                timerPollPeriodicValue = string.Format("{0}", TimerPollPeriodicTable.Lookup(ie.OptionaltimerPollPeriodic.Value));
                formatData.AddField("timerPollPeriodic", timerPollPeriodicValue);
            }
            #endregion
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePollingInfo ie)
        {
            var retVal = string.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePollingInfo ie)
        {
            return "PollingInfo";
        }

    }
}
