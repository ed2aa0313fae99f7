/*
 * Converts each item of a message's SF_BitFieldList into an HspaBlerInput and passes the whole
 * list to the list-taking Process overload in one call. An empty list still leads to that call.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Refinement.MIVOTO.Utility;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO.Utility
{
    internal class HspaDschBlerCalculator : NORRIRA.Refinement.Utility.HspaDschBlerCalculator
    {
        internal void Process(TvpHsScchData msg)
        {
            List<HspaBlerInput> hspaRetransmissionInputs = new List<HspaBlerInput>();

            foreach (IeTvpHS_SCCHData_Item scchInternalDecoderEntryItem in msg.SF_BitFieldList)
            {
                byte hpId = scchInternalDecoderEntryItem.HARQProcessNbr;
                // NDI counts as set only when it equals 1.
                bool ndi = scchInternalDecoderEntryItem.NDI == 1;
                // Only a CRCFlag of exactly 1 counts as Ack, and any other value becomes Nack.
                HspaDschStatus hspaDschStatus = scchInternalDecoderEntryItem.CRCFlag == 1 ? HspaDschStatus.Ack : HspaDschStatus.Nack;
                var hspaRetransmissionInput = new HspaBlerInput(hpId, ndi, hspaDschStatus);
                hspaRetransmissionInputs.Add(hspaRetransmissionInput);
            }

            Process(hspaRetransmissionInputs);
        }
    }
}
