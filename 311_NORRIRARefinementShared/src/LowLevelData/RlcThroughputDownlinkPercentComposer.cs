/*
 * Derives a downlink RLC throughput percentage from the latest throughput, downlink timeslot count
 * and downlink coding scheme. The three receive handlers only cache the newest element of each
 * kind and raise a shared flag. OnFinalCompose2 runs the calculation when that flag is set and
 * then clears it. The result is the measured throughput divided by a ceiling of timeslots times
 * blocks per second times bits per block, rounded and capped at 100.
 */
using System;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// Concrete composer registered under the downlink throughput percent producer; OnCreateDefault
    /// hands the framework a fresh instance that has no cached elements.
    /// </summary>
    [ComposerProducerIdentityAttribute(ProducerIdentity.RlcThroughputDownlinkPercent)]
    [ComposerDependencyAttribute(InformationElementIdentity.CodingSchemeDownlink)]
    [ComposerDependencyAttribute(InformationElementIdentity.RlcThroughputDownlink)]
    [ComposerDependencyAttribute(InformationElementIdentity.GsmNumberOfUsedTimeslotsDownlink)]
    [ComposerDependencyAttribute(MessageIdentity.PacketDownlinkAssignment)]
    public sealed class RlcThroughputDownlinkPercentComposer : NORRIRA.InformationElement.RlcThroughputDownlinkPercentComposer
    {
        /// <summary>
        /// Set by any of the three handlers and cleared after each calculation, so a final compose
        /// with no new input since the last one produces nothing.
        /// </summary>
        private bool updateRlcThroughputDownlink;
        /// <summary>
        /// Each cached input stays null until its element first arrives, and every later element of
        /// the same kind replaces it.
        /// </summary>
        private RlcThroughputDownlink latestRlcThroughputDownlink;
        private GsmNumberOfUsedTimeslotsDownlink latestGsmNumberOfUsedTimeslotsDownlink;
        private CodingSchemeDownlink latestCodingSchemeDownlink;

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Each branch's filter checks the identity before its typed handler runs. The handlers
            // only store values, so several inputs that arrive before a final compose lead to one
            // recalculation.
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<RlcThroughputDownlink>(
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement(InformationElementIdentity.RlcThroughputDownlink);
                    },
                    delegate(RlcThroughputDownlink d)
                    {
                        OnRlcThroughputDownlink(d);
                    }
                ),
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<GsmNumberOfUsedTimeslotsDownlink>(
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement(InformationElementIdentity.GsmNumberOfUsedTimeslotsDownlink);
                    },
                    delegate(GsmNumberOfUsedTimeslotsDownlink d)
                    {
                        OnGsmNumberOfUsedTimeslotsDownlink(d);
                    }
                ),
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<CodingSchemeDownlink>(
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement(InformationElementIdentity.CodingSchemeDownlink);
                    },
                    delegate(CodingSchemeDownlink d)
                    {
                        OnCodingSchemeDownlink(d);
                    }
                )
                );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (updateRlcThroughputDownlink)
            {
                CalculateThroughputPercent(producerInput.UtcTime);
                // The flag is cleared even when the calculation bailed out, so a failed attempt
                // waits for the next fresh input.
                updateRlcThroughputDownlink = false;
            }

        }

        protected override IComposer OnCreateDefault()
        {
            return new RlcThroughputDownlinkPercentComposer();
        }

        private void OnRlcThroughputDownlink(RlcThroughputDownlink ie)
        {
            LatestRlcThroughputDownlink = ie;
            updateRlcThroughputDownlink = true;
        }
        private void OnGsmNumberOfUsedTimeslotsDownlink(GsmNumberOfUsedTimeslotsDownlink ie)
        {
            LatestGsmNumberOfUsedTimeslotsDownlink = ie;
            updateRlcThroughputDownlink = true;
        }
        private void OnCodingSchemeDownlink(CodingSchemeDownlink ie)
        {
            LatestCodingSchemeDownlink = ie;
            updateRlcThroughputDownlink = true;
        }
        private void CalculateThroughputPercent(UtcTime utcTime)
        {
            // Timeslots and throughput are both required; if either one is missing or invalid, the
            // output is marked out of context instead of computed.
            if (LatestGsmNumberOfUsedTimeslotsDownlink == null || !LatestGsmNumberOfUsedTimeslotsDownlink.IsValid() ||
                LatestRlcThroughputDownlink == null || !LatestRlcThroughputDownlink.IsValid())
            {
                CreateOutOfContext(utcTime);
                return;
            }

            byte numberOfTimeSlots = LatestGsmNumberOfUsedTimeslotsDownlink.Value;
            // Despite its name, this holds blocks per second. For example, 4 timeslots * 50 = 200;
            // bits are multiplied in below.
            double maxNumberOfBitsPerSecond = numberOfTimeSlots * RlcThroughputConstants.MAX_RLC_BLOCKS_PER_SECOND;

            // A zero timeslot count leaves no capacity, so 0 percent is emitted rather than
            // dividing by zero.
            if (maxNumberOfBitsPerSecond <= 0)
            {
                Create(utcTime, 0);
                return;
            }

            // Without a valid coding scheme, the first table entry is used. MCS values index the
            // table at Value + 3 and other schemes at Value - 1, so both map into the one shared
            // table.
            int numberOfBits = RlcThroughputConstants.NumberOfBitsPerBlock[0];
            if (LatestCodingSchemeDownlink != null && LatestCodingSchemeDownlink.IsValid())
            {
                if (LatestCodingSchemeDownlink.Value.IsMcs())
                {
                    numberOfBits = RlcThroughputConstants.NumberOfBitsPerBlock[LatestCodingSchemeDownlink.Value.Value + 3];
                }
                else
                {
                    numberOfBits = RlcThroughputConstants.NumberOfBitsPerBlock[(int)LatestCodingSchemeDownlink.Value.Value - 1];
                }
            }
            // Continuing the example with 184 bits per block: 200 * 184 = 36800 bits per second.
            double currentMaxNumberOfBitsPerSecond = maxNumberOfBitsPerSecond * numberOfBits;
            Nullable<double> currentThrougputNumber = LatestRlcThroughputDownlink.Value.ToDouble(NORRIRA.DataModel.Unit.Bit);
            // If the throughput cannot be expressed in bits, nothing is emitted for this update.
            if (currentThrougputNumber == null)
                return;
            double percent = currentThrougputNumber.Value/ currentMaxNumberOfBitsPerSecond;
            // Adding 0.5 before truncation rounds half up. For example, 27600 / 36800 = 0.75,
            // which becomes 75.5 and then 75.
            int threasholdedPercent = (int)((percent * 100) + 0.5);
            // Clamped so that a throughput above the nominal ceiling still yields at most 100,
            // which fits the byte output.
            if (threasholdedPercent > 100)
                threasholdedPercent = 100;

            Create(utcTime, (byte)threasholdedPercent);
        }

        private RlcThroughputDownlink LatestRlcThroughputDownlink
        {
            get { return latestRlcThroughputDownlink; }
            set { latestRlcThroughputDownlink = value; }
        }
        private GsmNumberOfUsedTimeslotsDownlink LatestGsmNumberOfUsedTimeslotsDownlink
        {
            get { return latestGsmNumberOfUsedTimeslotsDownlink; }
            set { latestGsmNumberOfUsedTimeslotsDownlink = value; }
        }
        private CodingSchemeDownlink LatestCodingSchemeDownlink
        {
            get { return latestCodingSchemeDownlink; }
            set { latestCodingSchemeDownlink = value; }
        }
    }
}
