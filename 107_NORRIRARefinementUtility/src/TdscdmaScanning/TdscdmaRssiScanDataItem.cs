/*
 * Holds one scanned channel and its RSSI, built from both values, copied from another item, or
 * reset to both invalid markers by Clear. Ordering compares the channel first and the RSSI second,
 * placing an invalid value below a valid one, and hashing combines the same two fields.
 */
using System;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.TdscdmaScanning
{
    [Serializable]
    public class TdscdmaRssiScanDataItem : BusinessEntity<TdscdmaRssiScanDataItem>
                                        , DataModel.ICloneable<TdscdmaRssiScanDataItem>
    {
        private Earfcn channel;
        private ReceivedSignalStrength rssi;

        public TdscdmaRssiScanDataItem Clone()
        {
            // Goes through the copy constructor, so the clone gets this item's Channel and Rssi.
            return new TdscdmaRssiScanDataItem(this);
        }

        public Earfcn Channel 
        { 
            get
            {
                return channel;
            }
            set 
            { 
                channel = value;
            }
        }
        public ReceivedSignalStrength Rssi
        {
            get
            {
                return rssi;
            }
            set 
            { 
                rssi = value;
            }
        }

        public void Clear()
        {
            // Both fields get their InvalidValue markers, which OnCompareTo detects through
            // IsValid and sorts below valid values.
            Channel = Earfcn.InvalidValue;
            Rssi = ReceivedSignalStrength.InvalidValue;
        }

        public TdscdmaRssiScanDataItem()
        {
            // A default-constructed item starts in the cleared state rather than with the fields'
            // default values.
            this.Clear();
        }

        public TdscdmaRssiScanDataItem(Earfcn channel, ReceivedSignalStrength rssi)
        {
            Channel = channel;
            Rssi = rssi;
        }

        public TdscdmaRssiScanDataItem(TdscdmaRssiScanDataItem source)
        {
            if (null == source)
            {
                // A null source is rejected before any field is read.
                throw new ArgumentNullException("source");
            }

            Channel = source.Channel;
            Rssi = source.Rssi;
        }

        public override int GetHashCode()
        {
            // Combines the same two fields that OnCompareTo compares.
            return Channel.GetHashCode() ^ Rssi.GetHashCode();
        }

        protected override Int32 OnCompareTo(TdscdmaRssiScanDataItem other)
        {
            int result;

            if (null == other)
            {
                return 1;
            }

            // Invalid channels sort before valid ones, e.g. a valid channel against an invalid one
            // gives 1, and two invalid channels tie at 0.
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
            else
            {
                if (other.Channel.IsValid)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }

            // Only a channel tie goes on to compare RSSI.
            if (0 != result)
            {
                return result;
            }

            // Same rule for RSSI: invalid sorts below valid, two invalid values are equal, and two
            // valid values use their own CompareTo.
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
            else
            {
                if (other.Rssi.IsValid)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }

            return result;
        }
    }
}
