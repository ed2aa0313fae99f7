namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;


    #endregion Using Directives

    /// <summary>
    /// Defines a common Rnti composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalUtranRnti)]
    [ComposesInformationElement(InformationElementIdentity.InternalCellRnti)]
    public abstract class InternalCommonRntiComposer : Composer
    {
        #region Members

        #region InternalCellRnti

        // Holds the actual value.
        private InternalCellRnti internalCellRnti;

        /// <summary>
        /// Creates the Rnti out of context, but only if the current value is still in context.
        /// </summary>
        /// <param name="utcTime">The time stamp to use.</param>
        protected void CreateCellRntiOutOfContext(UtcTime utcTime)
        {
            // Check if we already have an info and if it is in context.
            // Only then should we send the info.
            if (this.LatestInternalCellRnti != null && this.LatestInternalCellRnti.InContext)
            {
                // Create a new info that is not in context.
                this.LatestInternalCellRnti = new InternalCellRnti(utcTime, this.ProviderInstanceIdentity);
                // The out-of-context element replaces the stored one before it is sent.
                // LatestInternalCellRnti.InContext is then false, so repeated calls send nothing
                // more until CreateCellRntiIfChanged stores a new value.
                this.Send(this.LatestInternalCellRnti);
            }
        }

        /// <summary>
        /// Creates the Rnti if the value has changed.
        /// </summary>
        /// <param name="utcTime">The time stamp to use.</param>
        /// <param name="value">The Rnti value.</param>
        protected void CreateCellRntiIfChanged(UtcTime utcTime, int value)
        {
            // Check if we already have an info and if it is in context.
            // Only then do we need to check if the value has changed.
            if (this.LatestInternalCellRnti != null && this.LatestInternalCellRnti.InContext)
            {
                // The value is compared only when the stored element is in context. After an
                // out-of-context element, the same value is sent again. For example, 5, then out
                // of context, then 5 sends three elements.
                if (this.LatestInternalCellRnti.Value.CompareTo(value) == 0)
                    return;
            }

            // Create a new info that is in context.
            this.LatestInternalCellRnti = new InternalCellRnti(utcTime, this.ProviderInstanceIdentity, value);
            // The element is stored before Send, so LatestInternalCellRnti always holds the last
            // element sent. Later change checks compare against that element.
            this.Send(this.LatestInternalCellRnti);
        }

        /// <summary>
        /// Gets the latest internal CellRnti.
        /// </summary>
        protected InternalCellRnti LatestInternalCellRnti
        {
            get { return this.internalCellRnti; }
            private set { this.internalCellRnti = value; }
        }

        #endregion InternalCellRnti

        #region InternalUtranRnti

        // Holds the actual value.
        private InternalUtranRnti internalUtranRnti;

        /// <summary>
        /// Creates the Rnti out of context, but only if the current value is still in context.
        /// </summary>
        /// <param name="utcTime">The time stamp to use.</param>
        protected void CreateUtranRntiOutOfContext(UtcTime utcTime)
        {
            // Check if we already have an info and if it is in context.
            // Only then should we send the info.
            if (this.LatestInternalUtranRnti != null && this.LatestInternalUtranRnti.InContext)
            {
                // Create a new info that is not in context.
                this.LatestInternalUtranRnti = new InternalUtranRnti(utcTime, this.ProviderInstanceIdentity);
                // The out-of-context element replaces the stored one. A second call then sees
                // InContext false and sends nothing.
                this.Send(this.LatestInternalUtranRnti);
            }
        }

        /// <summary>
        /// Creates the Rnti if the value has changed.
        /// </summary>
        /// <param name="utcTime">The time stamp to use.</param>
        /// <param name="value">The Rnti value.</param>
        protected void CreateUtranRntiIfChanged(UtcTime utcTime, int value)
        {
            // Check if we already have an info and if it is in context.
            // Only then do we need to check if the value has changed.
            if (this.LatestInternalUtranRnti != null && this.LatestInternalUtranRnti.InContext)
            {
                // The value is compared only when the stored element is in context. A value that
                // arrives after the element left context is always resent, even if it equals the
                // old value.
                if (this.LatestInternalUtranRnti.Value.CompareTo(value) == 0)
                    return;
            }

            // Create a new info that is in context.
            this.LatestInternalUtranRnti = new InternalUtranRnti(utcTime, this.ProviderInstanceIdentity, value);
            // LatestInternalUtranRnti is stored before Send, so the next change check compares
            // against exactly what was sent.
            this.Send(this.LatestInternalUtranRnti);
        }

        /// <summary>
        /// Gets the latest internal UtranRnti.
        /// </summary>
        protected InternalUtranRnti LatestInternalUtranRnti
        {
            get { return this.internalUtranRnti; }
            private set { this.internalUtranRnti = value; }
        }

        #endregion InternalUtranRnti

        #endregion Members
    }
}
