namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
    /// <summary>
    /// Abstract base class for a composer that produces 'EpsPdcchDciFormatUsageDistributionCurrent'.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdcchDciFormatUsageDistributionCurrent)]
    public abstract class EpsPdcchDciFormatUsageDistributionCurrentComposer : Composer
    {
        /// <summary>
        /// Current value of epsPdcchDciFormatUsageDistributionCurrent information element.
        /// </summary>
        private EpsPdcchDciFormatUsageDistributionCurrent latestEpsPdcchDciFormatUsageDistributionCurrent;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdcchDciFormatUsageDistributionCurrentComposer"/> class.
        /// </summary>
        protected EpsPdcchDciFormatUsageDistributionCurrentComposer()
        {
        }

        /// <summary>
        /// This method takes a EpsPdcchDciFormatUsageDistributionInput and creates the dictionary corresponding to it.
        /// </summary>
        /// <param name="value">The content of the dictionary.</param>
        /// <returns>A Dictionary of <see cref="System.Int32"/>s.</returns>
        internal static System.Collections.Generic.Dictionary<int, int> BuildDictionaryFromInput(EpsPdcchDciFormatUsageDistributionInput value)
        {
            // A new dictionary is created on every call, so each published element owns its own
            // map and a later Create cannot alter one already sent.
            System.Collections.Generic.Dictionary<int, int> produced = new System.Collections.Generic.Dictionary<int, int>();
            // The keys come from the constants on EpsPdcchDciFormatUsageDistributionCurrent and
            // must match the indices in the descriptors' SinglePropertyAccessor attributes, from 0
            // for Format0 to 10 for Format3A. Changing one without the other mislabels formats.
            // The indexer overwrites instead of throwing on a repeated key, as Add would.
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat0Key] = value.CountDciFormat0;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat1Key] = value.CountDciFormat1;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat1AKey] = value.CountDciFormat1A;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat1BKey] = value.CountDciFormat1B;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat1CKey] = value.CountDciFormat1C;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat1DKey] = value.CountDciFormat1D;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat2Key] = value.CountDciFormat2;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat2AKey] = value.CountDciFormat2A;
            // Format 2B uses key 8; the keys are consecutive indices, not format numbers.
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat2BKey] = value.CountDciFormat2B;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat3Key] = value.CountDciFormat3;
            produced[EpsPdcchDciFormatUsageDistributionCurrent.DciFormat3AKey] = value.CountDciFormat3A;
            // All eleven keys are always present, whatever the counts are. For example,
            // CountDciFormat1A = 3 gives produced[2] = 3, and keys 0 to 10 all pass IsKeyValid on
            // an in-context element.
            return produced;
        }

        /// <summary>
        /// Create and send new instance of <see cref="EpsPdcchDciFormatUsageDistributionCurrent"/> with given utc time and value.
        /// Usually used when received new requested raw data.
        /// </summary>
        /// <param name="utcTime">Utc time of the created instance.</param>
        /// <param name="value">The value that the new instance will contains.</param>
        protected void Create(UtcTime utcTime, EpsPdcchDciFormatUsageDistributionInput value)
        {
            // The same helper serves the Accumulated composer, so both elements are keyed
            // identically.
            System.Collections.Generic.Dictionary<int, int> produced = BuildDictionaryFromInput(value);
            // Recording the element as latest before sending lets CreateOutOfContext know that an
            // in-context element has been published.
            this.LatestEpsPdcchDciFormatUsageDistributionCurrent = new EpsPdcchDciFormatUsageDistributionCurrent(utcTime, this.ProviderInstanceIdentity, produced);
            // The element sent is the same object now held as latest.
            Send(this.LatestEpsPdcchDciFormatUsageDistributionCurrent);
        }

        /// <summary>
        /// Create and send a new instance of <see cref="EpsPdcchDciFormatUsageDistributionCurrent"/> that contains no data if the current one contains data.
        /// Usually used to reset an information element that is sensitive to context, when it is being exited.
        /// </summary>
        /// <param name="utcTime">Utc time of the created instance.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, or when the latest element is already out
            // of context. Consumers therefore get no empty element unless data was shown first.
            if (this.LatestEpsPdcchDciFormatUsageDistributionCurrent != null && this.LatestEpsPdcchDciFormatUsageDistributionCurrent.InContext)
            {
                // The two-argument constructor carries no dictionary. It becomes the latest
                // element, so the next call checks InContext on this empty one.
                this.LatestEpsPdcchDciFormatUsageDistributionCurrent = new EpsPdcchDciFormatUsageDistributionCurrent(utcTime, this.ProviderInstanceIdentity);
                // Sent only after the latest element has been replaced, keeping the stored and the
                // published element the same.
                Send(this.LatestEpsPdcchDciFormatUsageDistributionCurrent);
            }
        }

        #region Properties

        /// <summary>
        /// Gets or sets the latest information element created by the composer.
        /// </summary>
        protected EpsPdcchDciFormatUsageDistributionCurrent LatestEpsPdcchDciFormatUsageDistributionCurrent
        {
            // Null until the first Create or CreateOutOfContext has run.
            get
            {
                return this.latestEpsPdcchDciFormatUsageDistributionCurrent;
            }

            // The setter is private, so subclasses can read the latest element but only the two
            // create methods replace it.
            private set
            {
                this.latestEpsPdcchDciFormatUsageDistributionCurrent = value;
            }
        }

        #endregion
    }
}
