/*
 * Turns per-codeword PDSCH physical throughput information elements into a list of totals per
 * carrier. OnActivate pairs the inherited shared task with a receiver for the per-codeword
 * element. For each in-context element the handler maps every possible key to its carrier number
 * and adds up that carrier's valid codeword throughputs in bits per second. It then passes the
 * totals to the base Create in ascending carrier order. Out-of-context elements produce an
 * out-of-context value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
 
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Minimal coupling!")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Minimal complexity!")]
    [ComposerProducerIdentity(ProducerIdentity.QualcommGenericUmts)]
    [ComposerDependency(InformationElementIdentity.EpsPdschPhysicalThroughputPerCodeword)]
    public class EpsPdschPhysicalThroughputPerTordaRioposer
        : NORRIRA.Refinement.Shared.EpsPdschPhysicalThroughputPerTordaRioposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<EpsPdschPhysicalThroughputPerCodeword>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsPdschPhysicalThroughputPerCodeword),
                    this.OnEpsPdschPhysicalThroughputPerCodeword));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschPhysicalThroughputPerTordaRioposer();
        }

        private void OnEpsPdschPhysicalThroughputPerCodeword(EpsPdschPhysicalThroughputPerCodeword ie)
        {
            if (ie.InContext)
            {
                // SortedDictionary keeps the carriers in ascending order, which fixes the order of
                // the output list.
                SortedDictionary<int, Double> totalCarrierThroughput = new SortedDictionary<int, Double>();
                foreach (var key in ie.PossibleKeys)
                {
                    // Coordinate 0 is the carrier number, matching the (carrier, codeword) keys
                    // built by EpsPdschPhysicalThroughputHelper. Example: codeword 0 at 300000 and
                    // codeword 1 at 200000 on carrier 1 sum to 500000 bits per second.
                    int carrierNmr = EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(key, 0);

                    Throughput throughput = ie.Value[key];
                    double? doubleThroughput = throughput.ToDouble(Unit.BitsPerSecond);
                    // Invalid throughputs convert to null and are skipped. A carrier whose
                    // codewords are all invalid therefore gets no entry, and later carriers move
                    // down one position in the list.
                    if (doubleThroughput.HasValue)
                    {
                        if (totalCarrierThroughput.ContainsKey(carrierNmr))
                        {
                            totalCarrierThroughput[carrierNmr] += doubleThroughput.Value;
                        }
                        else
                        {
                            totalCarrierThroughput[carrierNmr] = doubleThroughput.Value;
                        }
                    }
                }

                List<Throughput> listOfThroughput = totalCarrierThroughput.Values.Select(throughput => new Throughput(throughput, Unit.BitsPerSecond)).ToList();

                this.Create(ie.UtcTime, listOfThroughput);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
