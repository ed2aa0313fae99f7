/*
 * Gathers PUSCH modulation and coding scheme counts into a 32-slot histogram for subclasses to
 * report. The subclasses call IncreaseMcsCount for each decoded scheme and CreateIfTimeToCreate to
 * publish. Second pulses decide, through the interval trigger, when publishing is allowed again.
 * RRC state changes force an out-of-context output and store the latest state, which the
 * subclasses read through EpsRrcStateConnected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// Composer of InformationElement 
    /// <see cref="EpsPuschModulationCodingSchemeDistribution"/>
    /// </summary>
    /// 
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.InternalSecondPulse)]
    public abstract class EpsPuschModulationCodingSchemeDistributionComposer : NORRIRA.InformationElement.EpsPuschModulationCodingSchemeDistributionComposer
    {
        #region Fields (5)
        /// <summary>
        /// The list is either empty or holds exactly 32 counters, index equal to MCS, because it
        /// only grows by 32 zeros at a time and is only ever cleared.
        /// </summary>
        private readonly List<int> accumulatedValues;

        private bool timeToCreate;

        #endregion Fields
        #region Constructors (1)
        protected EpsPuschModulationCodingSchemeDistributionComposer()
        {
            accumulatedValues = new List<int>();
            // Starting true lets the first CreateIfTimeToCreate call publish before any pulse has
            // arrived.
            timeToCreate = true;
        }

        #endregion Constructors


        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InternalSecondPulse), OnInternalSecondPulse),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsRrcState), OnEpsRrcState));
            }
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            // Going out of context also drops the partly built histogram.
            accumulatedValues.Clear();
        }

        protected EpsRrcState LatestEpsRrcState { get; private set; }

        protected bool EpsRrcStateConnected
        {
            get
            {
                // A null or out-of-context state counts as not connected.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsRrcState))
                {
                    return LatestEpsRrcState.Value == EpsRrcStateValue.Connected;
                }

                return false;
            }
        }

        protected void CreateIfTimeToCreate(UtcTime utcTime)
        {
            if (this.timeToCreate)
            {
                // An empty list means no scheme was counted since the last clear, so an
                // out-of-context value is made instead of an all-zero histogram.
                if (accumulatedValues.Any())
                {
                    this.Create(utcTime, accumulatedValues);
                }
                else
                {
                    this.CreateOutOfContext(utcTime);
                }

                // With no report interval set, nothing is cleared and the flag stays true. Each
                // call then publishes the totals accumulated so far.
                if (ComposerSettingsReportIntervalInSeconds != null)
                {
                    accumulatedValues.Clear();
                    this.timeToCreate = false;
                }
            }
        }

        protected void IncreaseMcsCount(byte modulationCodingScheme)
        {
            // Checking so that decoded mcs value (0 to 31) is no bigger than expected value
            if (modulationCodingScheme < 32)
            {
                this.ExpandAccumulatedValuesIfNeeded();
                // For example, scheme 5 adds one to index 5.
                ++accumulatedValues[(int)modulationCodingScheme];
            }
        }

        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            // Out of context is created before the new state is stored, so every RRC state element
            // starts a fresh context.
            this.CreateOutOfContext(ie.UtcTime);
            this.LatestEpsRrcState = ie;
        }

        private void OnInternalSecondPulse(NORRIRA.InformationElement.InternalSecondPulse ie)
        {
            // Checking if enough time has passed since last report of mcs distribution has been created
            this.timeToCreate = IntervalTrigger.CheckIfTimeToTrigger(ie.Value);
        }

        private void ExpandAccumulatedValuesIfNeeded()
        {
            // The list only ever holds 0 or 32 items, so this check adds 32 zeros just when it is
            // empty.
            if (accumulatedValues.Count < 32)
            {
                accumulatedValues.AddRange(Enumerable.Repeat(0, 32));
            }
        }
    }
}
