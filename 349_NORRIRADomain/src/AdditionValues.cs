using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// An audio channel of a PESQ device, by number.
    /// </summary>
    public class AudioChannel
    {
        public AudioChannel(int channel)
        {
            Channel = channel;
        }

        public int Channel { get; private set; }

        public override string ToString()
        {
            return Channel.ToString(CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// A BLER target value as the equipment takes it.
    /// </summary>
    public class BlerTargetValue
    {
        public BlerTargetValue(int blerValue)
        {
            BlerValue = blerValue;
        }

        public int BlerValue { get; private set; }

        public override string ToString()
        {
            return BlerValue.ToString(CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// A call that the equipment reports as active or incoming.
    /// </summary>
    public class CurrentCall
    {
        public CurrentCall(int index, CurrentCallState state, string number)
        {
            Index = index;
            State = state;
            Number = number;
        }

        public int Index { get; private set; }

        public CurrentCallState State { get; private set; }

        public string Number { get; private set; }
    }

    /// <summary>
    /// A channel to lock on, with the cell codes (scrambling codes, PCIs, ...) on it.
    /// </summary>
    public class CellSelection
    {
        public CellSelection(BandChannelDescriptor channel, IEnumerable<ushort> codes)
        {
            Channel = channel;
            Codes = codes;
        }

        public BandChannelDescriptor Channel { get; private set; }

        public IEnumerable<ushort> Codes { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as CellSelection;
            return other != null && Equals(Channel, other.Channel)
                && (Codes ?? Enumerable.Empty<ushort>()).SequenceEqual(other.Codes ?? Enumerable.Empty<ushort>());
        }

        public override int GetHashCode()
        {
            return Channel != null ? Channel.GetHashCode() : 0;
        }
    }

    /// <summary>
    /// A range of channels to lock on.
    /// </summary>
    public class CellRangeSelection
    {
        public CellRangeSelection(BandChannelDescriptor startChannel, BandChannelDescriptor stopChannel)
        {
            StartChannel = startChannel;
            StopChannel = stopChannel;
        }

        public BandChannelDescriptor StartChannel { get; private set; }

        public BandChannelDescriptor StopChannel { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as CellRangeSelection;
            return other != null && Equals(StartChannel, other.StartChannel) && Equals(StopChannel, other.StopChannel);
        }

        public override int GetHashCode()
        {
            return (StartChannel != null ? StartChannel.GetHashCode() : 0) ^ (StopChannel != null ? StopChannel.GetHashCode() : 0);
        }
    }
}
