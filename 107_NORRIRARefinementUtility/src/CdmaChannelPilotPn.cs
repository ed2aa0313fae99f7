/*
 * Pairs a CDMA channel number with a pilot PN as one serializable value that can be cloned,
 * hashed, ordered and checked for validity. The public constructors store clones of the parts. The
 * shared invalid instance comes from the private constructor, which sets both parts to their own
 * invalid values. Ordering is by channel number first and pilot PN second, and the pair counts as
 * valid only when both parts are valid.
 */
namespace NORRIRA.Refinement.Utility
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Business.Properties;
    using NORRIRA.DataModel;

    [Serializable]
    public class CdmaChannelPilotPn : BusinessEntity<CdmaChannelPilotPn>, ICloneable<CdmaChannelPilotPn>
    {
        /// <summary>
        /// A single shared instance that InvalidValue returns, so every caller asking for the
        /// invalid pair gets this same object.
        /// </summary>
        private static readonly CdmaChannelPilotPn InvalidCdmaChannelPilotPnObject = new CdmaChannelPilotPn();

        private readonly CdmaChannelNumber channelNumber;

        private readonly CdmaPilotPn pilotPn;

        private CdmaChannelPilotPn()
        {
            this.channelNumber = CdmaChannelNumber.InvalidValue;
            this.pilotPn = CdmaPilotPn.InvalidValue;
        }

        public static CdmaChannelPilotPn InvalidValue
        {
            get
            {
                return InvalidCdmaChannelPilotPnObject;
            }
        }

        public static bool IsNotNullAndIsValid(CdmaChannelPilotPn channelPilotPn)
        {
            return channelPilotPn != null && channelPilotPn.IsValid;
        }

        public CdmaChannelPilotPn(CdmaChannelNumber channelNumber, CdmaPilotPn pilotPn)
        {
            // Both fields are set to the invalid values before the null checks run; when a check
            // throws, no object reaches the caller.
            this.channelNumber = CdmaChannelNumber.InvalidValue;
            this.pilotPn = CdmaPilotPn.InvalidValue;

            if (channelNumber == null)
            {
                throw new ArgumentNullException("channelNumber");
            }
            else if (pilotPn == null)
            {
                throw new ArgumentNullException("physicalLayerCellId");
            }

            // Clones are stored, so the pair holds its own part objects rather than the instances
            // the caller passed in.
            this.channelNumber = channelNumber.Clone();
            this.pilotPn = pilotPn.Clone();
        }

        public CdmaChannelPilotPn(CdmaChannelPilotPn source)
        {
            channelNumber = CdmaChannelNumber.InvalidValue;
            pilotPn = CdmaPilotPn.InvalidValue;

            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            else
            {
                // Clones the source's parts as well, so the copy and the source share no part
                // objects.
                channelNumber = source.channelNumber.Clone();
                pilotPn = source.pilotPn.Clone();
            }
        }

        public CdmaChannelPilotPn Clone()
        {
            return new CdmaChannelPilotPn(this);
        }

        public override int GetHashCode()
        {
            // XORs the two part hashes, so a change in either part usually changes the result.
            return this.channelNumber.GetHashCode() ^
                   this.pilotPn.GetHashCode();
        }

        public CdmaChannelNumber ChannelNumber
        {
            get
            {
                return this.channelNumber;
            }
        }

        public CdmaPilotPn PilotPn
        {
            get
            {
                return this.pilotPn;
            }
        }

        public bool IsValid
        {
            get
            {
                // The channel number is checked first, and the pilot PN's validity decides the
                // result only when the channel number is valid.
                if (channelNumber.IsValid == false)
                {
                    return false;
                }

                return this.pilotPn.IsValid;
            }
        }

        protected override int OnCompareTo(CdmaChannelPilotPn other)
        {
            // A null comparand ranks below any instance, including the invalid one.
            if (other == null)
            {
                return 1;
            }

            // The channel number decides first and the pilot PN only breaks ties, so (channel 50,
            // PN 300) sorts before (channel 75, PN 10).
            int result = this.channelNumber.CompareTo(other.channelNumber);
            if (result == 0)
            {
                result = this.pilotPn.CompareTo(other.pilotPn);
            }

            return result;
        }
    }
}
