/*
 * Picks the most frequently scheduled PUSCH MCS index from each Qualcomm LTE DCI information
 * report and publishes it while EPS RRC is connected. Each report gets a fresh 32-slot histogram.
 * One of three version-specific loops fills it, chosen by which version branch of the decoded
 * message is present. The most common index is then published, or an out-of-context value is
 * published when no record yields a valid index. No counts carry over between reports, so each
 * result reflects a single message.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;

    #region Documentation
    // =====================================================================
    // The algorithm is:
    // 1. Accumulate the number of occurrences each Mcs value
    // 2. Extract the Mcs value with the highest occurance
    // ---------------------------------------------------------------------
    #endregion

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteDciInformationReport)]
    public class EpsPuschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPuschModulationCodingSchemeComposer
    {
        #region Overridden members

        /// <summary>
        /// Runs the inherited BaseComposerTask alongside a receiver that handles only
        /// QualcommLteDciInformationReport messages.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask, 
                ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteDciInformationReport),
                    OnQualcommLteDciInformationReport));
        }

        /// <summary>
        /// Supplies a new, empty instance of this Qualcomm-specific composer type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschModulationCodingSchemeComposer();
        }

        #endregion

        #region Private members

        /// <summary>
        /// Reports arriving while RRC is not connected, or failing to decode, or lacking
        /// OptionalVersionKnown produce no output at all. A known-version report with none of the
        /// three version branches leaves the histogram all zero, which leads to CreateOutOfContext.
        /// </summary>
        private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
        {
            if (EpsRrcStateConnected() && msg.TryDecodeMessage())
            {
                if (msg.OptionalVersionKnown != null)
                {
                    // Holds one counter per MCS index 0 to 31, and each report starts a new array.
                    // Values outside this range are filtered out before they are counted.
                    int[] accumulatedMcs = new int[32];

                    if (msg.OptionalVersionKnown.OptionalVersionLt5 != null)
                    {
                        ProcessDciInformationVersionLt5(msg, accumulatedMcs);
                    }
                    else if (msg.OptionalVersionKnown.OptionalVersion5 != null)
                    {
                        ProcessDciInformationVersion5(msg, accumulatedMcs);
                    }
                    else if (msg.OptionalVersionKnown.OptionalVersion6 != null)
                    {
                        ProcessDciInformationVersion6(msg, accumulatedMcs);
                    }

                    // Returns -1 when every counter is zero; otherwise the index with the largest
                    // count.
                    int index = FindIndexWithHighestBlockCount(accumulatedMcs);

                    if (index > -1)
                    {
                        // The index is at most 31 here, so the byte cast keeps its value.
                        CreateIfChanged(msg.UtcTime, (byte)index);
                    }
                    else
                    {
                        // Covers reports whose records all lacked an MCS index or carried one
                        // above 31.
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Treats a missing or out-of-context RRC state as not connected.
        /// </summary>
        private bool EpsRrcStateConnected()
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRrcState)) 
            { 
                return LatestEpsRrcState.Value == EpsRrcStateValue.Connected; 
            }
            
            return false;
        }

        /// <summary>
        /// On a tie, IndexOf returns the first match, so the lowest MCS wins. For example, counts
        /// of 3 at index 1 and 3 at index 10 give 1. The array always has 32 entries, so Max never
        /// sees an empty sequence. A maximum of 0 yields -1.
        /// </summary>
        private static int FindIndexWithHighestBlockCount(int[] accumulatedMcs)
        {
            int highestAccumulatedMcsValue = accumulatedMcs.Max();
            int index = -1;
            if (highestAccumulatedMcsValue > 0)
            {
                index = accumulatedMcs.ToList().IndexOf(highestAccumulatedMcsValue);
            }

            return index;
        }

        private static void ProcessDciInformationVersionLt5(
            QualcommLteDciInformationReport msg,
            int[] accumulatedMcs)
        {
            // Each record goes through the overload of ExtractMcs that takes IeDciInformationItem.
            int records = msg.OptionalVersionKnown.OptionalVersionLt5.Records.Count;

            for (int i = 0; i < records; i++)
            {
                byte extractedMcs = ExtractMcs(msg.OptionalVersionKnown.OptionalVersionLt5.Records[i]);
                // Skips the byte.MaxValue sentinel and any index above 31, which would fall
                // outside the histogram.
                if (extractedMcs <= 31)
                {
                    accumulatedMcs[extractedMcs]++;
                }
            }
        }
        
        /// <summary>
        /// Checks the three inner versions in order. If more than one carries an MCS index, the
        /// later version's value overwrites the earlier one. Returns byte.MaxValue when none has an
        /// index.
        /// </summary>
        private static byte ExtractMcs(IeDciInformationItem item)
        {
            byte mcs = byte.MaxValue;
            if (item.OptionalVersion1 != null)
            {
                IeDciInformationItemVersion1 innerItem = item.OptionalVersion1;
                if (innerItem.OptionalMcsIndex != null)
                {
                    mcs = innerItem.OptionalMcsIndex.Value;
                }
            }

            if (item.OptionalVersion2 != null)
            {
                IeDciInformationItemVersion2 innerItem = item.OptionalVersion2;
                if (innerItem.OptionalMcsIndex != null)
                {
                    mcs = innerItem.OptionalMcsIndex.Value;
                }
            }

            if (item.OptionalVersion3 != null) 
            {
                IeDciInformationItemVersion3 innerItem = item.OptionalVersion3;
                if (innerItem.OptionalMcsIndex != null)
                {
                    mcs = innerItem.OptionalMcsIndex.Value;
                }
            }

            return mcs;
        }

        private static void ProcessDciInformationVersion5(QualcommLteDciInformationReport msg, int[] accumulatedMcs)
        {
            int records = msg.OptionalVersionKnown.OptionalVersion5.Records.Count;

            for (int i = 0; i < records; i++)
            {
                byte extractedMcs = ExtractMcs(msg.OptionalVersionKnown.OptionalVersion5.Records[i]);
                if (extractedMcs <= 31)
                {
                    accumulatedMcs[extractedMcs]++;
                }
            }
        }

        /// <summary>
        /// Returns byte.MaxValue for a null record or one without an MCS index, so the caller skips
        /// it.
        /// </summary>
        private static byte ExtractMcs(IeDciInformationItemVersion5 item)
        {
            byte mcs = byte.MaxValue;

            if (item != null)
            {
                IeDciInformationItemVersion5 innerItem = item;
                if (innerItem.OptionalMcsIndex != null)
                {
                    mcs = innerItem.OptionalMcsIndex.Value;
                }
            }

            return mcs;
        }

        private static void ProcessDciInformationVersion6(QualcommLteDciInformationReport msg, int[] accumulatedMcs)
        {
            int records = msg.OptionalVersionKnown.OptionalVersion6.Records.Count;

            for (int i = 0; i < records; i++)
            {
                byte extractedMcs = ExtractMcs(msg.OptionalVersionKnown.OptionalVersion6.Records[i]);
                if (extractedMcs <= 31)
                {
                    accumulatedMcs[extractedMcs]++;
                }
            }
        }

        /// <summary>
        /// Same rule as the version 5 overload: null or missing index gives the byte.MaxValue
        /// sentinel.
        /// </summary>
        private static byte ExtractMcs(IeDciInformationItemVersion6 item)
        {
            byte mcs = byte.MaxValue;

            if (item != null)
            {
                IeDciInformationItemVersion6 innerItem = item;

                if (innerItem.OptionalMcsIndex != null)
                {
                    mcs = innerItem.OptionalMcsIndex.Value;
                }
            }

            return mcs;
        }

        #endregion
    }
}
