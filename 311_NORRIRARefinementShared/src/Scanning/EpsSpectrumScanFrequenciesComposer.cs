/*
 * Turns each in-context spectrum scan into a flat list of frequencies, one per measured point, and
 * publishes it. Each segment of the scan is reduced to a start, step and count triple, and the
 * triples are kept, so an identical repeated scan returns before any list is built. Out-of-context
 * scans, scans with zero points and equipment disconnects publish out of context and clear the
 * kept triples, so the next scan is rebuilt.
 */
namespace NORRIRA.Refinement.Shared.Scanning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.EpsScanning;

    /// <summary>
    /// Produces EpsSpectrumScanFrequencies from EpsSpectrumScan. 
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.EpsSpectrumCreator)]
    [ComposerDependency(InformationElementIdentity.EpsSpectrumScan)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsSpectrumScanFrequenciesComposer : global::NORRIRA.InformationElement.EpsSpectrumScanFrequenciesComposer
    {
        /// <summary>
        /// Holds the start frequency in hertz, the resolution bandwidth in hertz and the point
        /// count for each segment of the last scan handled, and stays empty until a scan arrives.
        /// </summary>
        private List<Tuple<long, long, int>> latestInputValuesPerSpectrum;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EpsSpectrumScanFrequenciesComposer()
        {
            this.latestInputValuesPerSpectrum = new List<Tuple<long, long, int>>();
        }

        /// <summary>
        /// Called when waiting for input.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Waits for whichever of the two elements arrives.
            return ComposerTaskBuilder.Choice(
                 ComposerTaskBuilder.Receive<EpsSpectrumScan>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsSpectrumScan),
                    this.OnEpsSpectrumScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Creates the default instance of EpsSpectrumScanFrequenciesComposer
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsSpectrumScanFrequenciesComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);

            if (this.latestInputValuesPerSpectrum != null)
            {
                this.latestInputValuesPerSpectrum.Clear();
            }
        }

        private void OnEpsSpectrumScan(EpsSpectrumScan ie)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // The summed point count is used only to size the frequency list up front.
                int totalFrequencies = 0;
                var input = new List<Tuple<long, long, int>>();

                foreach (EpsSpectrumScanData data in ie.Value)
                {
                    // A null start or bandwidth counts as 0 Hz, so a null bandwidth repeats the
                    // start frequency for every point.
                    input.Add(
                        new Tuple<long, long, int>(
                            data.StartFrequency.Hertz ?? 0,
                            data.ResolutionBandWidth.Hertz ?? 0,
                            data.TotalPoints));
                    totalFrequencies += data.TotalPoints;
                }

                // Tuples compare their items by value, so a scan with the same segments in the
                // same order is skipped even if its time differs, and nothing is published for it.
                if (this.latestInputValuesPerSpectrum.SequenceEqual(input))
                {
                    return;
                }

                this.latestInputValuesPerSpectrum = input;

                var frequencies = new List<Frequency>(totalFrequencies);
                foreach (Tuple<long, long, int> tuple in input)
                {
                    long frequency = tuple.Item1;
                    // Example: a start of 1000 Hz, a bandwidth of 10 Hz and 3 points give 1000,
                    // 1010 and 1020 Hz.
                    for (int i = 0; i < tuple.Item3; i++)
                    {
                        frequencies.Add(new Frequency(frequency));
                        frequency += tuple.Item2;
                    }
                }

                if (frequencies.Count > 0)
                {
                    this.CreateIfChanged(ie.UtcTime, frequencies.AsReadOnly());
                }
                else
                {
                    // produce out of context since input contains 0 points.
                    this.CreateOutOfContext(ie.UtcTime);
                    // The triples are cleared so that a following scan with the same segments is
                    // not skipped by the comparison above.
                    this.latestInputValuesPerSpectrum.Clear();
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
                this.latestInputValuesPerSpectrum.Clear();
            }
        }
    }
}
