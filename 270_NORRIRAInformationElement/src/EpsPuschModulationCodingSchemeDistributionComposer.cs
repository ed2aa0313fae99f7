/*
 * Builds integer distribution elements stamped with a time and this provider's identity, remembers
 * the latest one and sends each through the base composer. Create always replaces the remembered
 * element and sends it. CreateOutOfContext sends an element built without values only while the
 * remembered one passes the in-context check. Subclasses can read the remembered element and the
 * interval trigger, whose report interval is set to one second at construction.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EpsPuschModulationCodingSchemeDistribution)]
    public abstract class EpsPuschModulationCodingSchemeDistributionComposer : Composer
    {
        /// <summary>
        /// Initialized at its declaration, which runs before the constructor body, so the trigger
        /// already exists when the constructor writes the report interval into it.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger = new IntervalTriggerOnSecondPulse();
        private EpsPuschModulationCodingSchemeDistribution latestEpsPuschModulationCodingSchemeDistribution;

        protected EpsPuschModulationCodingSchemeDistributionComposer()
        {
            // Goes through the private setter into IntervalTrigger, so subclasses can read the
            // interval but cannot change it through this property.
            ComposerSettingsReportIntervalInSeconds = 1;
        }

        protected Int32? ComposerSettingsReportIntervalInSeconds
        {
            get { return IntervalTrigger.ReportIntervalInSeconds; }
            private set { IntervalTrigger.ReportIntervalInSeconds = value; }
        }

        protected IntervalTriggerOnSecondPulse IntervalTrigger
        {
            get { return intervalTrigger; }
        }

        protected void Create(UtcTime utcTime, IEnumerable<Int32> value)
        {
            LatestEpsPuschModulationCodingSchemeDistribution = new EpsPuschModulationCodingSchemeDistribution(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschModulationCodingSchemeDistribution);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // While the remembered element fails this check, nothing is replaced or sent.
            if (InformationElement.IsNotNullAndInContext(LatestEpsPuschModulationCodingSchemeDistribution))
            {
                LatestEpsPuschModulationCodingSchemeDistribution = new EpsPuschModulationCodingSchemeDistribution(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschModulationCodingSchemeDistribution);
            }
        }

        protected EpsPuschModulationCodingSchemeDistribution LatestEpsPuschModulationCodingSchemeDistribution
        {
            get { return latestEpsPuschModulationCodingSchemeDistribution; }
            private set { latestEpsPuschModulationCodingSchemeDistribution = value; }
        }
    }
}
