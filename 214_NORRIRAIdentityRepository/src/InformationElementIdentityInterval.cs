/*
 * Divides the numbers of the InformationElementIdentity enumeration into fixed, non-overlapping
 * inclusive ranges and gives each range two views: a property that builds the set of enumeration
 * values numbered within it, and an IncludedIn method that tests one identity's number. Both views
 * go through GetInterval and IncludedInRange at the end, which read the shared range tuples.
 * Nothing else is stored, so every property read rescans the enumeration and returns a new set.
 * AllIntervals collects the public sets in range order, while IsEvent and IsUserDefinedEvent
 * extend the enumeration and compare against the event constants rather than the tuples.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core.Utilities;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Class InformationElementIdentityInterval
    /// </summary>
    public static class InformationElementIdentityInterval
    {
        /// <summary>
        /// The event begin
        /// </summary>
        public const int EventBegin = 0x1C000;      // (114 688)
        /// <summary>
        /// The previous event begin
        /// </summary>
        public const int PreviousEventBegin = 0x1CFF8;      // (118776)(In fact, not reserved interval begin so use with caution)
        /// <summary>
        /// The event end
        /// </summary>
        public const int EventEnd = 0x1CFFF;
        /// <summary>
        /// The user defined event begin
        /// </summary>
        public const int UserDefinedEventBegin = 0x1D000;
        /// <summary>
        /// The user defined event end
        /// </summary>
        public const int UserDefinedEventEnd = 0x1DFFF;

        /// <summary>
        /// Each tuple is an inclusive range, with Item1 the lowest and Item2 the highest number,
        /// since both helpers compare with &gt;= and &lt;=. The ranges are listed in ascending
        /// order and no two overlap, so one number belongs to at most one range. Most span 4096
        /// values: 4096 to 8191 is the full width, while this first range holds only 4095 because 0
        /// is left out.
        /// </summary>
        internal static readonly Tuple<int, int> ActiveSetRange = new Tuple<int, int>(1, 4095);
        internal static readonly Tuple<int, int> FingerRange = new Tuple<int, int>(4096, 8191);
        internal static readonly Tuple<int, int> GeneralRange = new Tuple<int, int>(8192, 12287);
        internal static readonly Tuple<int, int> GprsChannelRange = new Tuple<int, int>(12288, 16383);
        internal static readonly Tuple<int, int> GprsMeasurementRange = new Tuple<int, int>(16384, 20479);
        /// <summary>
        /// Handover starts at 24576, not at 20480, so the numbers 20480 to 24575 sit in no range.
        /// Every IncludedIn method returns false for them, and no set or AllIntervals entry holds
        /// them.
        /// </summary>
        internal static readonly Tuple<int, int> HandoverRange = new Tuple<int, int>(24576, 28671);
        internal static readonly Tuple<int, int> InterferenceDetectionRange = new Tuple<int, int>(28672, 32767);
        internal static readonly Tuple<int, int> InternalRange = new Tuple<int, int>(32768, 36863);
        internal static readonly Tuple<int, int> LowLevelDataRange = new Tuple<int, int>(36864, 40959);
        internal static readonly Tuple<int, int> MsBehaviorRange = new Tuple<int, int>(40960, 45055);
        internal static readonly Tuple<int, int> NeighborRange = new Tuple<int, int>(45056, 49151);
        internal static readonly Tuple<int, int> NetworkParametersRange = new Tuple<int, int>(49152, 53247);
        internal static readonly Tuple<int, int> PositionRange = new Tuple<int, int>(53248, 57343);
        internal static readonly Tuple<int, int> RadioMeasurementRange = new Tuple<int, int>(57344, 61439);
        internal static readonly Tuple<int, int> ScanningRange = new Tuple<int, int>(61440, 65535);
        internal static readonly Tuple<int, int> ServingAndNeighborRange = new Tuple<int, int>(65536, 69631);
        internal static readonly Tuple<int, int> ServingCellRange = new Tuple<int, int>(69632, 73727);
        internal static readonly Tuple<int, int> ServingChannelRange = new Tuple<int, int>(73728, 77823);
        internal static readonly Tuple<int, int> ServingInterferenceRange = new Tuple<int, int>(77824, 81919);
        internal static readonly Tuple<int, int> ServingMeasurementRange = new Tuple<int, int>(81920, 86015);
        internal static readonly Tuple<int, int> SpeechQualityRange = new Tuple<int, int>(86016, 90111);
        internal static readonly Tuple<int, int> IntersystemNeighborRange = new Tuple<int, int>(90112, 94207);
        internal static readonly Tuple<int, int> TextExportRange = new Tuple<int, int>(94208, 98303);
        internal static readonly Tuple<int, int> UeStateRange = new Tuple<int, int>(98304, 102399);
        internal static readonly Tuple<int, int> HspaRange = new Tuple<int, int>(102400, 106495);
        internal static readonly Tuple<int, int> L3SignallingDetailsRange = new Tuple<int, int>(106496, 110591);
        internal static readonly Tuple<int, int> DataRange = new Tuple<int, int>(110592, 114687);
        /// <summary>
        /// Starts at EventBegin (114688), right after DataRange ends at 114687, but stops at
        /// 118782, one below EventEnd (118783). UserDefinedEventRange starts at 118784, so the
        /// number 118783 belongs to no range.
        /// </summary>
        internal static readonly Tuple<int, int> EventRange = new Tuple<int, int>(EventBegin, 118782);
        /// <summary>
        /// Built from the public constants, so it spans 118784 to 122879 inclusive, with
        /// UserDefinedEventEnd included. DeviceIdentitiesRange continues at 122880.
        /// </summary>
        internal static readonly Tuple<int, int> UserDefinedEventRange = new Tuple<int, int>(UserDefinedEventBegin, UserDefinedEventEnd);
        internal static readonly Tuple<int, int> DeviceIdentitiesRange = new Tuple<int, int>(122880, 126975);
        internal static readonly Tuple<int, int> EventStatisticsRange = new Tuple<int, int>(126976, 131071);
        internal static readonly Tuple<int, int> RandomAccessRange = new Tuple<int, int>(131072, 135167);
        internal static readonly Tuple<int, int> ComputerInformationRange = new Tuple<int, int>(135168, 139263);
        internal static readonly Tuple<int, int> EquipmentInformationRange = new Tuple<int, int>(139264, 143359);
        internal static readonly Tuple<int, int> ContainerInformationRange = new Tuple<int, int>(143360, 147455);
        /// <summary>
        /// Lies far above the public ranges: ContainerInformationRange ends at 147455, so every
        /// number from 147456 up to 251592703 is in no range. Like most public ranges it spans 4096
        /// values.
        /// </summary>
        internal static readonly Tuple<int, int> RouteReaderRange = new Tuple<int, int>(251592704, 251596799);
        /// <summary>
        /// The upper bound is int.MaxValue, so the &lt;= test in the helpers is true for every int,
        /// and membership depends on the lower bound alone: any number from 268369920 upward
        /// counts.
        /// </summary>
        internal static readonly Tuple<int, int> DebugAndUnitTestRange = new Tuple<int, int>(268369920, int.MaxValue);


        /// <summary>
        /// Each read scans the whole enumeration again and returns a new set. A caller may change
        /// the result without affecting later reads, but repeated reads in a loop repeat the scan.
        /// </summary>
        public static HashSet<InformationElementIdentity> ActiveSet
        {
            get
            {
                return GetInterval(ActiveSetRange);
            }
        }

        /// <summary>
        /// Tests the number only: an identity numbered 4095 gives true, 4096 gives false because it
        /// is in Finger, and 0 gives false because the range starts at 1.
        /// </summary>
        public static bool IncludedInActiveSet(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ActiveSetRange);
        }

        public static HashSet<InformationElementIdentity> Finger
        {
            get
            {
                return GetInterval(FingerRange);
            }
        }

        public static bool IncludedInFinger(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, FingerRange);
        }

        public static HashSet<InformationElementIdentity> General
        {
            get
            {
                return GetInterval(GeneralRange);
            }
        }

        public static bool IncludedInGeneral(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, GeneralRange);
        }

        public static HashSet<InformationElementIdentity> GprsChannel
        {
            get
            {
                return GetInterval(GprsChannelRange);
            }
        }

        public static bool IncludedInGprsChannel(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, GprsChannelRange);
        }

        public static HashSet<InformationElementIdentity> GprsMeasurement
        {
            get
            {
                return GetInterval(GprsMeasurementRange);
            }
        }

        /// <summary>
        /// True for 16384 through 20479. The next number, 20480, is in no range, so
        /// IncludedInHandover is also false for it.
        /// </summary>
        public static bool IncludedInGprsMeasurement(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, GprsMeasurementRange);
        }

        public static HashSet<InformationElementIdentity> Handover
        {
            get
            {
                return GetInterval(HandoverRange);
            }
        }

        public static bool IncludedInHandover(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, HandoverRange);
        }

        public static HashSet<InformationElementIdentity> InterferenceDetection
        {
            get
            {
                return GetInterval(InterferenceDetectionRange);
            }
        }

        public static bool IncludedInInterferenceDetection(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, InterferenceDetectionRange);
        }

        public static HashSet<InformationElementIdentity> Internal
        {
            get
            {
                return GetInterval(InternalRange);
            }
        }

        public static bool IncludedInInternal(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, InternalRange);
        }

        public static HashSet<InformationElementIdentity> LowLevelData
        {
            get
            {
                return GetInterval(LowLevelDataRange);
            }
        }

        public static bool IncludedInLowLevelData(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, LowLevelDataRange);
        }

        public static HashSet<InformationElementIdentity> MsBehavior
        {
            get
            {
                return GetInterval(MsBehaviorRange);
            }
        }

        public static bool IncludedInMsBehavior(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, MsBehaviorRange);
        }

        public static HashSet<InformationElementIdentity> Neighbor
        {
            get
            {
                return GetInterval(NeighborRange);
            }
        }

        public static bool IncludedInNeighbor(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, NeighborRange);
        }

        public static HashSet<InformationElementIdentity> NetworkParameters
        {
            get
            {
                return GetInterval(NetworkParametersRange);
            }
        }

        public static bool IncludedInNetworkParameters(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, NetworkParametersRange);
        }

        public static HashSet<InformationElementIdentity> Position
        {
            get
            {
                return GetInterval(PositionRange);
            }
        }

        public static bool IncludedInPosition(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, PositionRange);
        }

        public static HashSet<InformationElementIdentity> RadioMeasurement
        {
            get
            {
                return GetInterval(RadioMeasurementRange);
            }
        }

        public static bool IncludedInRadioMeasurement(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, RadioMeasurementRange);
        }

        /// <summary>
        /// Ends at 65535, and ServingAndNeighbor continues at 65536, so the two sets meet without
        /// overlapping.
        /// </summary>
        public static HashSet<InformationElementIdentity> Scanning
        {
            get
            {
                return GetInterval(ScanningRange);
            }
        }

        public static bool IncludedInScanning(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ScanningRange);
        }

        public static HashSet<InformationElementIdentity> ServingAndNeighbor
        {
            get
            {
                return GetInterval(ServingAndNeighborRange);
            }
        }

        public static bool IncludedInServingAndNeighbor(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ServingAndNeighborRange);
        }

        public static HashSet<InformationElementIdentity> ServingCell
        {
            get
            {
                return GetInterval(ServingCellRange);
            }
        }

        public static bool IncludedInServingCell(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ServingCellRange);
        }

        public static HashSet<InformationElementIdentity> ServingChannel
        {
            get
            {
                return GetInterval(ServingChannelRange);
            }
        }

        public static bool IncludedInServingChannel(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ServingChannelRange);
        }

        public static HashSet<InformationElementIdentity> ServingInterference
        {
            get
            {
                return GetInterval(ServingInterferenceRange);
            }
        }

        public static bool IncludedInServingInterference(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ServingInterferenceRange);
        }

        public static HashSet<InformationElementIdentity> ServingMeasurement
        {
            get
            {
                return GetInterval(ServingMeasurementRange);
            }
        }

        public static bool IncludedInServingMeasurement(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ServingMeasurementRange);
        }

        public static HashSet<InformationElementIdentity> SpeechQuality
        {
            get
            {
                return GetInterval(SpeechQualityRange);
            }
        }

        public static bool IncludedInSpeechQuality(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, SpeechQualityRange);
        }

        public static HashSet<InformationElementIdentity> IntersystemNeighbor
        {
            get
            {
                return GetInterval(IntersystemNeighborRange);
            }
        }

        public static bool IncludedInIntersystemNeighbor(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, IntersystemNeighborRange);
        }
        
        public static HashSet<InformationElementIdentity> TextExport
        {
            get
            {
                return GetInterval(TextExportRange);
            }
        }

        public static bool IncludedInTextExport(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, TextExportRange);
        }

        public static HashSet<InformationElementIdentity> UeState
        {
            get
            {
                return GetInterval(UeStateRange);
            }
        }

        public static bool IncludedInUeState(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, UeStateRange);
        }


        public static HashSet<InformationElementIdentity> Hspa
        {
            get
            {
                return GetInterval(HspaRange);
            }
        }

        public static bool IncludedInHspa(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, HspaRange);
        }

        public static HashSet<InformationElementIdentity> L3SignallingDetails
        {
            get
            {
                return GetInterval(L3SignallingDetailsRange);
            }
        }

        public static bool IncludedInL3SignallingDetails(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, L3SignallingDetailsRange);
        }

        /// <summary>
        /// Ends at 114687, one below EventBegin, so the Data and Events sets meet exactly.
        /// </summary>
        public static HashSet<InformationElementIdentity> Data
        {
            get
            {
                return GetInterval(DataRange);
            }
        }

        public static bool IncludedInData(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, DataRange);
        }

        /// <summary>
        /// Holds the numbers 114688 to 118782 from EventRange. IsEvent also counts user-defined
        /// events, so an identity can satisfy IsEvent without being in this set.
        /// </summary>
        public static HashSet<InformationElementIdentity> Events
        {
            get
            {
                return GetInterval(EventRange);
            }
        }

        /// <summary>
        /// Inclusive test on EventRange: PreviousEventBegin (118776) gives true, while EventEnd
        /// (118783) gives false because the range stops at 118782.
        /// </summary>
        public static bool IncludedInEvents(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, EventRange);
        }

        public static HashSet<InformationElementIdentity> UserDefinedEvents
        {
            get
            {
                return GetInterval(UserDefinedEventRange);
            }
        }

        /// <summary>
        /// Inclusive at both ends, so UserDefinedEventEnd (0x1DFFF) gives true here, while
        /// IsUserDefinedEvent gives false for it.
        /// </summary>
        public static bool IncludedInUserDefinedEvents(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, UserDefinedEventRange);
        }

        public static HashSet<InformationElementIdentity> DeviceIdentities
        {
            get
            {
                return GetInterval(DeviceIdentitiesRange);
            }
        }

        /// <summary>
        /// This method and the four IncludedInUser methods below it use the same numeric test as
        /// the others; this one is true for 122880 to 126975.
        /// </summary>
        public static bool IncludedInUserDeviceIdentities(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, DeviceIdentitiesRange);
        }

        public static HashSet<InformationElementIdentity> EventStatistics
        {
            get
            {
                return GetInterval(EventStatisticsRange);
            }
        }

        public static bool IncludedInUserEventStatistics(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, EventStatisticsRange);
        }

        public static HashSet<InformationElementIdentity> RandomAccess
        {
            get
            {
                return GetInterval(RandomAccessRange);
            }
        }

        public static bool IncludedInUserRandomAccess(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, RandomAccessRange);
        }

        public static HashSet<InformationElementIdentity> ComputerInformation
        {
            get
            {
                return GetInterval(ComputerInformationRange);
            }
        }

        public static bool IncludedInUserComputerInformation(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ComputerInformationRange);
        }

        public static HashSet<InformationElementIdentity> EquipmentInformation
        {
            get
            {
                return GetInterval(EquipmentInformationRange);
            }
        }

        public static bool IncludedInUserEquipmentInformation(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, EquipmentInformationRange);
        }

        public static HashSet<InformationElementIdentity> ContainerInformation
        {
            get
            {
                return GetInterval(ContainerInformationRange);
            }
        }

        /// <summary>
        /// True for 143360 to 147455, the top of the public ranges. Larger numbers can match only
        /// the internal RouteReader or DebugAndUnitTest ranges.
        /// </summary>
        public static bool IncludedInUserContainerInformation(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, ContainerInformationRange);
        }

        /// <summary>
        /// Each read builds 35 new sets, one per public range, in the same ascending order as the
        /// range fields, so index 0 is ActiveSet and index 34 is ContainerInformation. RouteReader
        /// and DebugAndUnitTest are not included. The read-only wrapper stops callers from adding
        /// or removing sets, but the sets inside can still be changed.
        /// </summary>
        public static ReadOnlyCollection<HashSet<InformationElementIdentity>> AllIntervals
        {
            get
            {
                var intervals = new List<HashSet<InformationElementIdentity>>();
                intervals.Add(ActiveSet);
                intervals.Add(Finger);
                intervals.Add(General);
                intervals.Add(GprsChannel);
                intervals.Add(GprsMeasurement);
                intervals.Add(Handover);
                intervals.Add(InterferenceDetection);
                intervals.Add(Internal);
                intervals.Add(LowLevelData);
                intervals.Add(MsBehavior);
                intervals.Add(Neighbor);
                intervals.Add(NetworkParameters);
                intervals.Add(Position);
                intervals.Add(RadioMeasurement);
                intervals.Add(Scanning);
                intervals.Add(ServingAndNeighbor);
                intervals.Add(ServingCell);
                intervals.Add(ServingChannel);
                intervals.Add(ServingInterference);
                intervals.Add(ServingMeasurement);
                intervals.Add(SpeechQuality);
                intervals.Add(IntersystemNeighbor);
                intervals.Add(TextExport);
                intervals.Add(UeState);
                intervals.Add(Hspa);
                intervals.Add(L3SignallingDetails);
                intervals.Add(Data);
                intervals.Add(Events);
                intervals.Add(UserDefinedEvents);
                intervals.Add(DeviceIdentities);
                intervals.Add(EventStatistics);
                intervals.Add(RandomAccess);
                intervals.Add(ComputerInformation);
                intervals.Add(EquipmentInformation);
                intervals.Add(ContainerInformation);
                // AsReadOnly wraps the local list rather than copying it. The list is not kept
                // anywhere else, so the wrapper is the only way to reach it.
                return intervals.AsReadOnly();
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the result is true when the number lies in
        /// [EventBegin, EventEnd) or when IsUserDefinedEvent holds. Example: 0x1CFF8 gives true by
        /// the first test. 0x1CFFF fails both, since the first test uses a strict &lt; against
        /// EventEnd and the number is below 0x1D000. 0x1D000 gives true by the second test. No
        /// filter on the enumeration values applies here.
        /// </summary>
        public static bool IsEvent(this InformationElementIdentity identity)
        {
            return (int)identity >= EventBegin && (int)identity < EventEnd || identity.IsUserDefinedEvent();
        }

        /// <summary>
        /// The lower bound is inclusive and the upper bound strict: 0x1D000 gives true, and 0x1DFFF
        /// (UserDefinedEventEnd) gives false. Any number below 0x1D000 returns false without the
        /// second comparison.
        /// </summary>
        public static bool IsUserDefinedEvent(this InformationElementIdentity identity)
        {
            if ((int)identity >= UserDefinedEventBegin)
            {
                return (int)identity < UserDefinedEventEnd;
            }

            return false;
        }

    #region Types internal to the DLL for separating internal and public information elements

        /// <summary>
        /// Internal to the assembly, so callers outside it cannot get this set. Like the public
        /// properties, each read rescans the enumeration.
        /// </summary>
        internal static HashSet<InformationElementIdentity> RouteReader
        {
            get
            {
                return GetInterval(RouteReaderRange);
            }
        }

        /// <summary>
        /// True for 251592704 through 251596799 only.
        /// </summary>
        internal static bool IncludedInRouteReader(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, RouteReaderRange);
        }

        /// <summary>
        /// Holds every enumeration value from the EnumHandler scan numbered 268369920 or above,
        /// since the range runs to int.MaxValue.
        /// </summary>
        internal static HashSet<InformationElementIdentity> DebugAndUnitTest
        {
            get
            {
                return GetInterval(DebugAndUnitTestRange);
            }
        }

        internal static bool IncludedInDebugAndUnitTest(InformationElementIdentity identity)
        {
            return IncludedInRange(identity, DebugAndUnitTestRange);
        }

    #endregion


    #region Private helper methods

        /// <summary>
        /// Walks the values returned by EnumHandler.GetValues, called with
        /// ConditionalSearch.Exclude and ObsoleteAttribute, and keeps those whose number lies in
        /// the inclusive range. The work grows with the size of the enumeration on every call.
        /// Enumeration names that share a number give equal values, so the set holds that number
        /// once.
        /// </summary>
        private static HashSet<InformationElementIdentity> GetInterval(Tuple<int, int> range)
        {
            var result = new HashSet<InformationElementIdentity>();
            // The EnumHandler filter applies only here, while IncludedInRange tests raw numbers.
            // For a value this call drops, the matching IncludedIn method can return true even
            // though the matching set lacks it.
            foreach (InformationElementIdentity identity in EnumHandler.GetValues<InformationElementIdentity>(ConditionalSearch.Exclude, new Type[] { typeof(ObsoleteAttribute) }))
            {
                if ((int)identity >= range.Item1 && (int)identity <= range.Item2)
                {
                    result.Add(identity);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only when Item1 &lt;= number &lt;= Item2, and the nested if returns false
        /// for a number below Item1 without reading Item2. Example with FingerRange: 5000 gives
        /// true, 4095 fails the first test, and 8192 fails the second.
        /// </summary>
        private static bool IncludedInRange(InformationElementIdentity identity, Tuple<int, int> range)
        {
            // The identity is compared by its integer value, so any number, including one with no
            // named member, gets a defined answer.
            int signedId = (int)identity;
            if (signedId >= range.Item1)
            {
                return signedId <= range.Item2;
            }

            return false;
        }

    #endregion
    }
}
