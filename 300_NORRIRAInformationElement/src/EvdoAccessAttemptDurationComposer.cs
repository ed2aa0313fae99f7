using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EvdoAccessAttemptDurationComposer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoAccessAttemptDuration)]
    public abstract class EvdoAccessAttemptDurationComposer : Composer
    {
        /// <summary>
        /// Gets or Sets the LatestEvdoAccessAttemptDuration
        /// </summary>
        /// <value>The LatestEvdoAccessAttemptDuration</value>
        private EvdoAccessAttemptDuration u;

        /// <summary>
        /// Creates the specified Utc time.
        /// </summary>
        /// <param name="utcTime">The Utc time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            // Sends on every call with no change check, so two attempts with equal durations still
            // produce two elements.
            LatestEvdoAccessAttemptDuration = new EvdoAccessAttemptDuration(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(LatestEvdoAccessAttemptDuration);
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The utcTime.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The object cast forces a reference null test, bypassing any == operator overloaded
            // on the element type. A marker goes out only when the latest element is in context,
            // so repeats and calls before any Create send nothing.
            if ((object)LatestEvdoAccessAttemptDuration != null && LatestEvdoAccessAttemptDuration.InContext)
            {
                LatestEvdoAccessAttemptDuration = new EvdoAccessAttemptDuration(utcTime, base.ProviderInstanceIdentity);
                base.Send(LatestEvdoAccessAttemptDuration);
            }
        }

        /// <summary>
        /// Gets the latest evdo access attempt duration.
        /// </summary>
        /// <value>The latest evdo access attempt duration.</value>
        protected EvdoAccessAttemptDuration LatestEvdoAccessAttemptDuration
        {
            get
            {
                return this.u;
            }
            private set
            {
                this.u = value;
            }
        }
    }
}
