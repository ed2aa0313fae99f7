/*
 * Turns decoded HS-DSCH decode-status log contents of several formats into a list of BLER inputs,
 * then passes that list to an inherited Process or ProcessMimo. Each overload walks the samples
 * and skips any that lack the optional data it needs. For each remaining sample it takes a HARQ
 * process id and a new-transmission flag, and maps the decode status to CrcNoError, CrcError or
 * NotCompleted. Any status other than the first two maps to NotCompleted. In the generic and V4
 * formats, a single MIMO sample in a batch sends the whole list through ProcessMimo.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    internal class HspaDschBlerCalculator : Refinement.Utility.HspaDschBlerCalculator
    {
        /// <summary>
        /// Pre-edition-3 format: each sample contributes at most one single-stream input. The whole
        /// batch always goes to the non-MIMO Process.
        /// </summary>
        internal void Process(IeHsdpaHsDecodeStatusContentsPreEdition3 contents)
        {
            unchecked
            {
                List<Refinement.Utility.HspaBlerInput> list = new List<Refinement.Utility.HspaBlerInput>();
                foreach (IeHsDecodeStatusSamplePreEdition3 item in contents.Samples)
                {
                    // Samples without OptionalINFO carry no HARQ process id, so they add nothing
                    // to the list.
                    if (item.OptionalINFO != null)
                    {
                        byte harqProcessId = item.OptionalINFO.HarqProcessId;
                        // Only the exact value 1 counts as a new transmission; any other value,
                        // such as 2, is read as a retransmission.
                        bool newTransmissions = item.newTransmission == 1;
                        HspaDschStatus dschStatus = HspaDschStatus.NotCompleted;
                        if (item.DschStatus == HsDschStatus.CrcNoError)
                        {
                            dschStatus = HspaDschStatus.CrcNoError;
                        }
                        else if (item.DschStatus == HsDschStatus.CrcError)
                        {
                            dschStatus = HspaDschStatus.CrcError;
                        }
                        Refinement.Utility.HspaBlerInput item2 = new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmissions, dschStatus);
                        list.Add(item2);
                    }
                }
                // An empty list is still handed on when every sample was skipped.
                Process(list);
            }
        }

        /// <summary>
        /// Generic format up to version 10, which can hold one or two carriers per sample. The
        /// carrier argument picks which carrier's details are read. Inputs are built by SCCH case,
        /// in priority order 6, 5, 3A, 3B.
        /// </summary>
        internal void Process(IeQ_Hsdpa_HS_DecodeStatusGenericContentsUpToVersion10 contents, int carrier)
        {
            unchecked
            {
                List<Refinement.Utility.HspaBlerInput> list = new List<Refinement.Utility.HspaBlerInput>();
                bool hasMimoTransmission = false;
                foreach (IeHsDecodeStatusSampleElement item in contents.Samples)
                {
                    IeHsDecodeStatusSampleElementDetails ieHsDecodeStatusSampleElementDetails = null;
                    // Carrier 1 takes the single-carrier sample if there is one, otherwise the
                    // dual-carrier primary; carrier 2 takes the dual-carrier secondary. With any
                    // other value, for example 0 or 3, details stay null for every sample, so an
                    // empty list is processed.
                    switch (carrier)
                    {
                        case 1:
                            if (item.OptionalSingleCarrierSample != null)
                            {
                                ieHsDecodeStatusSampleElementDetails = item.OptionalSingleCarrierSample;
                            }
                            else if (item.OptionalDualCarrier != null)
                            {
                                ieHsDecodeStatusSampleElementDetails = item.OptionalDualCarrier.OptionalPrimaryCarrierSample;
                            }
                            break;
                        case 2:
                            if (item.OptionalDualCarrier != null)
                            {
                                ieHsDecodeStatusSampleElementDetails = item.OptionalDualCarrier.OptionalSecondaryCarrierSample;
                            }
                            break;
                    }
                    // Also skips carrier-2 requests on single-carrier samples and dual-carrier
                    // samples whose chosen sub-sample is null.
                    if (!(ieHsDecodeStatusSampleElementDetails != null))
                    {
                        continue;
                    }
                    IeQ_HS_DecodeStatusV3SampleDetails optionalDetails = ieHsDecodeStatusSampleElementDetails.OptionalDetails;
                    // Only samples carrying one of the four SCCH raw cases yield an input. This
                    // guarantees that one of the branches below sets the HARQ id, so its default
                    // of 0 is never used.
                    if (optionalDetails != null && (optionalDetails.OptionalSCCHRAW_CASE3A != null || optionalDetails.OptionalSCCHRAW_CASE3B != null || optionalDetails.OptionalSCCHRAW_CASE5 != null || optionalDetails.OptionalSCCHRAW_CASE6 != null))
                    {
                        byte harqProcessId = 0;
                        bool newTransmission = false;
                        // Case 6 is checked first, so a sample carrying several cases is read as
                        // case 6.
                        if (optionalDetails.OptionalSCCHRAW_CASE6 != null)
                        {
                            // Setting this flag once switches the entire batch, including
                            // single-stream entries added earlier or later, to ProcessMimo.
                            hasMimoTransmission = true;
                            harqProcessId = optionalDetails.OptionalSCCHRAW_CASE6.HarqProcessId;
                            // For cases 6 and 5, a primary redundancy/constellation value of 0
                            // marks a new transmission, instead of an NDI bit.
                            newTransmission = optionalDetails.OptionalSCCHRAW_CASE6.RedundancyConstellPrim == 0;
                            HspaDschStatus hspaDschStatus = ExtractCrcStatus(ieHsDecodeStatusSampleElementDetails);
                            bool redundancyAndConstellationVersionRetransmission2 = optionalDetails.OptionalSCCHRAW_CASE6.RedundancyConstellSec == 0;
                            HspaDschStatus dschStatusTb = HspaDschStatus.NotCompleted;
                            // The second block's status is optional; when it is absent, the status
                            // stays NotCompleted.
                            HsDschStatus? dschStatusTb2;
                            if (ieHsDecodeStatusSampleElementDetails.OptionalDschStatusTb2.HasValue)
                            {
                                dschStatusTb2 = ieHsDecodeStatusSampleElementDetails.OptionalDschStatusTb2;
                                if (dschStatusTb2.Value == HsDschStatus.CrcNoError)
                                {
                                    dschStatusTb = HspaDschStatus.CrcNoError;
                                }
                                else
                                {
                                    dschStatusTb2 = ieHsDecodeStatusSampleElementDetails.OptionalDschStatusTb2;
                                    if (dschStatusTb2.Value == HsDschStatus.CrcError)
                                    {
                                        dschStatusTb = HspaDschStatus.CrcError;
                                    }
                                }
                            }
                            // The last argument is 1 when the second block's status is
                            // NotCompleted and 3 otherwise. For example, a missing Tb2 gives 1,
                            // while Tb2 = CrcError gives 3.
                            Refinement.Utility.HspaBlerInput item3 = ((dschStatusTb == HspaDschStatus.NotCompleted) ? new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmission, redundancyAndConstellationVersionRetransmission2, hspaDschStatus, dschStatusTb, 1) : new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmission, redundancyAndConstellationVersionRetransmission2, hspaDschStatus, dschStatusTb, 3));
                            list.Add(item3);
                        }
                        else if (optionalDetails.OptionalSCCHRAW_CASE5 != null)
                        {
                            // Case 5 records only the primary block's status, with last argument
                            // 1, but it still sets the MIMO flag for the batch.
                            hasMimoTransmission = true;
                            harqProcessId = optionalDetails.OptionalSCCHRAW_CASE5.HarqProcessId;
                            newTransmission = optionalDetails.OptionalSCCHRAW_CASE5.RedundancyConstellPrim == 0;
                            HspaDschStatus hspaDschStatus = ExtractCrcStatus(ieHsDecodeStatusSampleElementDetails);
                            Refinement.Utility.HspaBlerInput item4 = new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmission, hspaDschStatus, 1);
                            list.Add(item4);
                        }
                        else
                        {
                            // This branch is reached only when 3A or 3B is present. Case 3A uses
                            // NDI and case 3B uses NDI_OK; in both, only the value 1 means new.
                            if (optionalDetails.OptionalSCCHRAW_CASE3A != null)
                            {
                                harqProcessId = optionalDetails.OptionalSCCHRAW_CASE3A.HarqProcessId;
                                newTransmission = optionalDetails.OptionalSCCHRAW_CASE3A.NDI == 1;
                            }
                            else if (optionalDetails.OptionalSCCHRAW_CASE3B != null)
                            {
                                harqProcessId = optionalDetails.OptionalSCCHRAW_CASE3B.HarqProcessId;
                                newTransmission = optionalDetails.OptionalSCCHRAW_CASE3B.NDI_OK == 1;
                            }
                            HspaDschStatus hspaDschStatus = ExtractCrcStatus(ieHsDecodeStatusSampleElementDetails);
                            Refinement.Utility.HspaBlerInput item5 = new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmission, hspaDschStatus);
                            list.Add(item5);
                        }
                    }
                }
                // With no case 5 or case 6 sample in the batch, the list goes to the ordinary
                // Process.
                if (hasMimoTransmission)
                {
                    ProcessMimo(list);
                }
                else
                {
                    Process(list);
                }
            }
        }

        /// <summary>
        /// V4 format: it uses the same case priority and MIMO rule as the generic overload, but
        /// every sample is single-carrier. Block statuses are read from the sample itself instead
        /// of through ExtractCrcStatus.
        /// </summary>
        internal void Process(IeQ_Hsdpa_HS_DecodeStatusV4Contents contents)
        {
            unchecked
            {
                List<Refinement.Utility.HspaBlerInput> list = new List<Refinement.Utility.HspaBlerInput>();
                bool hasMimoTransmission = false;
                foreach (IeQ_HS_DecodeStatusV4Sample item in contents.Samples)
                {
                    IeQ_HS_DecodeStatusV3SampleDetails optionalDetails = item.OptionalDetails;
                    // Samples with no details, or with details but none of the four cases, are
                    // skipped.
                    if (optionalDetails == null || (optionalDetails.OptionalSCCHRAW_CASE3A == null && optionalDetails.OptionalSCCHRAW_CASE3B == null && optionalDetails.OptionalSCCHRAW_CASE5 == null && optionalDetails.OptionalSCCHRAW_CASE6 == null))
                    {
                        continue;
                    }
                    byte harqProcessId = 0;
                    bool newTransmission = false;
                    if (optionalDetails.OptionalSCCHRAW_CASE6 != null)
                    {
                        hasMimoTransmission = true;
                        harqProcessId = optionalDetails.OptionalSCCHRAW_CASE6.HarqProcessId;
                        newTransmission = optionalDetails.OptionalSCCHRAW_CASE6.RedundancyConstellPrim == 0;
                        HspaDschStatus dschStatusTb = HspaDschStatus.NotCompleted;
                        // The first block's status is taken from the V4 sample directly, because
                        // its type is not the element-details type that ExtractCrcStatus accepts.
                        if (item.DschStatusTb1 == HsDschStatus.CrcNoError)
                        {
                            dschStatusTb = HspaDschStatus.CrcNoError;
                        }
                        else if (item.DschStatusTb1 == HsDschStatus.CrcError)
                        {
                            dschStatusTb = HspaDschStatus.CrcError;
                        }
                        bool redundancyAndConstellationVersionRetransmission2 = optionalDetails.OptionalSCCHRAW_CASE6.RedundancyConstellSec == 0;
                        HspaDschStatus dschStatusTb2 = HspaDschStatus.NotCompleted;
                        HsDschStatus? dschStatusTb2_ = item.OptionalDschStatusTb2;
                        if (dschStatusTb2_.HasValue)
                        {
                            dschStatusTb2_ = item.OptionalDschStatusTb2;
                            if (dschStatusTb2_.Value == HsDschStatus.CrcNoError)
                            {
                                dschStatusTb2 = HspaDschStatus.CrcNoError;
                            }
                            else
                            {
                                dschStatusTb2_ = item.OptionalDschStatusTb2;
                                if (dschStatusTb2_.Value == HsDschStatus.CrcError)
                                {
                                    dschStatusTb2 = HspaDschStatus.CrcError;
                                }
                            }
                        }
                        // The last argument follows the same rule as the generic overload: 1 if
                        // Tb2 is NotCompleted or absent, otherwise 3.
                        Refinement.Utility.HspaBlerInput item2 = ((dschStatusTb2 == HspaDschStatus.NotCompleted) ? new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmission, redundancyAndConstellationVersionRetransmission2, dschStatusTb, dschStatusTb2, 1) : new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmission, redundancyAndConstellationVersionRetransmission2, dschStatusTb, dschStatusTb2, 3));
                        list.Add(item2);
                    }
                    else if (optionalDetails.OptionalSCCHRAW_CASE5 != null)
                    {
                        // The case-5 entry carries a single block status with last argument 1, yet
                        // it still marks the batch as MIMO.
                        hasMimoTransmission = true;
                        harqProcessId = optionalDetails.OptionalSCCHRAW_CASE5.HarqProcessId;
                        newTransmission = optionalDetails.OptionalSCCHRAW_CASE5.RedundancyConstellPrim == 0;
                        HspaDschStatus dschStatusTb = HspaDschStatus.NotCompleted;
                        if (item.DschStatusTb1 == HsDschStatus.CrcNoError)
                        {
                            dschStatusTb = HspaDschStatus.CrcNoError;
                        }
                        else if (item.DschStatusTb1 == HsDschStatus.CrcError)
                        {
                            dschStatusTb = HspaDschStatus.CrcError;
                        }
                        Refinement.Utility.HspaBlerInput item3 = new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmission, dschStatusTb, 1);
                        list.Add(item3);
                    }
                    else
                    {
                        // The guard above ensures 3A or 3B is non-null here. 3A takes priority
                        // when both are set.
                        if (optionalDetails.OptionalSCCHRAW_CASE3A != null)
                        {
                            harqProcessId = optionalDetails.OptionalSCCHRAW_CASE3A.HarqProcessId;
                            newTransmission = optionalDetails.OptionalSCCHRAW_CASE3A.NDI == 1;
                        }
                        else if (optionalDetails.OptionalSCCHRAW_CASE3B != null)
                        {
                            harqProcessId = optionalDetails.OptionalSCCHRAW_CASE3B.HarqProcessId;
                            newTransmission = optionalDetails.OptionalSCCHRAW_CASE3B.NDI_OK == 1;
                        }
                        HspaDschStatus dschStatusTb = HspaDschStatus.NotCompleted;
                        if (item.DschStatusTb1 == HsDschStatus.CrcNoError)
                        {
                            dschStatusTb = HspaDschStatus.CrcNoError;
                        }
                        else if (item.DschStatusTb1 == HsDschStatus.CrcError)
                        {
                            dschStatusTb = HspaDschStatus.CrcError;
                        }
                        Refinement.Utility.HspaBlerInput item4 = new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmission, dschStatusTb);
                        list.Add(item4);
                    }
                }
                // One case-5 or case-6 sample anywhere in the samples is enough to route the whole
                // list to ProcessMimo.
                if (hasMimoTransmission)
                {
                    ProcessMimo(list);
                }
                else
                {
                    Process(list);
                }
            }
        }

        /// <summary>
        /// V5 format: every sample with SCCH data adds one single-stream input, and the batch
        /// always goes to the non-MIMO Process, whatever its contents.
        /// </summary>
        internal void Process(IeQ_Hsdpa_HS_DecodeStatusV5Contents contents)
        {
            unchecked
            {
                List<Refinement.Utility.HspaBlerInput> list = new List<Refinement.Utility.HspaBlerInput>();
                foreach (IeQ_HS_DecodeStatusV5Sample item in contents.Samples)
                {
                    if (item.OptionalScchData != null)
                    {
                        byte harqProcessId = item.OptionalScchData.HarqProcessId;
                        // As in the pre-edition-3 overload, only NewTx equal to 1 marks a new
                        // transmission.
                        bool newTransmissions = item.NewTx == 1;
                        HspaDschStatus dschStatus = HspaDschStatus.NotCompleted;
                        if (item.DschStatus == HsDschStatus.CrcNoError)
                        {
                            dschStatus = HspaDschStatus.CrcNoError;
                        }
                        else if (item.DschStatus == HsDschStatus.CrcError)
                        {
                            dschStatus = HspaDschStatus.CrcError;
                        }
                        Refinement.Utility.HspaBlerInput item2 = new Refinement.Utility.HspaBlerInput(harqProcessId, newTransmissions, dschStatus);
                        list.Add(item2);
                    }
                }
                // Skipped samples leave gaps in the list but do not stop processing; an empty list
                // is still passed on.
                Process(list);
            }
        }

        /// <summary>
        /// Maps the first block's status from element details; any value other than CrcNoError or
        /// CrcError returns NotCompleted.
        /// </summary>
        private static HspaDschStatus ExtractCrcStatus(IeHsDecodeStatusSampleElementDetails sample)
        {
            unchecked
            {
                HspaDschStatus result = HspaDschStatus.NotCompleted;
                if (sample.DschStatusTb1 == HsDschStatus.CrcNoError)
                {
                    result = HspaDschStatus.CrcNoError;
                }
                else if (sample.DschStatusTb1 == HsDschStatus.CrcError)
                {
                    result = HspaDschStatus.CrcError;
                }
                return result;
            }
        }
    }
}
