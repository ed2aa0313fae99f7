using System;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsRandomAccessPeriodComposer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsRandomAccessPeriod)]
    public abstract class EpsRandomAccessPeriodComposer : Composer
    {
        /// <summary>
        /// Gets or Sets the LatestEpsRandomAccessPeriod
        /// </summary>
        /// <value>The LatestEpsRandomAccessPeriod</value>
        private EpsRandomAccessPeriod s;

        /// <summary>
        /// Creates if changed.
        /// </summary>
        /// <param name="utcTime">The utcTime.</param>
        /// <param name="value">The value.</param>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Without an in-context latest element there is nothing to compare against, so the
            // value is always sent.
            if (LatestEpsRandomAccessPeriod.IsNotNullAndInContext())
            {
                byte actualValue = LatestEpsRandomAccessPeriod.Value;
                // An equal byte means no change. Returning here sends nothing and keeps the
                // earlier element and its time.
                if (actualValue.CompareTo(value) == 0)
                    return;
            }
            // The stored element is replaced before sending, so the next comparison is against
            // this value.
            LatestEpsRandomAccessPeriod = new EpsRandomAccessPeriod(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(LatestEpsRandomAccessPeriod);
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The utcTime.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The marker replaces the latest element, so later comparisons are made against it
            // rather than the last value.
            if (LatestEpsRandomAccessPeriod.IsNotNullAndInContext())
            {
                LatestEpsRandomAccessPeriod = new EpsRandomAccessPeriod(utcTime, base.ProviderInstanceIdentity);
                base.Send(LatestEpsRandomAccessPeriod);
            }
        }

        /// <summary>
        /// Gets the latest eps random access period.
        /// </summary>
        /// <value>The latest eps random access period.</value>
        protected EpsRandomAccessPeriod LatestEpsRandomAccessPeriod
        {
            get
            {
                return s;
            }
            private set
            {
                this.s = value;
            }
        }
    }
}
