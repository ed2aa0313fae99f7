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
    /// Defines a common TdscdmaInternalHsAssociatedDpchTimeslot composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaInternalHsAssociatedDpchTimeslot)]
    public abstract class TdscdmaInternalHsAssociatedDpchTimeslotComposer : Composer
    {
        #region Members

        /// <summary>
        /// Creates a TdscdmaInternalHsAssociatedDpchTimeslot information element.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        /// <param name="value">The HS-PDSCH associated DPCH time slot.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            // Create the info and send it.
            this.LatestTdscdmaInternalHsAssociatedDpchTimeslot = new TdscdmaInternalHsAssociatedDpchTimeslot(utcTime, this.ProviderInstanceIdentity, value);
            // Create sends every call, with no comparison. It also replaces the stored element, so
            // CreateIfChanged and CreateOutOfContext both work against whatever was sent last.
            // CreateIfChanged calls it when nothing is stored, when the stored element is out of
            // context, or when the timeslot differs.
            this.Send(this.LatestTdscdmaInternalHsAssociatedDpchTimeslot);
        }

        /// <summary>
        /// Creates a TdscdmaInternalHsAssociatedDpchTimeslot information element with an out of context value,
        /// but only if the current value is still in context.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // However, only send the info out of context if the current value is still in context.
            if (this.LatestTdscdmaInternalHsAssociatedDpchTimeslot != null
            && this.LatestTdscdmaInternalHsAssociatedDpchTimeslot.InContext
            ) {
                // Create the out of context info and send it.
                this.LatestTdscdmaInternalHsAssociatedDpchTimeslot = new TdscdmaInternalHsAssociatedDpchTimeslot(utcTime, this.ProviderInstanceIdentity);
                // Only an in-context element leads to an out-of-context one. The stored element
                // then has InContext false, so repeated calls are ignored. The next
                // CreateIfChanged always sends, even for the same timeslot as before. For example,
                // 3, then out of context, then 3 sends three elements.
                this.Send(this.LatestTdscdmaInternalHsAssociatedDpchTimeslot);
            }
        }

        /// <summary>
        /// Creates a TdscdmaInternalHsAssociatedDpchTimeslot information element, if the value has changed.
        /// </summary>
        /// <param name="utcTime">The time stamp of the event.</param>
        /// <param name="value">The HS-PDSCH associated DPCH time slot.</param>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Check if we already have an info and if the value has changed.
            if (this.LatestTdscdmaInternalHsAssociatedDpchTimeslot == null
              ||
              this.LatestTdscdmaInternalHsAssociatedDpchTimeslot.InContext == false
              ||
              this.LatestTdscdmaInternalHsAssociatedDpchTimeslot.Value.CompareTo(value) != 0
            )
            {
                // Create the info and send it.
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Gets the latest internal TdscdmaInternalHsAssociatedDpchTimeslot.
        /// </summary>
        protected TdscdmaInternalHsAssociatedDpchTimeslot LatestTdscdmaInternalHsAssociatedDpchTimeslot { get; private set; }

        #endregion Members
    }
}
