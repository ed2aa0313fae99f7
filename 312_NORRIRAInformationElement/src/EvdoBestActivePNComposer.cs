namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// This is a composer that produces EVDO Best Active PN information elements.
    /// </summary>
    /// <remarks>
    /// Making the composer abstract prevents composers being used for anything
    /// other than their intended purpose.
    /// </remarks>
    [ComposesInformationElement(InformationElementIdentity.EvdoBestActivePN)]
    public abstract class EvdoBestActivePNComposer : Composer
    {
        #region Private Fields

        /// <summary>
        /// EVDO Best Active PN instance data that is relative to the current context.
        /// </summary>
        private EvdoBestActivePN evdoBestActivePN;

        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets or sets the LatestEvdoBestActivePN information element being produced by a composer.
        /// </summary>
        protected EvdoBestActivePN LatestEvdoBestActivePN
        {
            get { return this.evdoBestActivePN; }
            private set { this.evdoBestActivePN = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Only method for creating a new out of context information element.
        /// </summary>
        /// <param name="utcTime">The UTC time stamp for the information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null != this.evdoBestActivePN && this.evdoBestActivePN.InContext)
            {
                this.LatestEvdoBestActivePN = new EvdoBestActivePN(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEvdoBestActivePN);
            }
        }

        /// <summary>
        /// Only method for creating an updated EvdoBestActivePN
        /// </summary>
        /// <param name="utcTime">The UTC time stamp for the information element.</param>
        /// <param name="value">The required EvdoBestActivePN collection value.</param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<int?> value)
        {
            if (null == this.LatestEvdoBestActivePN || !this.LatestEvdoBestActivePN.InContext || ListComparer.CompareEnumerablesOfNullableValueTypes<int>(this.LatestEvdoBestActivePN.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Only method for creating a EvdoBestActivePN InformationElement.
        /// </summary>
        /// <param name="utcTime">The UTC time stamp of the information element.</param>
        /// <param name="value">The set of sector indexed PN offset values etc.</param> 
        private void Create(UtcTime utcTime, IEnumerable<int?> value)
        {
            // Now build an EVDO Best Active PN IE
            this.LatestEvdoBestActivePN = new EvdoBestActivePN(utcTime, this.ProviderInstanceIdentity, value);

            // Send the information element so that any IE client can display the information
            this.Send(this.LatestEvdoBestActivePN);
        }

        #endregion
    }
}
