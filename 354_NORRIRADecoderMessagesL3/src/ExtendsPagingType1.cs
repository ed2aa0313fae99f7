/*
 * Collects the combined RNTI values of connected-mode UEs paged for a terminating conversational
 * call. It scans the base paging record list and then the record list in the v590 extension.
 * Matches are appended in scan order, duplicates included. The caller always receives a list,
 * which is empty when nothing matches.
 */
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsPagingType1
    {
        /// <summary>
        /// The whole result is built into a List before returning, so enumerating it does not scan
        /// the message again.
        /// </summary>
        public static IEnumerable<int> GetRntiForTerminatingCallRecords(this PagingType1 msg)
        {
            List<int> rnties = new List<int>();

            if (msg.OptionalpagingRecordList != null)
            {
                foreach (var pr in msg.OptionalpagingRecordList._sequence_1)
                {
                    if (pr.Optionalutran_Identity != null && pr.Optionalutran_Identity.Optionalcn_OriginatedPage_connectedMode_UE != null
                        && pr.Optionalutran_Identity.Optionalcn_OriginatedPage_connectedMode_UE.pagingCause == PagingCause.terminatingConversationalCall)
                    {
                        var rnti = pr.Optionalutran_Identity.u_RNTI;
                        // The SRNC identity goes into the bits above bit 20 and the S-RNTI is
                        // added below. For example, SRNC 5 and S-RNTI 3 give 5 << 20 = 5242880,
                        // plus 3 = 5242883.
                        var bc = (int)((rnti.srnc_Identity.SRNC_Identity << 20) + rnti.s_RNTI.S_RNTI);
                        rnties.Add(bc);
                    }
                }
            }

            // Records from the v590 extension are tested with the same rule, but their identity
            // sits under Optionalutran_SingleUE_Identity.
            if (msg.OptionallaterNonCriticalExtensions != null && msg.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions != null
                && msg.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.pagingType1_v590ext.OptionalpagingRecord2List != null)
            {
                foreach (var pr in msg.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.pagingType1_v590ext.OptionalpagingRecord2List._sequence_1)
                {
                    if (pr.Optionalutran_SingleUE_Identity != null && pr.Optionalutran_SingleUE_Identity.Optionalcn_OriginatedPage_connectedMode_UE != null
                        && pr.Optionalutran_SingleUE_Identity.Optionalcn_OriginatedPage_connectedMode_UE.pagingCause == PagingCause.terminatingConversationalCall)
                    {
                        var rnti = pr.Optionalutran_SingleUE_Identity.u_RNTI;
                        var bc = (int)((rnti.srnc_Identity.SRNC_Identity << 20) + rnti.s_RNTI.S_RNTI);
                        rnties.Add(bc);
                    }
                }
            }


            return rnties;
        }
    }
}
