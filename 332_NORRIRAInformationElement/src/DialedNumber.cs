/*
 * Defines the dialed-number text information element and a composer that sends it. CreateIfChanged
 * and CreateOutOfContext share LatestDialedNumber, so an unchanged number already in context is
 * not sent again.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    #region Information element

    public sealed partial class DialedNumber : InformationElement<DialedNumber, string>
    {
        /// <summary>
        /// An invalid element formats as an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit) => this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }

    #endregion

    #region Information element composer

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.DialedNumber)]
    public abstract class DialedNumberComposer : Composer
    {
        private DialedNumber latestDialedNumber;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context element is replaced by one without a value.
            if (this.LatestDialedNumber != null && this.LatestDialedNumber.InContext)
            {
                this.LatestDialedNumber = new DialedNumber(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestDialedNumber);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // A single condition sends a first number, one following an out-of-context element, or
            // one differing by ordinal, case-sensitive comparison, for example "0123" after "123".
            if (this.LatestDialedNumber == null || this.LatestDialedNumber.InContext == false || string.Compare(this.LatestDialedNumber.Value, value, StringComparison.Ordinal) != 0)
            {
                this.LatestDialedNumber = new DialedNumber(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestDialedNumber);
            }
        }

        protected DialedNumber LatestDialedNumber
        {
            get
            {
                return this.latestDialedNumber;
            }

            private set
            {
                this.latestDialedNumber = value;
            }
        }
    }

    #endregion

}
