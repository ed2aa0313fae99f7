/*
 * Base for composers that emit two independent elements, a dictionary-valued feature group
 * indicator and its string bitmask, each tracked by its own latest-sent property. The IfChanged
 * methods send only when no element is in context or the new value differs. The OutOfContext
 * methods send an element built without a value only while the latest one is still in context.
 * Repeated identical input therefore produces no sends, and updating one element never touches the
 * other.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsFeatureGroupIndicatorBitmask), ComposesInformationElement(InformationElementIdentity.EpsFeatureGroupIndicator)]
    public abstract class EpsFeatureGroupIndicatorComposer : Composer
    {
        protected EpsFeatureGroupIndicatorComposer()
        {
        }

        protected void CreateEpsFeatureGroupIndicatorIfChanged(UtcTime utcTime, IDictionary<int, string> value)
        {
            // SequenceEqual compares pairs in enumeration order, so the same entries enumerated in
            // another order, e.g. {1:"a",2:"b"} against {2:"b",1:"a"}, count as changed and cause
            // a send; a null value reaching this comparison throws ArgumentNullException.
            if (!InformationElement.IsNotNullAndInContext(this.LatestEpsFeatureGroupIndicator) || !this.LatestEpsFeatureGroupIndicator.Value.SequenceEqual<KeyValuePair<int, string>>(value))
            {
                this.LatestEpsFeatureGroupIndicator = new EpsFeatureGroupIndicator(utcTime, base.ProviderInstanceIdentity, value);
                base.Send(this.LatestEpsFeatureGroupIndicator);
            }
        }

        protected void CreateEpsFeatureGroupIndicatorOutOfContext(UtcTime utcTime)
        {
            // No send when nothing was sent yet or the latest is already out of context.
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsFeatureGroupIndicator))
            {
                this.LatestEpsFeatureGroupIndicator = new EpsFeatureGroupIndicator(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestEpsFeatureGroupIndicator);
            }
        }

        protected void CreateEpsFeatureGroupIndicatorBitmaskIfChanged(UtcTime utcTime, string value)
        {
            // Ordinal comparison is exact per character, so "0A" and "0a" differ; a null value
            // compares unequal to any non-null string and equal to null, without throwing.
            if (!InformationElement.IsNotNullAndInContext(this.LatestEpsFeatureGroupIndicatorBitmask) || (string.Compare(this.LatestEpsFeatureGroupIndicatorBitmask.Value, value, StringComparison.Ordinal) != 0))
            {
                this.LatestEpsFeatureGroupIndicatorBitmask = new EpsFeatureGroupIndicatorBitmask(utcTime, base.ProviderInstanceIdentity, value);
                base.Send(this.LatestEpsFeatureGroupIndicatorBitmask);
            }
        }

        protected void CreateEpsFeatureGroupIndicatorBitmaskOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsFeatureGroupIndicatorBitmask))
            {
                this.LatestEpsFeatureGroupIndicatorBitmask = new EpsFeatureGroupIndicatorBitmask(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestEpsFeatureGroupIndicatorBitmask);
            }
        }

        /// <summary>
        /// Null until the first send; set only by the methods above and holds whatever element was
        /// sent last.
        /// </summary>
        protected EpsFeatureGroupIndicator LatestEpsFeatureGroupIndicator { get; private set; }

        /// <summary>
        /// Follows the same rule for the bitmask element, independently of the indicator.
        /// </summary>
        protected EpsFeatureGroupIndicatorBitmask LatestEpsFeatureGroupIndicatorBitmask { get; private set; }
    }
}
