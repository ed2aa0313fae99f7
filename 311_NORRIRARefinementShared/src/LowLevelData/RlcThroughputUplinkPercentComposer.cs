/*
 * Derives an uplink RLC throughput percentage from the latest throughput, used uplink timeslot
 * count and uplink coding scheme. Each receiver set up in OnActivate only caches its element and
 * raises a pending flag. The calculation runs once in OnFinalCompose2, after the base step, so
 * several inputs arriving in one pass yield a single value. The result is the measured rate
 * divided by a maximum built from the timeslots and bits per block, rounded to a whole percent and
 * capped at 100.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// Three of these dependencies are the elements received in OnActivate.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RlcThroughputUplink)]
    [ComposerDependency(InformationElementIdentity.CodingSchemeUplink)]
    [ComposerDependency(MessageIdentity.MacLightweightSchedInfo)]
    [ComposerProducerIdentity(ProducerIdentity.TechnologyConverter)]
    [ComposerDependency(InformationElementIdentity.GsmNumberOfUsedTimeslotsUplink)]
    public sealed class RlcThroughputUplinkPercentComposer : NORRIRA.InformationElement.RlcThroughputUplinkPercentComposer
    {
        /// <summary>
        /// Any of the three handlers sets this flag, and one calculation clears it, so nothing is
        /// produced in a pass where no handler fired.
        /// </summary>
        private bool updateRlcThroughputUplink;

        /// <summary>
        /// Each branch matches one information element identity and hands the typed element to its
        /// handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice<IComposerTask>(new IComposerTask[3]
            {
                ComposerTaskBuilder.Receive<RlcThroughputUplink>(
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RlcThroughputUplink);
                    },
                    OnRlcThroughputUplink
                   ),
                ComposerTaskBuilder.Receive<GsmNumberOfUsedTimeslotsUplink>(
                    delegate (IIdentifiable ie)
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.GsmNumberOfUsedTimeslotsUplink);
                    },
                    OnGsmNumberOfUsedTimeslotsUplink
                   ),
                ComposerTaskBuilder.Receive<CodingSchemeUplink>(
                    delegate (IIdentifiable ie)
                    {
                        return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CodingSchemeUplink);
                    },
                    OnCodingSchemeUplink
                   ),
            }
            );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (updateRlcThroughputUplink)
            {
                CalculateThroughputPercent(producerInput.UtcTime);
                // The flag is cleared even when the calculation creates nothing, for example when
                // the rate has no bits-per-second value, so the next calculation waits for a new
                // input.
                updateRlcThroughputUplink = false;
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with no cached inputs and the flag cleared.
            return new RlcThroughputUplinkPercentComposer();
        }

        private void OnRlcThroughputUplink(RlcThroughputUplink ie)
        {
            LatestRlcThroughputUplink = ie;
            updateRlcThroughputUplink = true;
        }

        private void OnGsmNumberOfUsedTimeslotsUplink(GsmNumberOfUsedTimeslotsUplink ie)
        {
            LatestGsmNumberOfUsedTimeslotsUplink = ie;
            updateRlcThroughputUplink = true;
        }

        private void OnCodingSchemeUplink(CodingSchemeUplink ie)
        {
            LatestCodingSchemeUplink = ie;
            updateRlcThroughputUplink = true;
        }

        private void CalculateThroughputPercent(NORRIRA.DataModel.UtcTime utcTime)
        {
            // Without a valid throughput there is no measured rate, so an out-of-context value is
            // created instead of a percentage.
            if (LatestRlcThroughputUplink != null && LatestRlcThroughputUplink.IsValid())
            {
                // The timeslot count falls back to zero when missing or invalid, which leads to
                // the zero-percent branch below.
                int n = 0;

                if (LatestGsmNumberOfUsedTimeslotsUplink != null && LatestGsmNumberOfUsedTimeslotsUplink.IsValid())
                {
                    n = LatestGsmNumberOfUsedTimeslotsUplink.Value;
                }

                // The maximum blocks per second grows linearly with the timeslot count.
                double blocks = n * RlcThroughputConstants.MAX_RLC_BLOCKS_PER_SECOND;

                if (blocks > 0)
                {
                    // The first table entry is used when no valid coding scheme is cached.
                    int n2 = RlcThroughputConstants.NumberOfBitsPerBlock[0];

                    if (LatestCodingSchemeUplink != null && LatestCodingSchemeUplink.IsValid())
                    {
                        if(LatestCodingSchemeUplink.Value.IsMcs())
                        {
                            // MCS and non-MCS schemes share one table at different offsets: a
                            // non-MCS value of 1 reads index 0, while an MCS value of 1 reads
                            // index 4.
                            n2 = RlcThroughputConstants.NumberOfBitsPerBlock[LatestCodingSchemeUplink.Value.Value + 3];
                        }
                        else
                        {
                            n2 = RlcThroughputConstants.NumberOfBitsPerBlock[LatestCodingSchemeUplink.Value.Value - 1];
                        }
                    }

                    double maxBitsThroughputRate = blocks * n2;

                    double? actualThroughputInBitsPerSecond = ((NORRIRA.Business.DataRate)LatestRlcThroughputUplink.Value).ToDouble(Unit.bitspersecond);

                    if (actualThroughputInBitsPerSecond.HasValue)
                    {
                        double ratio = actualThroughputInBitsPerSecond.Value / maxBitsThroughputRate;
                        // Adding 0.5 before truncating rounds to the nearest percent: 4321 bit/s
                        // against a maximum of 10000 bit/s gives 0.4321, then 43.21 + 0.5 = 43.71,
                        // which is stored as 43.
                        int percent = (int)((ratio * 100) + 0.5);

                        // Capping at 100 keeps the value on the percentage scale, and within a
                        // byte, when the measured rate exceeds the computed maximum.
                        if (percent > 100)
                        {
                            percent = 100;
                        }

                        Create(utcTime, (byte)percent);
                    }
                }
                else
                {
                    // With no usable timeslots the maximum is zero, so zero percent is reported
                    // and no division takes place.
                    Create(utcTime, (byte)0);
                }
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// The cached inputs are never cleared, so an earlier value is reused in later passes until
        /// a new element replaces it.
        /// </summary>
        private RlcThroughputUplink LatestRlcThroughputUplink { get; set; }

        private GsmNumberOfUsedTimeslotsUplink LatestGsmNumberOfUsedTimeslotsUplink { get; set; }

        private CodingSchemeUplink LatestCodingSchemeUplink { get; set; }
    }
}
