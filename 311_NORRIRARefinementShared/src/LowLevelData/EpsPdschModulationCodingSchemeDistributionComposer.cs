/*
 * Accumulates PDSCH MCS counts per transport block and, at report time, issues both the MCS
 * distribution and a distribution regrouped by modulation. A derived composer adds counts via
 * IncreaseMcsCount and calls CreateIfTimeToCreate. The InternalSecondPulse handler sets the report
 * flag from IntervalTrigger. Any RRC state change issues out of context, stores the state, and
 * discards counts. Loss of context also discards counts.
 */
namespace NORRIRA.Refinement.Shared.LowLevelData
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EpsPdschModulationCodingSchemeDistribution)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsPdschModulationCodingSchemeDistributionComposer : NORRIRA.InformationElement.EpsPdschModulationCodingSchemeDistributionComposer
    {
        /// <summary>
        /// Maps a combined (transport block, MCS) key from the descriptor to its accumulated count.
        /// </summary>
        private readonly Dictionary<int, int> accumulatedValues;
        /// <summary>
        /// Starts true, so the first CreateIfTimeToCreate call reports before any pulse arrives.
        /// </summary>
        private bool timeToCreate;
        private EpsRrcState latestEpsRrcState;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(InformationElementIdentity.EpsPdschModulationCodingSchemeDistribution), this.OnInternalSecondPulse),
                    ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), this.OnEpsRrcState));
            }
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // if we lose context, clear accumulated values
            base.OnOutOfContext(informationElement);
            this.accumulatedValues.Clear();
        }

        protected NORRIRA.InformationElement.EpsRrcState LatestEpsRrcState
        {
            get
            {
                return this.latestEpsRrcState;
            }

            private set
            {
                this.latestEpsRrcState = value;
            }
        }

        /// <summary>
        /// False when no state has been seen or the latest one is out of context; otherwise true
        /// only for Connected.
        /// </summary>
        protected bool EpsRrcStateConnected
        {
            get
            {
                if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsRrcState))
                {
                    return false;
                }

                return this.LatestEpsRrcState.Value == EpsRrcStateValue.Connected;
            }
        }

        protected void CreateIfTimeToCreate(UtcTime utcTime)
        {
            if (!this.timeToCreate)
            {
                return;
            }

            // With no counts at report time, both distributions go out of context instead of
            // reporting empty data.
            if (this.accumulatedValues.Any())
            {
                this.CreateModulationCodingSchemeDistribution(utcTime, this.accumulatedValues);
                var modulationDistributions = BuildModulationDistribution(this.accumulatedValues);
                this.CreateModulationDistribution(utcTime, modulationDistributions);
            }
            else
            {
                this.CreateAllOutOfContext(utcTime);
            }

            // Without a report interval setting, counts are kept and the flag stays true, so every
            // later call reports the running totals so far.
            if (!this.ComposerSettingsReportIntervalInSeconds.HasValue)
            {
                return;
            }

            this.accumulatedValues.Clear();
            this.timeToCreate = false;
        }

        protected void IncreaseMcsCount(int transportBlockIndex, int mcs, int blockCount = 1)
        {
            // A key of -1 means the descriptor rejected the coordinate, and the count is dropped.
            var key = EpsPdschModulationCodingSchemeDistributionDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(transportBlockIndex, mcs);
            if (key != -1)
            {
                // An existing key adds blockCount even when it is zero or negative, e.g. 4 plus 2
                // gives 6. A new key is stored only for a positive count, so non-positive counts
                // never create entries.
                if (this.accumulatedValues.ContainsKey(key))
                {
                    this.accumulatedValues[key] = this.accumulatedValues[key] + blockCount;
                }
                else if (blockCount > 0)
                {
                    this.accumulatedValues[key] = blockCount;
                }
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // context could have changed, so create now
            this.CreateAllOutOfContext(ie.UtcTime);
            this.LatestEpsRrcState = ie;
            this.accumulatedValues.Clear();
            // Clearing the flag means nothing is reported after a state change until a pulse
            // triggers again.
            this.timeToCreate = false;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // The flag is overwritten on every pulse, so a pulse that does not trigger cancels a
            // report still pending.
            this.timeToCreate = this.IntervalTrigger.CheckIfTimeToTrigger(ie.Value);
        }

        /// <summary>
        /// Each entry is split back into transport block and MCS, mapped to a modulation index,
        /// re-keyed with the modulation descriptor, and counts with the same key are summed. For
        /// example, two QPSK MCS entries on one transport block with counts 3 and 4 give 7 under
        /// index 1. Entries whose modulation has no index are skipped.
        /// </summary>
        private static IReadOnlyDictionary<int, int> BuildModulationDistribution(
            IReadOnlyDictionary<int, int> mcsValues)
        {
            var modulations =
                new Dictionary<int, int>();
            foreach (var mcsValue in mcsValues)
            {
                int count = mcsValue.Value;
                int key = mcsValue.Key;
                int transportBlockIndex = EpsPdschModulationCodingSchemeDistributionDescriptor
                    .Instance
                    .CalculateKeyComponentFromMultidimensionalKey(key, 0);
                int mcs = EpsPdschModulationCodingSchemeDistributionDescriptor
                    .Instance
                    .CalculateKeyComponentFromMultidimensionalKey(key, 1);
                int modulationIndex = ConvertMcsToModulationIndex(mcs);
                if (modulationIndex >= 0)
                {
                    int coordinate =
                        EpsPdschModulationDistributionDescriptor.Instance.
                            CalculateKeyFromMultidimensionalCoordinate(
                                transportBlockIndex,
                                modulationIndex);
                    if (!modulations.ContainsKey(coordinate))
                    {
                        modulations[coordinate] = count;
                    }
                    else
                    {
                        modulations[coordinate] = modulations[coordinate] + count;
                    }
                }
            }

            return modulations;
        }

        /// <summary>
        /// Returns 1, 2 or 3 for QPSK, 16QAM and 64QAM; index 0 is never produced, and any other
        /// modulation gives -1, which the caller skips.
        /// </summary>
        private static int ConvertMcsToModulationIndex(int mcs)
        {
            var modulation = EpsModulationConverter.GetModulation(mcs);
            switch (modulation)
            {
                case EpsModulationValue.Qpsk:
                    return 1;
                case EpsModulationValue.Qam16:
                    return 2;
                case EpsModulationValue.Qam64:
                    return 3;
                default:
                    return -1;
            }
        }

        protected EpsPdschModulationCodingSchemeDistributionComposer()
        {
            this.accumulatedValues = new Dictionary<int, int>();
            this.timeToCreate = true;
        }
    }
}
