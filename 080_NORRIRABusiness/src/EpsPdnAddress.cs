using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Originating Spec.: 3GPP TS 24.008 V12.5.0 ( 2014-09 )
    ///
    /// Technical Specification Group Core Network and Terminals;
    /// Mobile radio interface Layer 3 specification;
    /// Core network protocols; Stage 3
    /// (Release 12)
    /// Section: 10.5.6.4 Packet data network address
    /// Section: Annex C (Informative): PDN addressing in the address fields of the PCO and the Packet Flow Description
    /// Section: Annex E (Informative): Combinations of PDP type, PDP address, NSAPI for a GGSN
    /// Section: 9.9.4.8a  Protocol configuration options
    /// Section: 3.1.2.2  Data structure between MM and lower layers
    /// </summary>
    [Serializable]
    public partial class EpsPdnAddress : BusinessEntity<EpsPdnAddress>, ICloneable<EpsPdnAddress>
    {
        public EpsPdnAddress(NetworkAddress address)
        {
            this.Value = address ?? new NetworkAddress();
        }

        public NetworkAddress Value { get; protected set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(this.Value.Address);
        }

        public override int GetHashCode()
        {
            return this.Value.GetHashCode();
        }

        public byte[] GetAddressBytes()
        {
            return this.Value.IPAddress.GetAddressBytes();
        }

        /// <summary>
        /// This instance object captures a default representation of an invalid EpsPdnAddress value.
        /// </summary>
        public static EpsPdnAddress InvalidValue
        {
            get
            {
                return new EpsPdnAddress();
            }
        }

        public override string ToString()
        {
            return this.Value.ToString();
        }

        #region IComparable Members

        protected override int OnCompareTo(EpsPdnAddress other)
        {
            return this.Value.CompareTo(other.Value);
        }

        #endregion IComparable Members

        #region ICloneable<EpsPdnAddress> Members

        /// <summary>
        /// Creates a new EpsPdnAddress object that is a copy of the current instance.
        /// </summary>
        /// <returns>A copy of this instance.</returns>
        public EpsPdnAddress Clone()
        {
            return new EpsPdnAddress(this.Value);
        }

        #endregion ICloneable<EpsPdnAddress> Members
    }
}
