// Written: the units in which the HiSilicon refinement (183) gives these elements their values; they stood nowhere.
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;

    partial class EpsMacThroughputUplink
    {
        /// <summary>
        /// The unit of the MAC uplink throughput the device reports (guess: bits per second, as 183's MAC downlink
        /// throughput composer takes the downlink one).
        /// </summary>
        public const Unit ThroughputUnit = Unit.BitsPerSecond;
    }

    partial class EpsMacUplinkHandoverInterruptionTime
    {
        /// <summary>
        /// The unit of the interruption time: the descriptor's default unit, milliseconds.
        /// </summary>
        public const Unit DurationUnit = Unit.Millisecond;
    }
}
