/*
 * Base class for composers that publish EpsRachMaxPreamblePower elements. The most recently sent
 * element is cached in LatestEpsRachMaxPreamblePower, which is null until the first send.
 * CreateIfChanged sends a new valued element unless the cached one is in context and holds an
 * equal value. CreateOutOfContext sends a value-less element only while the cached one is in
 * context. Each send first replaces the cache, so the next call compares against what was just
 * sent.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsRachMaxPreamblePowerComposer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsRachMaxPreamblePower)]
    public abstract class EpsRachMaxPreamblePowerComposer : Composer
    {
        /// <summary>
        /// Gets or Sets the LatestEpsRachMaxPreamblePower
        /// </summary>
        /// <value>The LatestEpsRachMaxPreamblePower</value>
        private EpsRachMaxPreamblePower p;

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            // Does nothing when nothing has been sent yet or the cached element is already out of
            // context.
            if (LatestEpsRachMaxPreamblePower != null && LatestEpsRachMaxPreamblePower.InContext)
            {
                // The two-argument constructor builds an element with the time and provider
                // identity but no value.
                LatestEpsRachMaxPreamblePower = new EpsRachMaxPreamblePower(utcTime, base.ProviderInstanceIdentity);
                base.Send(LatestEpsRachMaxPreamblePower);
            }
        }

        protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, double value)
        {
            // A null or out-of-context cache always falls through to Create, even for a value that
            // equals the old one.
            if (LatestEpsRachMaxPreamblePower != null && LatestEpsRachMaxPreamblePower.InContext)
            {
                double actualValue = LatestEpsRachMaxPreamblePower.Value;
                // For example, cached -10.0 and new -10.0 return here with nothing sent, while
                // -9.5 is sent. double.CompareTo treats NaN as equal to NaN, so a repeated NaN is
                // also suppressed.
                if (actualValue.CompareTo(value) == 0)
                    return;
            }
            Create(utcTime, value);
        }

        /// <summary>
        /// The setter is private, so derived composers can read the cache but only this class's
        /// methods replace it.
        /// </summary>
        protected EpsRachMaxPreamblePower LatestEpsRachMaxPreamblePower
        {
            get
            {
                return this.p;
            }
            private set
            {
                this.p = value;
            }
        }

        /// <summary>
        /// Creates the specified Utc time.
        /// </summary>
        /// <param name="utcTime">The Utc time.</param>
        /// <param name="value">The value.</param>
        private void Create(NORRIRA.DataModel.UtcTime utcTime, double value)
        {
            // The cache is updated before Send, so it holds the new element even if Send throws.
            LatestEpsRachMaxPreamblePower = new EpsRachMaxPreamblePower(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(LatestEpsRachMaxPreamblePower);
        }
    }
}
