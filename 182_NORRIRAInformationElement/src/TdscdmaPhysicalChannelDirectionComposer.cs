namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System.Collections.Generic;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;


    #endregion Using Directives

    /// <summary>
    /// Defines a common TdscdmaPhysicalChannelDirection composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelDirection)]
    public abstract class TdscdmaPhysicalChannelDirectionComposer : Composer
    {
        #region Members

        /// <summary>
        /// Creates a TdscdmaPhysicalChannelDirection information element.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        /// <param name="value">The Tdscdma physical channel direction.</param>
        protected void Create(UtcTime utcTime, IEnumerable<int> value)
        {
            // Create the info and send it.
            this.LatestTdscdmaPhysicalChannelDirection = new TdscdmaPhysicalChannelDirection(utcTime, this.ProviderInstanceIdentity, value);
            // Create sends without comparing. CreateIfChanged calls it only when nothing is
            // stored, when the stored element is out of context, or when
            // ListComparer.CompareEnumerables reports the sequences differ. The stored element is
            // replaced before Send, so later comparisons use the sent sequence.
            this.Send(this.LatestTdscdmaPhysicalChannelDirection);
        }

        /// <summary>
        /// Creates a TdscdmaPhysicalChannelDirection information element with an out of context value,
        /// but only if the current value is still in context.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // However, only send the info out of context if the current value is still in context.
            if (this.LatestTdscdmaPhysicalChannelDirection != null && this.LatestTdscdmaPhysicalChannelDirection.InContext)
            {
                // Create the out of context info and send it.
                this.LatestTdscdmaPhysicalChannelDirection = new TdscdmaPhysicalChannelDirection(utcTime, this.ProviderInstanceIdentity);
                // After this, the stored element is out of context. A repeated call sends nothing,
                // and the next CreateIfChanged sends its sequence without comparing.
                this.Send(this.LatestTdscdmaPhysicalChannelDirection);
            }
        }

        /// <summary>
        /// Creates a TdscdmaPhysicalChannelDirection information element, if the value has changed.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        /// <param name="value">The Tdscdma physical channel direction.</param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<int> value)
        {
            // Check if we already have an info and if the value has changed.
            if (this.LatestTdscdmaPhysicalChannelDirection == null || this.LatestTdscdmaPhysicalChannelDirection.InContext == false || ListComparer.CompareEnumerables(this.LatestTdscdmaPhysicalChannelDirection.Value, value) != 0)
                // Create the info and send it.
                this.Create(utcTime, value);
        }

        /// <summary>
        /// Gets the latest internal TdscdmaPhysicalChannelDirection.
        /// </summary>
        protected TdscdmaPhysicalChannelDirection LatestTdscdmaPhysicalChannelDirection
        {
            // The setter is private, so only Create and CreateOutOfContext replace the stored
            // element. Subclasses can read it but not reset it.
            get; private set;
        }

        #endregion Members
    }
}
