/*
 * Describes Wi-Fi as one radio technology and converts a radio frequency into its channel number.
 * All state is static and shared: a fixed identity, one descriptor built from that identity when
 * the type initializes, and a read-only frequency table that GetChannel reads. Callers need no
 * setup, since the static initializers run before the type is first used.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;
    using DataModel;
    using IdentityRepository;

    /// <summary>
    /// The class derives from Technology but adds only static members, so callers reach its
    /// identity, descriptor, throughput limit and channel lookup through the type itself rather
    /// than through an instance.
    /// </summary>
    public class Wifi : Technology
    {
        /// <summary>
        /// Fixed identity of the Wi-Fi technology, also passed into the descriptor below. It must
        /// stay declared above WifiTechnologyDescriptor: static field initializers run in textual
        /// order, so moving it lower would hand the descriptor Guid.Empty.
        /// </summary>
        public static readonly Guid TechnologyIdentity = new Guid("08d107a4-c96e-43e8-be9e-b59ae6cdc223");
        /// <summary>
        /// Built once and shared by every caller. The name text comes from the same
        /// RadioTechnology.Wifi value that is passed as the third argument, so the name and the
        /// technology value come from one source.
        /// </summary>
        private static readonly TechnologyDescriptor WifiTechnologyDescriptor = new TechnologyDescriptor(TechnologyIdentity,
                                                                                                            new Name(
                                                                                                                RadioTechnology.Wifi.Name()),
                                                                                                            RadioTechnology.Wifi);

        /// <summary>
        /// Only includes values up to 450Mbit.
        /// </summary>
        public static Throughput MaxThroughput { get { return new Throughput(450, Unit.MBitPerSecond); } }

        /// <summary>
        /// Maps each listed centre frequency to its channel number, with entries in the 2.4 GHz,
        /// 4.9 GHz and 5 GHz ranges. Channel numbers repeat across ranges: 2442 MHz and 5035 MHz
        /// both give 7, so the table can only be read from frequency to channel, not reversed. The
        /// collection initializer calls Add, so a duplicate key would throw during type
        /// initialization and make the whole type unusable.
        /// </summary>
        private static readonly Dictionary<Frequency, int> FrequencyToChannel = new Dictionary<Frequency, int>
                                                        {
                                                            { new Frequency(2412, Unit.MHz), 1},
                                                            { new Frequency(2417, Unit.MHz), 2},
                                                            { new Frequency(2422, Unit.MHz), 3},
                                                            { new Frequency(2427, Unit.MHz), 4},
                                                            { new Frequency(2432, Unit.MHz), 5},
                                                            { new Frequency(2437, Unit.MHz), 6},
                                                            { new Frequency(2442, Unit.MHz), 7},
                                                            { new Frequency(2447, Unit.MHz), 8},
                                                            { new Frequency(2452, Unit.MHz), 9},
                                                            { new Frequency(2457, Unit.MHz), 10},
                                                            { new Frequency(2462, Unit.MHz), 11},
                                                            { new Frequency(2467, Unit.MHz), 12},
                                                            { new Frequency(2472, Unit.MHz), 13},
                                                            { new Frequency(2484, Unit.MHz), 14},
                                                            { new Frequency(4915, Unit.MHz), 183},
                                                            { new Frequency(4920, Unit.MHz), 184},
                                                            { new Frequency(4925, Unit.MHz), 185},
                                                            { new Frequency(4935, Unit.MHz), 187},
                                                            { new Frequency(4940, Unit.MHz), 188},
                                                            { new Frequency(4945, Unit.MHz), 189},
                                                            { new Frequency(4960, Unit.MHz), 192},
                                                            { new Frequency(4980, Unit.MHz), 196},
                                                            { new Frequency(5035, Unit.MHz), 7},
                                                            { new Frequency(5040, Unit.MHz), 8},
                                                            { new Frequency(5045, Unit.MHz), 9},
                                                            { new Frequency(5055, Unit.MHz), 11},
                                                            { new Frequency(5060, Unit.MHz), 12},
                                                            { new Frequency(5080, Unit.MHz), 16},
                                                            { new Frequency(5180, Unit.MHz), 36},
                                                            { new Frequency(5190, Unit.MHz), 38},
                                                            { new Frequency(5200, Unit.MHz), 40},
                                                            { new Frequency(5210, Unit.MHz), 42},
                                                            { new Frequency(5220, Unit.MHz), 44},
                                                            { new Frequency(5230, Unit.MHz), 46},
                                                            { new Frequency(5240, Unit.MHz), 48},
                                                            { new Frequency(5260, Unit.MHz), 52},
                                                            { new Frequency(5280, Unit.MHz), 56},
                                                            { new Frequency(5300, Unit.MHz), 60},
                                                            { new Frequency(5320, Unit.MHz), 64},
                                                            { new Frequency(5500, Unit.MHz), 100},
                                                            { new Frequency(5520, Unit.MHz), 104},
                                                            { new Frequency(5540, Unit.MHz), 108},
                                                            { new Frequency(5560, Unit.MHz), 112},
                                                            { new Frequency(5580, Unit.MHz), 116},
                                                            { new Frequency(5600, Unit.MHz), 120},
                                                            { new Frequency(5620, Unit.MHz), 124},
                                                            { new Frequency(5640, Unit.MHz), 128},
                                                            { new Frequency(5660, Unit.MHz), 132},
                                                            { new Frequency(5680, Unit.MHz), 136},
                                                            { new Frequency(5700, Unit.MHz), 140},
                                                            { new Frequency(5745, Unit.MHz), 149},
                                                            { new Frequency(5765, Unit.MHz), 153},
                                                            { new Frequency(5785, Unit.MHz), 157},
                                                            { new Frequency(5805, Unit.MHz), 161},
                                                            { new Frequency(5825, Unit.MHz), 165}
                                                        };

        /// <summary>
        /// Exposes the one shared descriptor; every call returns the same instance.
        /// </summary>
        public static TechnologyDescriptor TechnologyDescriptor
        {
            get { return WifiTechnologyDescriptor; }
        }

        /// <summary>
        /// Looks up the exact key in the frequency table and returns null instead of throwing when
        /// nothing matches. For example, 2437 MHz yields 6, while a frequency absent from the table
        /// yields null. Matching depends on Frequency's equality and hash code, since the
        /// dictionary uses the default comparer.
        /// </summary>
        public static int? GetChannel(Frequency frequency)
        {
            int channel;
            // TryGetValue avoids the KeyNotFoundException that the indexer would throw for a
            // frequency that is not in the table.
            if (!FrequencyToChannel.TryGetValue(frequency, out channel))
                return null;

            // The int converts implicitly to int?, so a found channel is never returned as null.
            return channel;
        }
    }
}
