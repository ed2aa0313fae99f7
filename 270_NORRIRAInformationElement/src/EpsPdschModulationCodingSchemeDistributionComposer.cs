/*
 * Base composer for two integer-to-integer distribution elements: modulation coding scheme
 * distribution and modulation distribution. It owns an IntervalTriggerOnSecondPulse that stores
 * the report interval, which the constructor sets to one second. Derived composers use
 * IntervalTrigger to decide when to report. They call the two Create methods to send
 * distributions, and each call also records the sent element as latest. CreateAllOutOfContext then
 * sends valueless replacements for whichever latest elements are still in context.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System;
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    [ComposesInformationElement(InformationElementIdentity.EpsPdschModulationCodingSchemeDistribution)]
    [ComposesInformationElement(InformationElementIdentity.EpsPdschModulationDistribution)]
    public abstract class EpsPdschModulationCodingSchemeDistributionComposer : Composer
    {
        /// <summary>
        /// Readonly, so the same trigger object lasts for the composer's whole lifetime.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        protected EpsPdschModulationCodingSchemeDistributionComposer()
        {
            // The trigger must exist before the next line, because the interval property writes
            // through to it.
            intervalTrigger = new IntervalTriggerOnSecondPulse(null);
            // Sets the interval to 1 second; derived classes can read this but cannot change it.
            ComposerSettingsReportIntervalInSeconds = 1;
        }

        /// <summary>
        /// Has no field of its own: the value lives only in the trigger.
        /// </summary>
        protected Nullable<int> ComposerSettingsReportIntervalInSeconds
        {
            get { return IntervalTrigger.ReportIntervalInSeconds; }
            private set { IntervalTrigger.ReportIntervalInSeconds = value; }
        }

        protected IntervalTriggerOnSecondPulse IntervalTrigger
        {
            get { return intervalTrigger; }
        }

        /// <summary>
        /// The two elements are checked one after the other, so zero, one or two elements may be
        /// sent; nothing is sent when neither has been created.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschModulationCodingSchemeDistribution))
            {
                LatestEpsPdschModulationCodingSchemeDistribution = new EpsPdschModulationCodingSchemeDistribution(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschModulationCodingSchemeDistribution);
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschModulationDistribution))
            {
                LatestEpsPdschModulationDistribution = new EpsPdschModulationDistribution(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschModulationDistribution);
            }
        }

        /// <summary>
        /// Always sends, even when the dictionary matches the previous one.
        /// </summary>
        protected void CreateModulationCodingSchemeDistribution(UtcTime utcTime, IReadOnlyDictionary<int, int> value)
        {
            Send(LatestEpsPdschModulationCodingSchemeDistribution = new EpsPdschModulationCodingSchemeDistribution(utcTime, ProviderInstanceIdentity, value));
        }

        protected EpsPdschModulationCodingSchemeDistribution LatestEpsPdschModulationCodingSchemeDistribution { get; private set; }

        /// <summary>
        /// Updates only the modulation latest element, which leaves the coding-scheme element
        /// unchanged.
        /// </summary>
        protected void CreateModulationDistribution(UtcTime utcTime, IReadOnlyDictionary<int, int> value)
        {
            Send(LatestEpsPdschModulationDistribution = new EpsPdschModulationDistribution(utcTime, ProviderInstanceIdentity, value));
        }

        protected EpsPdschModulationDistribution LatestEpsPdschModulationDistribution { get; private set; }

    }
}
