// Written: the value of the narrowband interference event, which stands nowhere; written for the PCTEL
// refinement's (088) NarrowbandInterferenceComposer, beside this namespace's other event values (MissingWcdmaNeighborInformation).
// From its two calls: the first interfering channel and its frequency, the last one of a group of adjacent channels and its
// frequency (none for a single channel), a number the composer always gives as 3 (its meaning stands nowhere: kept as
// InterferenceType, a guess) and the average RSSI of the scan.
namespace NORRIRA.Refinement.Utility.Event.Scanning
{
    using System;
    using NORRIRA.Business;

    [Serializable]
    public class NarrowbandInterferenceInformation : BusinessEntity<NarrowbandInterferenceInformation>
    {
        public NarrowbandInterferenceInformation(int channel, Frequency frequency, int interferenceType, ReceivedSignalStrength averageRssi)
            : this(channel, frequency, channel, frequency, interferenceType, averageRssi)
        {
        }

        public NarrowbandInterferenceInformation(int channel, Frequency frequency, int lastChannel, Frequency lastFrequency, int interferenceType, ReceivedSignalStrength averageRssi)
        {
            Channel = channel;
            Frequency = frequency;
            LastChannel = lastChannel;
            LastFrequency = lastFrequency;
            InterferenceType = interferenceType;
            AverageRssi = averageRssi;
        }

        public int Channel { get; private set; }

        public Frequency Frequency { get; private set; }

        public int LastChannel { get; private set; }

        public Frequency LastFrequency { get; private set; }

        public int InterferenceType { get; private set; }

        public ReceivedSignalStrength AverageRssi { get; private set; }

        public override int GetHashCode()
        {
            return Channel ^ (LastChannel << 16) ^ InterferenceType;
        }

        public override string ToString()
        {
            return Channel == LastChannel
                ? string.Format("{0} ({1})", Channel, Frequency)
                : string.Format("{0}-{1} ({2}-{3})", Channel, LastChannel, Frequency, LastFrequency);
        }

        protected override int OnCompareTo(NarrowbandInterferenceInformation other)
        {
            return 1;
        }
    }
}
