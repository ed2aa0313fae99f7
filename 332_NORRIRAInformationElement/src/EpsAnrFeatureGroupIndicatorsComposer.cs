/*
 * Base for composers that send feature group indicator elements only on change, keeping the last
 * element sent so that repeats are suppressed. CreateIfChanged sends a new in-context element when
 * none is held in context or the string differs. CreateOutOfContext sends a valueless element, and
 * after that the next CreateIfChanged sends again even if the string is the same.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    /// <summary>Base class for EpsAnrFeatureGroupIndicators composers.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsAnrFeatureGroupIndicators)]
    public abstract class EpsAnrFeatureGroupIndicatorsComposer : Composer
    {
        /// <summary>Latest value.</summary>
        private EpsAnrFeatureGroupIndicators epsAnrFeatureGroupIndicators;

        /// <summary>Create if changed.</summary>
        /// <param name="utcTime">Creation time.</param>
        /// <param name="value">Value to create with.</param>
        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // The first test short-circuits, so Value is read only from a non-null, in-context
            // element. The ordinal comparison is exact and case-sensitive, so "ab" followed by
            // "AB" sends a second element.
            if (!InformationElement.IsNotNullAndInContext(LatestEpsAnrFeatureGroupIndicators)
                || string.Compare(LatestEpsAnrFeatureGroupIndicators.Value, value, System.StringComparison.Ordinal) != 0)
            {
                LatestEpsAnrFeatureGroupIndicators =
                    new EpsAnrFeatureGroupIndicators(utcTime, ProviderInstanceIdentity, value);

                Send(LatestEpsAnrFeatureGroupIndicators);
            }
        }

        /// <summary>Create out of context.</summary>
        /// <param name="utcTime">Out of context time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsAnrFeatureGroupIndicators))
            {
                LatestEpsAnrFeatureGroupIndicators =
                    new EpsAnrFeatureGroupIndicators(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsAnrFeatureGroupIndicators);
            }
        }

        /// <summary>Gets latest value.</summary>
        protected EpsAnrFeatureGroupIndicators LatestEpsAnrFeatureGroupIndicators
        {
            get { return epsAnrFeatureGroupIndicators; }

            private set { epsAnrFeatureGroupIndicators = value; }
        }
    }
}
