/*
 * Models one CDMA RSSI scan reading: a channel, a signal strength and an optional interferer
 * classification. Channel and Rssi can hold their InvalidValue sentinels, which the parameterless
 * constructor sets through Clear. IsAnyValueValid and the ordering in OnCompareTo both test those
 * sentinels through IsValid. Clone goes through the copy constructor, so the copy carries all
 * three values.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    [Serializable]
    public class CdmaRssiScanDataItem : BusinessEntity<CdmaRssiScanDataItem>, ICloneable<CdmaRssiScanDataItem>
    {
        private CdmaChannelNumber channel;
        private ReceivedSignalStrength rssi;
        /// <summary>
        /// Null means the item has not been classified; both non-copy constructors start it as
        /// null, while the copy constructor takes the source's value.
        /// </summary>
        private InterfererTypeValue? interfererType;
        public CdmaRssiScanDataItem Clone()
        {
            return new CdmaRssiScanDataItem(this);
        }

        /// <summary>
        /// Gets/Sets the channel number
        /// </summary>
        public CdmaChannelNumber Channel { get { return channel; } private set { channel = value; } }

        /// <summary>
        /// Gets/Sets the RSSI value
        /// </summary>
        public ReceivedSignalStrength Rssi { get { return rssi; } private set { rssi = value; } }

        /// <summary>
        /// The Interferer type, Non-Interferer or Interferer
        /// </summary>
        public InterfererTypeValue? InterfererType { get { return interfererType; } set { interfererType = value; } }

        #region Constructor/Initialization

        /// <summary>
        /// Resets the values of all properties to their initial value
        /// </summary>
        public void Clear()
        {
            InterfererType = null;
            Channel = CdmaChannelNumber.InvalidValue;
            Rssi = ReceivedSignalStrength.InvalidValue;
        }
        /// <summary>
        /// Starts with both sentinels and no interferer type, so IsAnyValueValid returns false for
        /// an item built this way.
        /// </summary>
        public CdmaRssiScanDataItem()
        {
            Clear();
        }

        /// <summary>
        /// Constructor that initializes the Channel and Rssi
        /// </summary>
        public CdmaRssiScanDataItem(CdmaChannelNumber channel, ReceivedSignalStrength rssi)
        {
            Channel = channel;
            Rssi = rssi;
            InterfererType = null;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public CdmaRssiScanDataItem(CdmaRssiScanDataItem source)
        {
            // Checked before any member access, so a null source raises ArgumentNullException
            // naming the parameter.
            if (source == null)
                throw new ArgumentNullException("source");

            Channel = source.Channel;
            Rssi = source.Rssi;
            InterfererType = source.InterfererType;
        }

        #endregion // Constructor/Initialization
        /// <summary>
        /// Checks of the RSSI is valid
        /// Valid RSSI - Valid Channel OR Valid Rssi
        /// </summary>
        /// <returns>Returns true or false</returns>
        public bool IsAnyValueValid()
        {
            // Either value being usable is enough; for example, an invalid channel with a valid
            // RSSI still returns true.
            if (Channel.IsValid)
            {
                return true;
            }
            return Rssi.IsValid;   
        }

        #region IBusinessEntity<CdmaRssiScanDataItem> Members

        /// <summary>
        /// Combines only Channel and Rssi, so items that differ only in InterfererType produce the
        /// same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Channel.GetHashCode() ^
                   Rssi.GetHashCode();
        }

        /// <summary>
        /// Orders by channel, then by RSSI. At each step a valid value sorts after an invalid one,
        /// and two values are compared directly only when both are valid.
        /// </summary>
        protected override int OnCompareTo(CdmaRssiScanDataItem other)
        {
            if (other == null)
                return 1;

            int result = 0;

            if (Channel.IsValid)
            {
                if (other.Channel.IsValid)
                {
                    result = Channel.CompareTo(other.Channel);
                }
                else
                {
                    result = 1;
                }
            }
            else if (other.Channel.IsValid)
            {
                result = -1;
            }

            // Equal channels, or two invalid ones, leave 0, so the RSSI decides; InterfererType
            // never affects the order.
            if (result == 0)
            {
                if (Rssi.IsValid)
                {
                    if (other.Rssi.IsValid)
                    {
                        result = Rssi.CompareTo(other.Rssi);
                    }
                    else
                    {
                        result = 1;
                    }
                }
                else if (other.Rssi.IsValid)
                {
                    result = -1;
                }
            }

            return result;
        }

        #endregion // IBusinessEntity Members
    }
}
