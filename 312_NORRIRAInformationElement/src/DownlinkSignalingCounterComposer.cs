namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Represents a composer that composes DownlinkSignalingCounter and all dependent IEs.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.DownlinkSignalingCounterMax)]
    [ComposesInformationElement(InformationElementIdentity.DownlinkSignalingCounterCurrent)]
    public abstract class DownlinkSignalingCounterComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// The latest DownlinkSignalingCounterMax.
        /// </summary>
        private DownlinkSignalingCounterMax latestDownlinkSignalingCounterMax;

        /// <summary>
        /// The latest DownlinkSignalingCounterCurrent.
        /// </summary>
        private DownlinkSignalingCounterCurrent latestDownlinkSignalingCounterCurrent;
        
        /// <summary>
        /// The latest DownlinkSignalingCounterMax used by this instance.
        /// </summary>
        protected DownlinkSignalingCounterMax LatestDownlinkSignalingCounterMax
        {
            get
            {
                return this.latestDownlinkSignalingCounterMax;
            }

            private set
            {
                this.latestDownlinkSignalingCounterMax = value;
            }
        }

        /// <summary>
        /// The latest DownlinkSignalingCounterCurrent used by this instance.
        /// </summary>
        protected DownlinkSignalingCounterCurrent LatestDownlinkSignalingCounterCurrent
        {
            get
            {
                return this.latestDownlinkSignalingCounterCurrent;
            }

            private set
            {
                this.latestDownlinkSignalingCounterCurrent = value;
            }
        }

        /// <summary>
        /// Creates a DownlinkSignalingCounterMax out of context.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        protected void CreateDownlinkSignalingCounterMaxOutOfContext(UtcTime utcTime)
        {
            // Ends an in-context maximum only. Without a previous maximum, or when one is already
            // out of context, nothing is sent.
            if (this.LatestDownlinkSignalingCounterMax != null && this.LatestDownlinkSignalingCounterMax.InContext)
            {
                this.LatestDownlinkSignalingCounterMax = new DownlinkSignalingCounterMax(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestDownlinkSignalingCounterMax);
            }
        }

        /// <summary>
        /// Creates a DownlinkSignalingCounterMax if nessecary.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        /// <param name="value">The value.</param>
        protected void CreateDownlinkSignalingCounterMaxIfChanged(UtcTime utcTime, short value)
        {
            // A new maximum is sent when none exists, when the last one is out of context, or when
            // the value differs. Example: 5, 5, 6 sends two elements, for 5 and 6. Calling 5 after
            // going out of context sends again.
            if (this.LatestDownlinkSignalingCounterMax == null || !this.LatestDownlinkSignalingCounterMax.InContext || this.LatestDownlinkSignalingCounterMax.Value.CompareTo(value) != 0)
            {
                this.CreateDownlinkSignalingCounterMax(utcTime, value);
            }
        }

        /// <summary>
        /// Creates a DownlinkSignalingCounterCurrent in current.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        /// <param name="value">The value.</param>
        protected void CreateDownlinkSignalingCounterCurrent(UtcTime utcTime, short value)
        {
            // Unlike the maximum, the current counter is sent on every call, even when the value
            // repeats.
            this.LatestDownlinkSignalingCounterCurrent = new DownlinkSignalingCounterCurrent(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestDownlinkSignalingCounterCurrent);
        }

        /// <summary>
        /// Creates a DownlinkSignalingCounterCurrent out of context.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        protected void CreateDownlinkSignalingCounterCurrentOutOfContext(UtcTime utcTime)
        {
            // Ends an in-context current counter only, so repeated calls send at most one
            // out-of-context element.
            if (this.LatestDownlinkSignalingCounterCurrent != null && this.LatestDownlinkSignalingCounterCurrent.InContext)
            {
                this.LatestDownlinkSignalingCounterCurrent = new DownlinkSignalingCounterCurrent(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestDownlinkSignalingCounterCurrent);
            }
        }

        /// <summary>
        /// Creates a DownlinkSignalingCounterMax.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        /// <param name="value">The value.</param>
        private void CreateDownlinkSignalingCounterMax(UtcTime utcTime, short value)
        {
            // This is private, so derived composers can create a maximum only through the change
            // check.
            this.LatestDownlinkSignalingCounterMax = new DownlinkSignalingCounterMax(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestDownlinkSignalingCounterMax);
        }
    }
}
