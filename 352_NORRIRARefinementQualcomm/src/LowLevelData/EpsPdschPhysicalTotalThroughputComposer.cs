/*
 * Sums per-carrier PDSCH physical throughput into one total for Qualcomm devices. Each per-carrier
 * information element received is reduced to a sum in megabits per second, and that sum is
 * emitted. An out-of-context result is emitted instead when the element is out of context or has
 * no possible keys.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EpsPdschPhysicalThroughputPerCarrier)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsPdschPhysicalTotalThroughputComposer : Shared.EpsPdschPhysicalTotalThroughputComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The shared composer task remains in the choice next to the per-carrier receiver.
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,

                ComposerTaskBuilder.Receive<EpsPdschPhysicalThroughputPerCarrier>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.EpsPdschPhysicalThroughputPerCarrier),
                    OnEpsPdschPhysicalThroughputPerCarrier)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschPhysicalTotalThroughputComposer();
        }

        private void OnEpsPdschPhysicalThroughputPerCarrier(EpsPdschPhysicalThroughputPerCarrier ie)
        {
            var throughput = Throughput.InvalidValue;
            if (ie.InContext)
            {
                // Values are read by position, from 0 up to the number of possible keys, so Value
                // must be indexable at each of those positions.
                var possibleKeysCount = ie.PossibleKeys.Count();
                if (possibleKeysCount > 0)
                {
                    var total = 0.0;
                    for (int indexOfPossibleKey = 0; indexOfPossibleKey < possibleKeysCount; ++indexOfPossibleKey)
                    {
                        var carrierThroughput = ie.Value[indexOfPossibleKey];
                        // Carriers that are invalid or cannot be converted to Mbps are skipped
                        // rather than failing the sum; for carriers of 50 Mbps, invalid and 25
                        // Mbps the total is 75 Mbps.
                        if (!carrierThroughput.IsValid)
                        {
                            continue;
                        }

                        double? mbps = carrierThroughput.ToDouble(Unit.Mbps);
                        if (mbps == null)
                        {
                            continue;
                        }

                        total += mbps.Value;
                    }

                    // throughput is replaced whenever at least one key exists, even if every
                    // carrier was skipped, so the result can be a total of zero.
                    throughput = new Throughput(total, Unit.Mbps);
                }
            }

            if (throughput != Throughput.InvalidValue)
            {
                this.Create(ie.UtcTime, throughput);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
