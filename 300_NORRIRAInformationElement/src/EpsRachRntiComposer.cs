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
    /// Class EpsRachRntiComposer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsRachRnti)]
    public abstract class EpsRachRntiComposer : Composer
    {
        /// <summary>
        /// Gets or Sets the LatestEpsRachRnti
        /// </summary>
        /// <value>The LatestEpsRachRnti</value>
        private EpsRachRnti q;

        /// <summary>
        /// Creates if changed.
        /// </summary>
        /// <param name="utcTime">The utcTime.</param>
        /// <param name="value">The value.</param>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // A new element is sent unless IsNotNullAndInContext holds and the stored RNTI equals
            // the new one. So a value that differs, or follows a failed check, always goes out.
            if (!LatestEpsRachRnti.IsNotNullAndInContext() || LatestEpsRachRnti.Value.CompareTo(value) != 0)
            {
                LatestEpsRachRnti = new EpsRachRnti(utcTime, base.ProviderInstanceIdentity, value);
                base.Send(LatestEpsRachRnti);
            }
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The utcTime.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only one out-of-context marker is sent while the latest element stays out of
            // context.
            if (LatestEpsRachRnti.IsNotNullAndInContext())
            {
                LatestEpsRachRnti = new EpsRachRnti(utcTime, base.ProviderInstanceIdentity);
                base.Send(LatestEpsRachRnti);
            }
        }

        /// <summary>
        /// Gets the latest eps rach RNTI.
        /// </summary>
        /// <value>The latest eps rach RNTI.</value>
        protected EpsRachRnti LatestEpsRachRnti
        {
            get
            {
                return this.q;
            }
            // Private, so only these methods replace the latest element, keeping it equal to the
            // last one sent.
            private set
            {
                this.q = value;
            }
        }
    }
}
