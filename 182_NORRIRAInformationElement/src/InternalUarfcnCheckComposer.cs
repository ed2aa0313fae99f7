namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;


    #endregion Using Directives

    /// <summary>
    /// Defines a common UarfcnCheck composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalUarfcnCheck)]
    public abstract class InternalUarfcnCheckComposer : Composer
    {
        #region Members

        /// <summary>
        /// Creates an InternalUarfcnCheck information element.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        /// <param name="value">The Uarfcn value.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            // Create the info and send it.
            this.LatestInternalUarfcnCheck = new InternalUarfcnCheck(utcTime, this.ProviderInstanceIdentity, value);
            // Create always sends, even when value equals the stored one. Callers that must not
            // repeat an unchanged value use CreateIfChanged instead.
            this.Send(this.LatestInternalUarfcnCheck);
        }

        /// <summary>
        /// Creates an InternalUarfcnCheck information element with an out of context value,
        /// but only if the current value is still in context.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // However, only send the info out of context if the current value is still in context.
            if (this.LatestInternalUarfcnCheck != null && this.LatestInternalUarfcnCheck.InContext)
            {
                // Create the out of context info and send it.
                this.LatestInternalUarfcnCheck = new InternalUarfcnCheck(utcTime, this.ProviderInstanceIdentity);
                // The stored element becomes the out-of-context one. Further calls are ignored
                // until Create sends a value. CreateIfChanged then always sends, because InContext
                // is false.
                this.Send(this.LatestInternalUarfcnCheck);
            }
        }

        /// <summary>
        /// Creates an Internal UarfcnCheck information element if the value has changed.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        /// <param name="value">The Uarfcn value.</param>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Check if we already have an info and if the value has changed.
            if (this.LatestInternalUarfcnCheck == null
              ||
              this.LatestInternalUarfcnCheck.InContext == false
              ||
              this.LatestInternalUarfcnCheck.Value.CompareTo(value) != 0
            )
            {
                // Create the info and send it.
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Gets the latest internal UarfcnCheck.
        /// </summary>
        protected InternalUarfcnCheck LatestInternalUarfcnCheck { get; private set; }

        #endregion Members
    }
}
