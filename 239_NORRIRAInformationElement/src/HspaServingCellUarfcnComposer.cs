/*
 * Tracks first and secondary carrier UARFCN values set by derived composers and turns them into an
 * HSPA serving cell UARFCN element at final compose. Setting either property, or calling
 * ClearAllUarfns, raises timeForUpdate; OnFinalCompose2 acts only while the flag is set and then
 * clears it. A valid first carrier yields a list of one or two values that is sent only when it
 * changed; an invalid first carrier takes the out-of-context path instead. The last sent element
 * is kept to detect changes and to decide whether an out-of-context element must be sent.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.HspaServingCellPrimaryAndSecondaryUarfcn)]
    [ComposerDependency(MessageIdentity.ServingCell)]
    public abstract class HspaServingCellUarfcnComposer : Composer
    {
        /// <summary>
        /// Raised by the carrier setters and cleared by OnFinalCompose2; while it is false, final
        /// compose does nothing.
        /// </summary>
        private bool timeForUpdate;
        /// <summary>
        /// Starts as Uarfcn.InvalidValue and never holds null, because the setter replaces null
        /// with InvalidValue.
        /// </summary>
        private Uarfcn firstCarrierUarfn;
        private Uarfcn secondaryCarrierUarfn;
        private HspaServingCellUarfcn latestHspaServingCellUarfcn;

        protected HspaServingCellUarfcnComposer()
        {
            this.firstCarrierUarfn = Uarfcn.InvalidValue;
            this.secondaryCarrierUarfn = Uarfcn.InvalidValue;
        }

        #region FinalCompose2
        /// <summary>
        /// Composes the information elements for the current message and time stamp.
        /// </summary>
        /// <param name="producerInput">The producer input.</param>
        protected sealed override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.timeForUpdate)
            {
                // Cleared before composing, so a later final compose with no new set produces no
                // element.
                this.timeForUpdate = false;
                if (this.FirstCarrierUarfn.IsValid)
                {
                    // The first carrier is always entry 0; the secondary is added only when valid,
                    // so a valid first and an invalid secondary give a one-item list.
                    List<Uarfcn> value = new List<Uarfcn>() { this.FirstCarrierUarfn };
                    if (this.SecondaryCarrierUarfn != null && this.SecondaryCarrierUarfn.IsValid)
                    {
                        value.Add(this.SecondaryCarrierUarfn);
                    }

                    this.CreateIfChanged(producerInput.UtcTime, value);
                }
                else
                {
                    // An invalid first carrier discards any valid secondary, because the whole
                    // element takes the out-of-context path.
                    this.CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the secondary carrier uarfn.
        /// </summary>
        /// <value>The secondary carrier uarfn.</value>
        protected Uarfcn SecondaryCarrierUarfn
        {
            get
            {
                return this.secondaryCarrierUarfn;
            }

            set
            {
                // Null becomes InvalidValue; the flag is raised even when the new value equals the
                // old one.
                this.secondaryCarrierUarfn = value ?? Uarfcn.InvalidValue;
                this.timeForUpdate = true;
            }
        }

        /// <summary>
        /// Gets or sets the first carrier uarfn.
        /// </summary>
        /// <value>The first carrier uarfn.</value>
        protected Uarfcn FirstCarrierUarfn
        {
            get
            {
                return this.firstCarrierUarfn;
            }

            set
            {
                // Same rule as the secondary setter: null becomes InvalidValue and the flag is
                // always raised.
                this.firstCarrierUarfn = value ?? Uarfcn.InvalidValue;
                this.timeForUpdate = true;
            }
        }

        /// <summary>
        /// Clears all uarfns.
        /// </summary>
        protected void ClearAllUarfns()
        {
            // Goes through the setters, so clearing also raises timeForUpdate and the next final
            // compose takes the out-of-context branch.
            this.FirstCarrierUarfn = Uarfcn.InvalidValue;
            this.SecondaryCarrierUarfn = Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Gets the wrapped information element.
        /// </summary>
        protected HspaServingCellUarfcn LatestHspaServingCellUarfcn
        {
            get
            {
                return this.latestHspaServingCellUarfcn;
            }

            private set
            {
                this.latestHspaServingCellUarfcn = value;
            }
        }

        /// <summary>
        /// Sends when there is no in-context last element or when ListComparer finds the lists
        /// differ; an unchanged list sends nothing.
        /// </summary>
        private void CreateIfChanged(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            if (this.LatestHspaServingCellUarfcn.IsNotNullAndInContext() == false ||
                 ListComparer.CompareEnumerables(this.LatestHspaServingCellUarfcn.Value, value) != 0)
            {
                this.LatestHspaServingCellUarfcn = new HspaServingCellUarfcn(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestHspaServingCellUarfcn);
            }
        }

        private void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when the last element is non-null and in context.
            if (this.LatestHspaServingCellUarfcn.IsNotNullAndInContext() == true)
            {
                this.LatestHspaServingCellUarfcn = new HspaServingCellUarfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHspaServingCellUarfcn);
            }
        }
    }
}
