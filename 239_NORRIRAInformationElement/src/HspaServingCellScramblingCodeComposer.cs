/*
 * Sends an HSPA serving cell primary and secondary scrambling code element when the code list
 * changes, and a value-less element when the codes are no longer available. CreateIfChanged
 * compares the last element's value with the new codes using SequenceEqual, so any change in order
 * or length counts as a change. Both methods keep the last sent element in one field and decide
 * from it whether to send.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Will create a HspaServingCellScramblingCode
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HspaServingCellPrimaryAndSecondaryScramblingCodes)]
    public abstract class HspaServingCellScramblingCodeComposer : Composer
    {
        /// <summary>
        /// Last element sent; null until the first send.
        /// </summary>
        private HspaServingCellScramblingCode latestHspaServingCellScramblingCode;

        #region Constructor
        /// <summary>
        /// Creates an instance and initializes the <see cref="HspaServingCellScramblingCodeComposer"/> class
        /// </summary>
        protected HspaServingCellScramblingCodeComposer()
        {
        }
        #endregion

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<ScramblingCode> value)
        {
            // A null or out-of-context last element always leads to a send, even when the sequence
            // is equal.
            if (this.LatestHspaServingCellScramblingCode.IsNotNullAndInContext() == false ||
                 this.LatestHspaServingCellScramblingCode.Value.SequenceEqual(value) == false)
            {
                this.LatestHspaServingCellScramblingCode = new HspaServingCellScramblingCode(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestHspaServingCellScramblingCode);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when the last element is non-null and in context.
            if (this.LatestHspaServingCellScramblingCode.IsNotNullAndInContext())
            {
                this.LatestHspaServingCellScramblingCode = new HspaServingCellScramblingCode(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestHspaServingCellScramblingCode);
            }
        }

        protected HspaServingCellScramblingCode LatestHspaServingCellScramblingCode
        {
            get
            {
                return this.latestHspaServingCellScramblingCode;
            }

            private set
            {
                this.latestHspaServingCellScramblingCode = value;
            }
        }
    }
}
