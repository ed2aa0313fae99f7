namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Represents a composer that composes EpsChannelQualityIndicators
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicatorSubBandCodeword1)]
    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicatorSubBandCodeword0)]
    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicator)]
    public abstract class EpsChannelQualityIndicatorComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// The latest EpsChannelQualityIndicator.
        /// </summary>
        private EpsChannelQualityIndicator latestEpsChannelQualityIndicator;

        /// <summary>
        /// The latest EpsChannelQualityIndicatorSubBandCodeword0.
        /// </summary>
        private EpsChannelQualityIndicatorSubBandCodeword0 latestEpsChannelQualityIndicatorSubBandCodeword0;

        /// <summary>
        /// The latest EpsChannelQualityIndicatorSubBandCodeword1.
        /// </summary>
        private EpsChannelQualityIndicatorSubBandCodeword1 latestEpsChannelQualityIndicatorSubBandCodeword1;

        /// <summary>
        /// Creates the channel quality indicator.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        /// <param name="value">The value.</param>
        protected void CreateChannelQualityIndicator(UtcTime utcTime, IDictionary<int, byte> value)
        {
            // The sent element is kept as the latest, which the out-of-context method checks. The
            // dictionary keys are expected to come from the descriptor's key calculation.
            this.LatestEpsChannelQualityIndicator = new EpsChannelQualityIndicator(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsChannelQualityIndicator);
        }

        /// <summary>
        /// Creates a new or creates an out of context channel quality indicator on single carrier depending on input.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        /// <param name="antenna0">The antenna0.</param>
        /// <param name="antenna1">The antenna1.</param>
        protected void CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(UtcTime utcTime, byte? antenna0, byte? antenna1)
        {
            // For a single carrier the first dimension is fixed at 0. The second is the antenna
            // index, 0 or 1.
            var values = new Dictionary<int, byte>();

            // An antenna without a value is left out of the dictionary rather than stored with a
            // placeholder value.
            if (antenna0.HasValue)
            {
                values.Add(EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(0, 0), antenna0.Value);
            }

            if (antenna1.HasValue)
            {
                values.Add(EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(0, 1), antenna1.Value);
            }

            // When neither antenna has a value, no empty indicator is sent. Instead the previous
            // one is ended, and only if it is still in context.
            if (values.Count > 0)
            {
               this.CreateChannelQualityIndicator(utcTime, values);
            }
            else
            {
               this.CreateEpsChannelQualityIndicatorOutOfContext(utcTime);
            }           
        }

        /// <summary>
        /// Creates the out of context eps channel quality indicator.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        protected void CreateEpsChannelQualityIndicatorOutOfContext(UtcTime utcTime)
        {
            // Sends an out-of-context element only when the latest is in context. With none sent
            // yet, or one already out of context, nothing is sent.
            if (this.LatestEpsChannelQualityIndicator != null && this.LatestEpsChannelQualityIndicator.InContext)
            {
                this.LatestEpsChannelQualityIndicator = new EpsChannelQualityIndicator(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsChannelQualityIndicator);
            }
        }

        /// <summary>
        /// Gets the latest EpsChannelQualityIndicator used by this instance.
        /// </summary>
        protected EpsChannelQualityIndicator LatestEpsChannelQualityIndicator
        {
            get
            {
                return this.latestEpsChannelQualityIndicator;
            }

            // The setter is private, so only the create methods in this class replace the latest
            // element.
            private set
            {
                this.latestEpsChannelQualityIndicator = value;
            }
        }

        /// <summary>
        /// Creates the eps channel quality indicator sub band codeword0.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        /// <param name="value">The value.</param>
        protected void CreateEpsChannelQualityIndicatorSubBandCodeword0(UtcTime utcTime, IDictionary<int, int> value)
        {
            // Stored as the latest so that the codeword0 out-of-context method can check whether
            // an in-context value is showing.
            this.LatestEpsChannelQualityIndicatorSubBandCodeword0 = new EpsChannelQualityIndicatorSubBandCodeword0(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsChannelQualityIndicatorSubBandCodeword0);
        }

        /// <summary>
        /// Creates an eps channel quality indicator sub band codeword0 out of context.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        protected void CreateEpsChannelQualityIndicatorSubBandCodeword0OutOfContext(UtcTime utcTime)
        {
            // The nested checks follow the same rule as the combined condition elsewhere: an
            // element must exist before its context is read.
            if (this.LatestEpsChannelQualityIndicatorSubBandCodeword0 != null)
            {
                // Only an in-context codeword0 is ended, so repeated calls send at most one
                // out-of-context element.
                if (this.LatestEpsChannelQualityIndicatorSubBandCodeword0.InContext)
                {
                    this.LatestEpsChannelQualityIndicatorSubBandCodeword0 = new EpsChannelQualityIndicatorSubBandCodeword0(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestEpsChannelQualityIndicatorSubBandCodeword0);
                }
            }
        }

        /// <summary>
        /// Gets the latest EpsChannelQualityIndicatorSubBandCodeword0 used by this instance.
        /// </summary>
        protected EpsChannelQualityIndicatorSubBandCodeword0 LatestEpsChannelQualityIndicatorSubBandCodeword0
        {
            get
            {
                return this.latestEpsChannelQualityIndicatorSubBandCodeword0;
            }

            private set
            {
                this.latestEpsChannelQualityIndicatorSubBandCodeword0 = value;
            }
        }

        /// <summary>
        /// Creates the eps channel quality indicator sub band codeword1.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        /// <param name="value">The value.</param>
        protected void CreateEpsChannelQualityIndicatorSubBandCodeword1(UtcTime utcTime, IDictionary<int, int> value)
        {
            // Stored as the latest so that the codeword1 out-of-context method can check whether
            // an in-context value is showing.
            this.LatestEpsChannelQualityIndicatorSubBandCodeword1 = new EpsChannelQualityIndicatorSubBandCodeword1(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsChannelQualityIndicatorSubBandCodeword1);
        }

        /// <summary>
        /// Creates an eps channel quality indicator sub band codeword1 out of context.
        /// </summary>
        /// <param name="utcTime">The time stamp of the new IE.</param>
        protected void CreateEpsChannelQualityIndicatorSubBandCodeword1OutOfContext(UtcTime utcTime)
        {
            // An element must exist before its context is read. With nothing sent yet, this method
            // sends nothing.
            if (this.LatestEpsChannelQualityIndicatorSubBandCodeword1 != null)
            {
                // Only an in-context codeword1 is ended, so repeated calls send at most one
                // out-of-context element.
                if (this.LatestEpsChannelQualityIndicatorSubBandCodeword1.InContext)
                {
                    this.LatestEpsChannelQualityIndicatorSubBandCodeword1 = new EpsChannelQualityIndicatorSubBandCodeword1(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestEpsChannelQualityIndicatorSubBandCodeword1);
                }
            }
        }

        /// <summary>
        /// Gets the latest EpsChannelQualityIndicatorSubBandCodeword1 used by this instance.
        /// </summary>
        protected EpsChannelQualityIndicatorSubBandCodeword1 LatestEpsChannelQualityIndicatorSubBandCodeword1
        {
            get
            {
                return this.latestEpsChannelQualityIndicatorSubBandCodeword1;
            }

            private set
            {
                this.latestEpsChannelQualityIndicatorSubBandCodeword1 = value;
            }
        }
    }
}
