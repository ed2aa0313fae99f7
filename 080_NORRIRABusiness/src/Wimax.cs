/*
 * Defines the WiMAX technology as a fixed catalogue of 31 unpaired bands, each built on first
 * access and then reused for the life of the process. For each band, static fields hold an
 * identity and a name read from resources, a frequency range and a channel-number range. The
 * band's getter combines these with a 250 kHz frequency and a bandwidth into a BandDescriptor,
 * then wraps it in an UnpairedBand together with a delegate that calls GetBandChannels.
 * GetBandChannels walks upward from the band's lowest frequency in fixed steps, numbering channels
 * from the channel range, and throws ArgumentException if the frequencies run out before the
 * numbers do. AllBands gathers every band, and SupportedFrequencyRange and AllBandDescriptors are
 * derived from it. Every lazily built field is guarded by the single SyncRoot lock, with a null
 * check before taking the lock and again after it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business
{
    /// <summary>
    /// Every member shown here is static, so the band objects and the descriptors are shared by the
    /// whole process and do not depend on any particular Wimax instance.
    /// </summary>
    [Serializable]
    public class Wimax : Technology
    {
        // Technology identity
        public static readonly Guid TechnologyIdentity = new Guid(Properties.Resources.WimaxTechnologyIdentity);

        /// <summary>
        /// Static field initializers run in textual order, so TechnologyIdentity, declared just
        /// above, already holds its parsed Guid when this descriptor is built. Moving this field
        /// above it would give the descriptor default(Guid) instead.
        /// </summary>
        private static readonly TechnologyDescriptor WimaxTechnologyDescriptor = new TechnologyDescriptor(
            TechnologyIdentity,
            new Name(RadioTechnology.Wimax.Name()),
            RadioTechnology.Wimax);

        /// <summary>
        /// This one lock object serves every lazy getter in the class, including AllBands and
        /// SupportedFrequencyRange, so all lazy construction here is serialized through it.
        /// </summary>
        private static readonly object SyncRoot = new object();

        /// <summary>
        /// This field stays null until the Prof1A_23 getter first runs, and afterwards holds the
        /// single shared instance. Every other band field below follows the same pattern with its
        /// own getter.
        /// </summary>
        private static UnpairedBand prof1A_23;
        /// <summary>
        /// The Guid is parsed once, during type initialization, from a resource string. A resource
        /// that is not in a valid Guid format makes the Guid constructor throw, and that surfaces
        /// as a type-initialization failure of Wimax. Every Identity field below works the same
        /// way.
        /// </summary>
        private static readonly Guid IdentityProf1A_23 = new Guid(Properties.Resources.WimaxIdentityProf1A_23);
        private static readonly Name NameProf1A_23 = new Name(Properties.Resources.WimaxNameProf1A_23);
        /// <summary>
        /// GetBandChannels places the first channel frequency at Min and creates no channel above
        /// Max, so both bounds must sit on the 250 kHz grid counted from Min.
        /// </summary>
        private static readonly FrequencyRange FrequencyRangeProf1A_23 = new FrequencyRange(
            new Frequency(2304.5, Unit.Megahertz),
            new Frequency(2395.5, Unit.Megahertz));
        /// <summary>
        /// With 250 kHz steps, 2304.5 to 2395.5 MHz spans 91 MHz, which is 364 steps. Channel
        /// numbers 0 to 364 therefore give 365 channels, and the last number lands exactly on the
        /// upper bound.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf1A_23 = { new ChannelRange(0, 364) };

        private static UnpairedBand prof1B_23_5;
        private static readonly Guid IdentityProf1B_23_5 = new Guid(Properties.Resources.WimaxIdentityProf1B_23_5);
        private static readonly Name NameProf1B_23_5 = new Name(Properties.Resources.WimaxNameProf1B_23_5);
        private static readonly FrequencyRange FrequencyRangeProf1B_23_5 = new FrequencyRange(
            new Frequency(2302.5, Unit.Megahertz),
            new Frequency(2397.5, Unit.Megahertz));
        /// <summary>
        /// 2302.5 to 2397.5 MHz is 95 MHz, or 380 steps of 250 kHz, which matches channels 0 to 380
        /// (381 channels) for this 5 MHz variant.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf1B_23_5 = { new ChannelRange(0, 380) };

        private static UnpairedBand prof1B_23_10;
        private static readonly Guid IdentityProf1B_23_10 = new Guid(Properties.Resources.WimaxIdentityProf1B_23_10);
        private static readonly Name NameProf1B_23_10 = new Name(Properties.Resources.WimaxNameProf1B_23_10);
        private static readonly FrequencyRange FrequencyRangeProf1B_23_10 = new FrequencyRange(
            new Frequency(2305, Unit.Megahertz),
            new Frequency(2395.0, Unit.Megahertz));
        /// <summary>
        /// This 10 MHz variant has a narrower range of 2305 to 2395 MHz. That is 90 MHz, or 360
        /// steps, so numbering 0 to 360 ends exactly on 2395 MHz.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf1B_23_10 = { new ChannelRange(0, 360) };

        private static UnpairedBand prof2A1_2305;
        private static readonly Guid IdentityProf2A1_2305 = new Guid(Properties.Resources.WimaxIdentityProf2A1_2305);
        private static readonly Name NameProf2A1_2305 = new Name(Properties.Resources.WimaxNameProf2A1_2305);
        private static readonly FrequencyRange FrequencyRangeProf2A1_2305 = new FrequencyRange(
            new Frequency(2306.75, Unit.Megahertz),
            new Frequency(2318.25, Unit.Megahertz));
        /// <summary>
        /// 2306.75 to 2318.25 MHz is 11.5 MHz, or 46 steps, hence channels 0 to 46.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf2A1_2305 = { new ChannelRange(0, 46) };

        private static UnpairedBand prof2A2_2305;
        private static readonly Guid IdentityProf2A2_2305 = new Guid(Properties.Resources.WimaxIdentityProf2A2_2305);
        private static readonly Name NameProf2A2_2305 = new Name(Properties.Resources.WimaxNameProf2A2_2305);
        private static readonly FrequencyRange FrequencyRangeProf2A2_2305 = new FrequencyRange(
            new Frequency(2346.75, Unit.Megahertz),
            new Frequency(2358.25, Unit.Megahertz));
        /// <summary>
        /// This uses the same 0 to 46 numbering as A1, over 2346.75 to 2358.25 MHz, so each channel
        /// here lies exactly 40 MHz above the A1 channel with the same number.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf2A2_2305 = { new ChannelRange(0, 46) };

        private static UnpairedBand prof2B1_2305;
        private static readonly Guid IdentityProf2B1_2305 = new Guid(Properties.Resources.WimaxIdentityProf2B1_2305);
        private static readonly Name NameProf2B1_2305 = new Name(Properties.Resources.WimaxNameProf2B1_2305);
        private static readonly FrequencyRange FrequencyRangeProf2B1_2305 = new FrequencyRange(
            new Frequency(2307.5, Unit.Megahertz),
            new Frequency(2317.5, Unit.Megahertz));
        /// <summary>
        /// 2307.5 to 2317.5 MHz is 10 MHz, or 40 steps, giving channels 0 to 40. The Prof2B1_2305
        /// getter reads this array under this exact name.
        /// </summary>
        private static readonly ChannelRange[] ChannelRange2B1_2305 = { new ChannelRange(0, 40) };

        private static UnpairedBand prof2B2_2305;
        private static readonly Guid IdentityProf2B2_2305 = new Guid(Properties.Resources.WimaxIdentityProf2B2_2305);
        private static readonly Name NameProf2B2_2305 = new Name(Properties.Resources.WimaxNameProf2B2_2305);
        private static readonly FrequencyRange FrequencyRangeProf2B2_2305 = new FrequencyRange(
            new Frequency(2347.5, Unit.Megahertz),
            new Frequency(2357.5, Unit.Megahertz));
        /// <summary>
        /// B2 repeats B1's 0 to 40 numbering over 2347.5 to 2357.5 MHz, again 40 MHz higher.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf2B2_2305 = { new ChannelRange(0, 40) };

        private static UnpairedBand prof2C1_2305;
        private static readonly Guid IdentityProf2C1_2305 = new Guid(Properties.Resources.WimaxIdentityProf2C1_2305);
        private static readonly Name NameProf2C1_2305 = new Name(Properties.Resources.WimaxNameProf2C1_2305);
        private static readonly FrequencyRange FrequencyRangeProf2C1_2305 = new FrequencyRange(
            new Frequency(2310, Unit.Megahertz),
            new Frequency(2315.0, Unit.Megahertz));
        /// <summary>
        /// 2310 to 2315 MHz is 5 MHz, or 20 steps, so channels 0 to 20 give 21 channels.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf2C1_2305 = { new ChannelRange(0, 20) };

        private static UnpairedBand prof2C2_2305;
        private static readonly Guid IdentityProf2C2_2305 = new Guid(Properties.Resources.WimaxIdentityProf2C2_2305);
        private static readonly Name NameProf2C2_2305 = new Name(Properties.Resources.WimaxNameProf2C2_2305);
        private static readonly FrequencyRange FrequencyRangeProf2C2_2305 = new FrequencyRange(
            new Frequency(2350, Unit.Megahertz),
            new Frequency(2355.0, Unit.Megahertz));
        /// <summary>
        /// C2 mirrors C1 40 MHz higher, over 2350 to 2355 MHz, with the same channels 0 to 20.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf2C2_2305 = { new ChannelRange(0, 20) };

        private static UnpairedBand prof3_A_2496_5;
        private static readonly Guid IdentityProf3_A_2496_5 = new Guid(Properties.Resources.WimaxIdentityProf3_A_2496_5);
        private static readonly Name NameProf3_A_2496_5 = new Name(Properties.Resources.WimaxNameProf3_A_2496_5);
        private static readonly FrequencyRange FrequencyRangeProf3_A_2496_5 = new FrequencyRange(
            new Frequency(2498.5, Unit.Megahertz),
            new Frequency(2687.5, Unit.Megahertz));
        /// <summary>
        /// 2498.5 to 2687.5 MHz is 189 MHz, or 756 steps, so channels 0 to 756.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf3_A_2496_5 = { new ChannelRange(0, 756) };

        private static UnpairedBand prof3_A_2496_10;
        private static readonly Guid IdentityProf3_A_2496_10 = new Guid(Properties.Resources.WimaxIdentityProf3_A_2496_10);
        private static readonly Name NameProf3_A_2496_10 = new Name(Properties.Resources.WimaxNameProf3_A_2496_10);
        private static readonly FrequencyRange FrequencyRangeProf3_A_2496_10 = new FrequencyRange(
            new Frequency(2501, Unit.Megahertz),
            new Frequency(2685.0, Unit.Megahertz));
        /// <summary>
        /// The 10 MHz variant is narrowed to 2501 to 2685 MHz. That is 184 MHz, or 736 steps, so
        /// channels 0 to 736.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf3_A_2496_10 = { new ChannelRange(0, 736) };

        private static UnpairedBand prof4_A_33;
        private static readonly Guid IdentityProf4_A_33 = new Guid(Properties.Resources.WimaxIdentityProf4_A_33);
        private static readonly Name NameProf4_A_33 = new Name(Properties.Resources.WimaxNameProf4_A_33);
        private static readonly FrequencyRange FrequencyRangeProf4_A_33 = new FrequencyRange(
            new Frequency(3302.5, Unit.Megahertz),
            new Frequency(3397.5, Unit.Megahertz));
        /// <summary>
        /// 3302.5 to 3397.5 MHz is 95 MHz, or 380 steps, so channels 0 to 380.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf4_A_33 = { new ChannelRange(0, 380) };

        private static UnpairedBand prof4_B_33;
        private static readonly Guid IdentityProf4_B_33 = new Guid(Properties.Resources.WimaxIdentityProf4_B_33);
        private static readonly Name NameProf4_B_33 = new Name(Properties.Resources.WimaxNameProf4_B_33);
        private static readonly FrequencyRange FrequencyRangeProf4_B_33 = new FrequencyRange(
            new Frequency(3303.5, Unit.Megahertz),
            new Frequency(3396.5, Unit.Megahertz));
        /// <summary>
        /// 3303.5 to 3396.5 MHz is 93 MHz, or 372 steps, so channels 0 to 372.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf4_B_33 = { new ChannelRange(0, 372) };

        private static UnpairedBand prof4_C_33;
        private static readonly Guid IdentityProf4_C_33 = new Guid(Properties.Resources.WimaxIdentityProf4_C_33);
        private static readonly Name NameProf4_C_33 = new Name(Properties.Resources.WimaxNameProf4_C_33);
        private static readonly FrequencyRange FrequencyRangeProf4_C_33 = new FrequencyRange(
            new Frequency(3305, Unit.Megahertz),
            new Frequency(3395.0, Unit.Megahertz));
        /// <summary>
        /// 3305 to 3395 MHz is 90 MHz, or 360 steps, so channels 0 to 360.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf4_C_33 = { new ChannelRange(0, 360) };

        private static UnpairedBand prof5_X;
        private static readonly Guid IdentityProf5_X = new Guid(Properties.Resources.WimaxIdentityProf5_X);
        private static readonly Name NameProf5_X = new Name(Properties.Resources.WimaxNameProf5_X);
        private static readonly FrequencyRange FrequencyRangeProf5_X = new FrequencyRange(
            new Frequency(3401.75, Unit.Megahertz),
            new Frequency(3798.25, Unit.Megahertz));
        /// <summary>
        /// 3401.75 to 3798.25 MHz spans 396.5 MHz, or 1586 steps, so channels 0 to 1586. Its upper
        /// bound is the highest of all bands and becomes the top of SupportedFrequencyRange.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5_X = { new ChannelRange(0, 1586) };

        private static UnpairedBand prof5_A_34;
        private static readonly Guid IdentityProf5_A_34 = new Guid(Properties.Resources.WimaxIdentityProf5_A_34);
        private static readonly Name NameProf5_A_34 = new Name(Properties.Resources.WimaxNameProf5_A_34);
        private static readonly FrequencyRange FrequencyRangeProf5_A_34 = new FrequencyRange(
            new Frequency(3402.5, Unit.Megahertz),
            new Frequency(3797.5, Unit.Megahertz));
        /// <summary>
        /// 3402.5 to 3797.5 MHz is 395 MHz, or 1580 steps. The 5L and 5H variants below reuse parts
        /// of this numbering.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5_A_34 = { new ChannelRange(0, 1580) };

        private static UnpairedBand prof5L_A_34;
        private static readonly Guid IdentityProf5L_A_34 = new Guid(Properties.Resources.WimaxIdentityProf5L_A_34);
        private static readonly Name NameProf5L_A_34 = new Name(Properties.Resources.WimaxNameProf5L_A_34);
        private static readonly FrequencyRange FrequencyRangeProf5L_A_34 = new FrequencyRange(
            new Frequency(3402.5, Unit.Megahertz),
            new Frequency(3597.5, Unit.Megahertz));
        /// <summary>
        /// This is the lower part, 3402.5 to 3597.5 MHz. That is 195 MHz, or 780 steps, numbered 0
        /// to 780, which matches the first 781 channel numbers and frequencies of Prof5_A_34.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5L_A_34 = { new ChannelRange(0, 780) };

        private static UnpairedBand prof5H_A_34;
        private static readonly Guid IdentityProf5H_A_34 = new Guid(Properties.Resources.WimaxIdentityProf5H_A_34);
        private static readonly Name NameProf5H_A_34 = new Name(Properties.Resources.WimaxNameProf5H_A_34);
        private static readonly FrequencyRange FrequencyRangeProf5H_A_34 = new FrequencyRange(
            new Frequency(3602.5, Unit.Megahertz),
            new Frequency(3797.5, Unit.Megahertz));
        /// <summary>
        /// Numbering starts at 800 rather than 0. Channel 800 of Prof5_A_34 sits at 3402.5 + 800 ×
        /// 0.25 = 3602.5 MHz, which is this band's first frequency, so a number means the same
        /// frequency in both bands. The span 3602.5 to 3797.5 MHz is 780 steps, which is exactly
        /// 800 to 1580.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5H_A_34 = { new ChannelRange(800, 1580) };

        private static UnpairedBand prof5_B_34;
        private static readonly Guid IdentityProf5_B_34 = new Guid(Properties.Resources.WimaxIdentityProf5_B_34);
        private static readonly Name NameProf5_B_34 = new Name(Properties.Resources.WimaxNameProf5_B_34);
        private static readonly FrequencyRange FrequencyRangeProf5_B_34 = new FrequencyRange(
            new Frequency(3403.5, Unit.Megahertz),
            new Frequency(3796.5, Unit.Megahertz));
        /// <summary>
        /// 3403.5 to 3796.5 MHz is 393 MHz, or 1572 steps, so channels 0 to 1572.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5_B_34 = { new ChannelRange(0, 1572) };

        private static UnpairedBand prof5L_B_34;
        private static readonly Guid IdentityProf5L_B_34 = new Guid(Properties.Resources.WimaxIdentityProf5L_B_34);
        private static readonly Name NameProf5L_B_34 = new Name(Properties.Resources.WimaxNameProf5L_B_34);
        private static readonly FrequencyRange FrequencyRangeProf5L_B_34 = new FrequencyRange(
            new Frequency(3403.5, Unit.Megahertz),
            new Frequency(3596.5, Unit.Megahertz));
        /// <summary>
        /// 3403.5 to 3596.5 MHz is 193 MHz, or 772 steps. These numbers 0 to 772 match Prof5_B_34
        /// channel for channel.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5L_B_34 = { new ChannelRange(0, 772) };

        private static UnpairedBand prof5H_B_34;
        private static readonly Guid IdentityProf5H_B_34 = new Guid(Properties.Resources.WimaxIdentityProf5H_B_34);
        private static readonly Name NameProf5H_B_34 = new Name(Properties.Resources.WimaxNameProf5H_B_34);
        private static readonly FrequencyRange FrequencyRangeProf5H_B_34 = new FrequencyRange(
            new Frequency(3603.5, Unit.Megahertz),
            new Frequency(3796.5, Unit.Megahertz));
        /// <summary>
        /// This starts at 800 because 3403.5 + 800 × 0.25 = 3603.5 MHz, the band's first frequency.
        /// The span 3603.5 to 3796.5 MHz is 772 steps, so the numbers run 800 to 1572.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5H_B_34 = { new ChannelRange(800, 1572) };

        private static UnpairedBand prof5_C_34;
        private static readonly Guid IdentityProf5_C_34 = new Guid(Properties.Resources.WimaxIdentityProf5_C_34);
        private static readonly Name NameProf5_C_34 = new Name(Properties.Resources.WimaxNameProf5_C_34);
        private static readonly FrequencyRange FrequencyRangeProf5_C_34 = new FrequencyRange(
            new Frequency(3405, Unit.Megahertz),
            new Frequency(3795.0, Unit.Megahertz));
        /// <summary>
        /// 3405 to 3795 MHz is 390 MHz, or 1560 steps, so channels 0 to 1560.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5_C_34 = { new ChannelRange(0, 1560) };

        private static UnpairedBand prof5L_C_34;
        private static readonly Guid IdentityProf5L_C_34 = new Guid(Properties.Resources.WimaxIdentityProf5L_C_34);
        private static readonly Name NameProf5L_C_34 = new Name(Properties.Resources.WimaxNameProf5L_C_34);
        private static readonly FrequencyRange FrequencyRangeProf5L_C_34 = new FrequencyRange(
            new Frequency(3405, Unit.Megahertz),
            new Frequency(3620.0, Unit.Megahertz));
        /// <summary>
        /// 3405 to 3620 MHz is 215 MHz, or 860 steps, so channels 0 to 860.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5L_C_34 = { new ChannelRange(0, 860) };

        private static UnpairedBand prof5H_C_34;
        private static readonly Guid IdentityProf5H_C_34 = new Guid(Properties.Resources.WimaxIdentityProf5H_C_34);
        private static readonly Name NameProf5H_C_34 = new Name(Properties.Resources.WimaxNameProf5H_C_34);
        private static readonly FrequencyRange FrequencyRangeProf5H_C_34 = new FrequencyRange(
            new Frequency(3605.0, Unit.Megahertz),
            new Frequency(3795.0, Unit.Megahertz));
        /// <summary>
        /// The first frequency is 3405 + 800 × 0.25 = 3605 MHz, matching Prof5_C_34's channel 800.
        /// The span 3605 to 3795 MHz is 190 MHz, or 760 steps, so the numbers run 800 to 1560.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProf5H_C_34 = { new ChannelRange(800, 1560) };

        private static UnpairedBand profBrsAb;
        private static readonly Guid IdentityProfBrsAb = new Guid(Properties.Resources.WimaxIdentityProfBrsAb);
        private static readonly Name NameProfBrsAb = new Name(Properties.Resources.WimaxNameProfBrsAb);
        private static readonly FrequencyRange FrequencyRangeProfBrsAb = new FrequencyRange(
            new Frequency(2502, Unit.Megahertz),
            new Frequency(2535.5, Unit.Megahertz));
        /// <summary>
        /// 2502 to 2535.5 MHz is 33.5 MHz, or 134 steps, so channels 0 to 134.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProfBrsAb = { new ChannelRange(0, 134) };

        private static UnpairedBand profBrsBc;
        private static readonly Guid IdentityProfBrsBc = new Guid(Properties.Resources.WimaxIdentityProfBrsBc);
        private static readonly Name NameProfBrsBc = new Name(Properties.Resources.WimaxNameProfBrsBc);
        private static readonly FrequencyRange FrequencyRangeProfBrsBc = new FrequencyRange(
            new Frequency(2518.5, Unit.Megahertz),
            new Frequency(2551.5, Unit.Megahertz));
        /// <summary>
        /// 2518.5 to 2551.5 MHz is 33 MHz, or 132 steps. BC, CD, EF, FH and HG all use 0 to 132
        /// over 33 MHz spans.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProfBrsBc = { new ChannelRange(0, 132) };

        private static UnpairedBand profBrsCd;
        private static readonly Guid IdentityProfBrsCd = new Guid(Properties.Resources.WimaxIdentityProfBrsCd);
        private static readonly Name NameProfBrsCd = new Name(Properties.Resources.WimaxNameProfBrsCd);
        private static readonly FrequencyRange FrequencyRangeProfBrsCd = new FrequencyRange(
            new Frequency(2535, Unit.Megahertz),
            new Frequency(2568.0, Unit.Megahertz));
        /// <summary>
        /// 2535 to 2568 MHz gives 132 steps.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProfBrsCd = { new ChannelRange(0, 132) };

        private static UnpairedBand profBrsEf;
        private static readonly Guid IdentityProfBrsEf = new Guid(Properties.Resources.WimaxIdentityProfBrsEf);
        private static readonly Name NameProfBrsEf = new Name(Properties.Resources.WimaxNameProfBrsEf);
        private static readonly FrequencyRange FrequencyRangeProfBrsEf = new FrequencyRange(
            new Frequency(2624, Unit.Megahertz),
            new Frequency(2657.0, Unit.Megahertz));
        /// <summary>
        /// 2624 to 2657 MHz gives 132 steps.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProfBrsEf = { new ChannelRange(0, 132) };

        private static UnpairedBand profBrsFh;
        private static readonly Guid IdentityProfBrsFh = new Guid(Properties.Resources.WimaxIdentityProfBrsFh);
        private static readonly Name NameProfBrsFh = new Name(Properties.Resources.WimaxNameProfBrsFh);
        private static readonly FrequencyRange FrequencyRangeProfBrsFh = new FrequencyRange(
            new Frequency(2640.5, Unit.Megahertz),
            new Frequency(2673.5, Unit.Megahertz));
        /// <summary>
        /// 2640.5 to 2673.5 MHz gives 132 steps.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProfBrsFh = { new ChannelRange(0, 132) };

        private static UnpairedBand profBrsHg;
        private static readonly Guid IdentityProfBrsHg = new Guid(Properties.Resources.WimaxIdentityProfBrsHg);
        private static readonly Name NameProfBrsHg = new Name(Properties.Resources.WimaxNameProfBrsHg);
        private static readonly FrequencyRange FrequencyRangeProfBrsHg = new FrequencyRange(
            new Frequency(2657, Unit.Megahertz),
            new Frequency(2690.0, Unit.Megahertz));
        /// <summary>
        /// 2657 to 2690 MHz gives 132 steps.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProfBrsHg = { new ChannelRange(0, 132) };

        private static UnpairedBand profAtc;
        private static readonly Guid IdentityProfAtc = new Guid(Properties.Resources.WimaxIdentityProfAtc);
        private static readonly Name NameProfAtc = new Name(Properties.Resources.WimaxNameProfAtc);
        private static readonly FrequencyRange FrequencyRangeProfAtc = new FrequencyRange(
            new Frequency(2490, Unit.Megahertz),
            new Frequency(2490, Unit.Megahertz));
        /// <summary>
        /// Min and Max are both 2490 MHz and the channel range is 0 to 0. GetBandChannels therefore
        /// creates exactly one channel, number 0 at 2490 MHz, and stops because rangeMin already
        /// equals Max.
        /// </summary>
        private static readonly ChannelRange[] ChannelRangeProfAtc = { new ChannelRange(0, 0) };

        /// <summary>
        /// This is filled on the first AllBands get and then returned unchanged.
        /// </summary>
        private static BandCollection allBands;

        /// <summary>
        /// This stays null until the first SupportedFrequencyRange get computes it from AllBands.
        /// </summary>
        private static FrequencyRange supportedFrequencyRange;

        /// <summary>
        /// Gets the descriptor used to describe the WiMAX instances generated in this class.
        /// </summary>
        /// <value>
        /// The descriptor.
        /// </value>
        public static TechnologyDescriptor TechnologyDescriptor
        {
            get
            {
                // This returns the instance created during type initialization, so no lock or null
                // check is needed.
                return WimaxTechnologyDescriptor;
            }
        }

        /// <summary>
        /// Gets a collection of all WiMAX bands.
        /// </summary>
        /// <value>
        /// A collection of all WiMAX bands.
        /// </value>
        public static BandCollection AllBands
        {
            get
            {
                // The unlocked check lets every call after the first return the cached collection
                // without taking the lock.
                if (allBands == null)
                {
                    // C# lock is re-entrant for the same thread. Building the list below calls
                    // each band getter, and each one locks SyncRoot again; that does not deadlock.
                    lock (SyncRoot)
                    {
                        // This is checked again under the lock because another thread may have
                        // filled the field between the first check and acquiring the lock.
                        if (allBands == null)
                        {
                            // The collection initializer calls Add once per band in the order
                            // written, which is not the field order: the 10 MHz variants precede
                            // the 5 MHz ones, and 5H precedes 5L. Reading each property here
                            // builds any band not yet created, giving 31 entries.
                            allBands = new BandCollection()
                                           {
                                               Prof1A_23,
                                               Prof1B_23_10,
                                               Prof1B_23_5,
                                               Prof2A1_2305,
                                               Prof2A2_2305,
                                               Prof2B1_2305,
                                               Prof2B2_2305,
                                               Prof2C1_2305,
                                               Prof2C2_2305,
                                               Prof3_A_2496_10,
                                               Prof3_A_2496_5,
                                               Prof4_A_33,
                                               Prof4_B_33,
                                               Prof4_C_33,
                                               Prof5_X,
                                               Prof5_A_34,
                                               Prof5_B_34,
                                               Prof5_C_34,
                                               Prof5H_A_34,
                                               Prof5H_B_34,
                                               Prof5H_C_34,
                                               Prof5L_A_34,
                                               Prof5L_B_34,
                                               Prof5L_C_34,
                                               Prof_BRS_AB,
                                               Prof_BRS_BC,
                                               Prof_BRS_CD,
                                               Prof_BRS_EF,
                                               Prof_BRS_FH,
                                               Prof_BRS_HG,
                                               Prof_ATC
                                           };
                        }
                    }
                }

                // Every caller after initialization receives the same collection object.
                return allBands;
            }
        }

        /// <summary>
        /// Gets a collection of all band descriptors used when describing this technology.
        /// </summary>
        /// <value>
        /// A collection of all band descriptors.
        /// </value>
        public static BandDescriptorCollection AllBandDescriptors
        {
            get
            {
                // A new collection is created on every get, and nothing here is cached, unlike
                // AllBands.
                var bandDescriptors = new BandDescriptorCollection();
                // Reading AllBands forces all 31 bands to be built if they are not built already.
                bandDescriptors.Add(AllBands);

                return bandDescriptors;
            }
        }

        /// <summary>
        /// Gets the supported frequency range of all bands.
        /// </summary>
        /// <value>
        /// The supported frequency range of all bands.
        /// </value>
        public static FrequencyRange SupportedFrequencyRange
        {
            get
            {
                // This is the same double-checked pattern as AllBands, using the shared SyncRoot.
                if (supportedFrequencyRange == null)
                {
                    lock (SyncRoot)
                    {
                        // The check is repeated under the lock so that only one thread computes
                        // and assigns the range.
                        if (supportedFrequencyRange == null)
                        {
                            // The running bounds start at the opposite extremes, so the first band
                            // with values replaces both of them.
                            var minimumFrequency = Int64.MaxValue;
                            var maximumFrequency = Int64.MinValue;
                            foreach (var band in AllBands)
                            {
                                // Hertz yields a nullable long, so a band whose bound has no value
                                // in hertz can be detected.
                                long? min = band.FrequencyRange.Min.Hertz;
                                long? max = band.FrequencyRange.Max.Hertz;

                                // Bands with a missing Min or Max are skipped. If every band were
                                // skipped, the result would be the inverted range Int64.MaxValue
                                // to Int64.MinValue.
                                if (min.HasValue && max.HasValue)
                                {
                                    // Across the current bands, the lowest Min is 2302.5 MHz from
                                    // Prof1B_23_5 and the highest Max is 3798.25 MHz from Prof5_X.
                                    // The result is therefore 2302500000 Hz to 3798250000 Hz.
                                    minimumFrequency = minimumFrequency > min.Value ? min.Value : minimumFrequency;
                                    maximumFrequency = maximumFrequency < max.Value ? max.Value : maximumFrequency;
                                }
                            }

                            // The range is built in hertz from the integer extremes, so no
                            // rounding happens here.
                            supportedFrequencyRange = new FrequencyRange(
                                new Frequency(minimumFrequency, Unit.Hertz),
                                new Frequency(maximumFrequency, Unit.Hertz));
                        }
                    }
                }

                return supportedFrequencyRange;
            }
        }

        /// <summary>
        /// Gets the range of supported preamble indexes.
        /// </summary>
        /// <value>
        /// The range of supported preamble indexes.
        /// </value>
        public static Range<short> PreambleIndexRange
        {
            get
            {
                // A new Range<short> with bounds 0 and 113 is created on every get.
                return new Range<short>(0, 113);
            }
        }

        /// <summary>
        /// Gets the 1A_23 unpaired band.
        /// </summary>
        /// <value>
        /// The 1A_23 unpaired band.
        /// </value>
        public static UnpairedBand Prof1A_23
        {
            get
            {
                // This is the fast path: once the band exists, no lock is taken.
                if (prof1A_23 == null)
                {
                    lock (SyncRoot)
                    {
                        // This is re-checked under SyncRoot, because a thread that waited for the
                        // lock would otherwise build a second band with the same identity and
                        // replace the one other callers already hold.
                        if (prof1A_23 == null)
                        {
                            // GetBandChannels later reads CenterFrequencyStep and Bandwidth from
                            // this descriptor. The 250 kHz value fits the channel range exactly,
                            // since (2395.5 − 2304.5) MHz / 250 kHz = 364. TechnologyDescriptor
                            // ties the band back to WiMAX.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf1A_23,
                                NameProf1A_23,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(8.75, Unit.Megahertz), // 8.75 MHz
                                TechnologyDescriptor);

                            // The delegate captures only the static channel-range array. It takes
                            // the frequency range and descriptor from the band it is given, so the
                            // channels always match that band's own bounds.
                            prof1A_23 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf1A_23,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf1A_23));
                        }
                    }
                }

                // The same instance is returned on every call after the first.
                return prof1A_23;
            }
        }

        /// <summary>
        /// Gets the 1B_23 unpaired band with 5 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 1B_23 unpaired band.
        /// </value>
        public static UnpairedBand Prof1B_23_5
        {
            get
            {
                if (prof1B_23_5 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof1B_23_5 == null)
                        {
                            // This is built like Prof1A_23 but with a 5 MHz second frequency. The
                            // 250 kHz value again divides its 95 MHz span evenly into 380 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf1B_23_5,
                                NameProf1B_23_5,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(5, Unit.Megahertz), // 5 MHz
                                TechnologyDescriptor);

                            // The delegate pairs this band with ChannelRangeProf1B_23_5. Using the
                            // 10 MHz array instead would make GetBandChannels stop at 360, short
                            // of this band's 2397.5 MHz top.
                            prof1B_23_5 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf1B_23_5,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf1B_23_5));
                        }
                    }
                }

                return prof1B_23_5;
            }
        }

        /// <summary>
        /// Gets the 1B_23 unpaired band with 10 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 1B_23 unpaired.
        /// </value>
        public static UnpairedBand Prof1B_23_10
        {
            get
            {
                if (prof1B_23_10 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof1B_23_10 == null)
                        {
                            // This is the 10 MHz variant. Its descriptor differs from the 5 MHz
                            // one only in identity, name and the second frequency.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf1B_23_10,
                                NameProf1B_23_10,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            // It uses the narrower FrequencyRangeProf1B_23_10, which ends on
                            // channel 360.
                            prof1B_23_10 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf1B_23_10,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf1B_23_10));
                        }
                    }
                }

                return prof1B_23_10;
            }
        }

        /// <summary>
        /// Gets the 2A_2305 unpaired band for the A1 block with 3.5 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 2A_2305 unpaired band.
        /// </value>
        public static UnpairedBand Prof2A1_2305
        {
            get
            {
                if (prof2A1_2305 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof2A1_2305 == null)
                        {
                            // This descriptor uses a 3.5 MHz second frequency with the common 250
                            // kHz value, fitting the 46 steps of the A1 block.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf2A1_2305,
                                NameProf2A1_2305,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(3.5, Unit.Megahertz), // 3.5 MHz
                                TechnologyDescriptor);

                            // If GetBandChannels threw for this band, the exception would come
                            // from the delegate call rather than from this getter, because the
                            // delegate is only stored here.
                            prof2A1_2305 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf2A1_2305,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf2A1_2305));
                        }
                    }
                }

                return prof2A1_2305;
            }
        }

        /// <summary>
        /// Gets the 2A_2305 unpaired band for the A2 block with 3.5 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 2A_2305 unpaired band.
        /// </value>
        public static UnpairedBand Prof2A2_2305
        {
            get
            {
                if (prof2A2_2305 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof2A2_2305 == null)
                        {
                            // A2 uses the same step and 3.5 MHz value as A1 but its own identity
                            // and name, so the two blocks stay distinct bands.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf2A2_2305,
                                NameProf2A2_2305,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(3.5, Unit.Megahertz), // 3.5 MHz
                                TechnologyDescriptor);

                            // A2 channels are numbered 0 to 46 like A1 but sit 40 MHz higher.
                            prof2A2_2305 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf2A2_2305,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf2A2_2305));
                        }
                    }
                }

                return prof2A2_2305;
            }
        }

        /// <summary>
        /// Gets the 2B_2305 unpaired band for the B1 block with 5 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 2B_2305 unpaired band.
        /// </value>
        public static UnpairedBand Prof2B1_2305
        {
            get
            {
                if (prof2B1_2305 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof2B1_2305 == null)
                        {
                            // This is the 5 MHz B1 block. Its 10 MHz range divides into 40 steps
                            // of 250 kHz.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf2B1_2305,
                                NameProf2B1_2305,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(5, Unit.Megahertz), // 5 MHz
                                TechnologyDescriptor);

                            // This is the only getter whose channel array name lacks the Prof
                            // prefix; it must stay in step with the field declared for B1.
                            prof2B1_2305 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf2B1_2305,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRange2B1_2305));
                        }
                    }
                }

                return prof2B1_2305;
            }
        }

        /// <summary>
        /// Gets the 2B_2305 unpaired band for the B2 block with 5 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 2B_2305 unpaired band.
        /// </value>
        public static UnpairedBand Prof2B2_2305
        {
            get
            {
                if (prof2B2_2305 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof2B2_2305 == null)
                        {
                            // The B2 descriptor repeats B1's 250 kHz and 5 MHz values.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf2B2_2305,
                                NameProf2B2_2305,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(5, Unit.Megahertz), // 5 MHz
                                TechnologyDescriptor);

                            prof2B2_2305 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf2B2_2305,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf2B2_2305));
                        }
                    }
                }

                return prof2B2_2305;
            }
        }

        /// <summary>
        /// Gets the 2C_2305 unpaired band for the C1 block with 10 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 2C_2305 unpaired band.
        /// </value>
        public static UnpairedBand Prof2C1_2305
        {
            get
            {
                if (prof2C1_2305 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof2C1_2305 == null)
                        {
                            // The C1 block has a 10 MHz second frequency over a 5 MHz range, which
                            // still divides into 20 steps of 250 kHz.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf2C1_2305,
                                NameProf2C1_2305,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            prof2C1_2305 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf2C1_2305,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf2C1_2305));
                        }
                    }
                }

                return prof2C1_2305;
            }
        }

        /// <summary>
        /// Gets the 2C_2305 unpaired band for the C2 block with 10 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 2C_2305 unpaired band.
        /// </value>
        public static UnpairedBand Prof2C2_2305
        {
            get
            {
                if (prof2C2_2305 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof2C2_2305 == null)
                        {
                            // C2 repeats C1's values 40 MHz higher.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf2C2_2305,
                                NameProf2C2_2305,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            prof2C2_2305 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf2C2_2305,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf2C2_2305));
                        }
                    }
                }

                return prof2C2_2305;
            }
        }

        /// <summary>
        /// Gets the 3_A_2496 unpaired band with 5 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 3_A_2496 unpaired band.
        /// </value>
        public static UnpairedBand Prof3_A_2496_5
        {
            get
            {
                if (prof3_A_2496_5 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof3_A_2496_5 == null)
                        {
                            // This is the 5 MHz variant over 2498.5 to 2687.5 MHz, giving 756
                            // steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf3_A_2496_5,
                                NameProf3_A_2496_5,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(5, Unit.Megahertz), // 5 MHz
                                TechnologyDescriptor);

                            prof3_A_2496_5 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf3_A_2496_5,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf3_A_2496_5));
                        }
                    }
                }

                return prof3_A_2496_5;
            }
        }

        /// <summary>
        /// Gets the 3_A_2496 unpaired band with 10 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 3_A_2496 unpaired band.
        /// </value>
        public static UnpairedBand Prof3_A_2496_10
        {
            get
            {
                if (prof3_A_2496_10 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof3_A_2496_10 == null)
                        {
                            // This is the 10 MHz variant over the narrower 2501 to 2685 MHz,
                            // giving 736 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf3_A_2496_10,
                                NameProf3_A_2496_10,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            prof3_A_2496_10 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf3_A_2496_10,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf3_A_2496_10));
                        }
                    }
                }

                return prof3_A_2496_10;
            }
        }

        /// <summary>
        /// Gets the 4_A_33 unpaired band.
        /// </summary>
        /// <value>
        /// The 4_A_33 unpaired band.
        /// </value>
        public static UnpairedBand Prof4_A_33
        {
            get
            {
                if (prof4_A_33 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof4_A_33 == null)
                        {
                            // This descriptor uses a 5 MHz second frequency for 3302.5 to 3397.5
                            // MHz, giving 380 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf4_A_33,
                                NameProf4_A_33,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(5, Unit.Megahertz), // 5 MHz
                                TechnologyDescriptor);

                            prof4_A_33 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf4_A_33,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf4_A_33));
                        }
                    }
                }

                return prof4_A_33;
            }
        }

        /// <summary>
        /// Gets the 4_B_33 unpaired band.
        /// </summary>
        /// <value>
        /// The 4_B_33 unpaired band.
        /// </value>
        public static UnpairedBand Prof4_B_33
        {
            get
            {
                if (prof4_B_33 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof4_B_33 == null)
                        {
                            // This descriptor uses a 7 MHz second frequency; its range 3303.5 to
                            // 3396.5 MHz gives 372 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf4_B_33,
                                NameProf4_B_33,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(7, Unit.Megahertz), // 7 MHz
                                TechnologyDescriptor);

                            prof4_B_33 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf4_B_33,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf4_B_33));
                        }
                    }
                }

                return prof4_B_33;
            }
        }

        /// <summary>
        /// Gets the 4_C_33 unpaired band.
        /// </summary>
        /// <value>
        /// The 4_C_33 unpaired band.
        /// </value>
        public static UnpairedBand Prof4_C_33
        {
            get
            {
                if (prof4_C_33 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof4_C_33 == null)
                        {
                            // This descriptor uses a 10 MHz second frequency; its range 3305 to
                            // 3395 MHz gives 360 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf4_C_33,
                                NameProf4_C_33,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            prof4_C_33 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf4_C_33,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf4_C_33));
                        }
                    }
                }

                return prof4_C_33;
            }
        }

        /// <summary>
        /// Gets the 5_x 3.4 - 3.8 GHz unpaired band with 3.5 MHz of bandwidth.
        /// </summary>
        /// <value>
        /// The 5_x unpaired band.
        /// </value>
        public static UnpairedBand Prof5_X
        {
            get
            {
                if (prof5_X == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5_X == null)
                        {
                            // This descriptor uses a 3.5 MHz second frequency over the widest
                            // range, giving 1586 steps of 250 kHz.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5_X,
                                NameProf5_X,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(3.5, Unit.Megahertz), // 3.5 MHz
                                TechnologyDescriptor);

                            prof5_X = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5_X,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5_X));
                        }
                    }
                }

                return prof5_X;
            }
        }

        /// <summary>
        /// Gets the 5_A_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5_A_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5_A_34
        {
            get
            {
                if (prof5_A_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5_A_34 == null)
                        {
                            // This descriptor uses a 5 MHz second frequency over 3402.5 to 3797.5
                            // MHz, giving 1580 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5_A_34,
                                NameProf5_A_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(5, Unit.Megahertz), // 5 MHz
                                TechnologyDescriptor);

                            prof5_A_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5_A_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5_A_34));
                        }
                    }
                }

                return prof5_A_34;
            }
        }

        /// <summary>
        /// Gets the 5L_A_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5L_A_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5L_A_34
        {
            get
            {
                if (prof5L_A_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5L_A_34 == null)
                        {
                            // The values match Prof5_A_34, and the upper limit is 3597.5 MHz,
                            // giving channels 0 to 780.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5L_A_34,
                                NameProf5L_A_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(5, Unit.Megahertz), // 5 MHz
                                TechnologyDescriptor);

                            prof5L_A_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5L_A_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5L_A_34));
                        }
                    }
                }

                return prof5L_A_34;
            }
        }

        /// <summary>
        /// Gets the 5H_A_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5H_A_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5H_A_34
        {
            get
            {
                if (prof5H_A_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5H_A_34 == null)
                        {
                            // The values match Prof5_A_34. Its channel range starting at 800 keeps
                            // numbers aligned with that band.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5H_A_34,
                                NameProf5H_A_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(5, Unit.Megahertz), // 5 MHz
                                TechnologyDescriptor);

                            prof5H_A_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5H_A_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5H_A_34));
                        }
                    }
                }

                return prof5H_A_34;
            }
        }

        /// <summary>
        /// Gets the 5_B_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5_B_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5_B_34
        {
            get
            {
                if (prof5_B_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5_B_34 == null)
                        {
                            // This descriptor uses a 7 MHz second frequency over 3403.5 to 3796.5
                            // MHz, giving 1572 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5_B_34,
                                NameProf5_B_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(7, Unit.Megahertz), // 7 MHz
                                TechnologyDescriptor);

                            prof5_B_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5_B_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5_B_34));
                        }
                    }
                }

                return prof5_B_34;
            }
        }

        /// <summary>
        /// Gets the 5L_B_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5L_B_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5L_B_34
        {
            get
            {
                if (prof5L_B_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5L_B_34 == null)
                        {
                            // This descriptor uses the same 7 MHz value as Prof5_B_34, covering
                            // its lower 772 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5L_B_34,
                                NameProf5L_B_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(7, Unit.Megahertz), // 7 MHz
                                TechnologyDescriptor);

                            prof5L_B_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5L_B_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5L_B_34));
                        }
                    }
                }

                return prof5L_B_34;
            }
        }

        /// <summary>
        /// Gets the 5H_B_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5H_B_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5H_B_34
        {
            get
            {
                if (prof5H_B_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5H_B_34 == null)
                        {
                            // This descriptor uses the same 7 MHz value, with numbering 800 to
                            // 1572 starting at 3603.5 MHz.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5H_B_34,
                                NameProf5H_B_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(7, Unit.Megahertz), // 7 MHz
                                TechnologyDescriptor);

                            prof5H_B_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5H_B_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5H_B_34));
                        }
                    }
                }

                return prof5H_B_34;
            }
        }

        /// <summary>
        /// Gets the 5_C_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5_C_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5_C_34
        {
            get
            {
                if (prof5_C_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5_C_34 == null)
                        {
                            // This descriptor uses a 10 MHz second frequency over 3405 to 3795
                            // MHz, giving 1560 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5_C_34,
                                NameProf5_C_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            prof5_C_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5_C_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5_C_34));
                        }
                    }
                }

                return prof5_C_34;
            }
        }

        /// <summary>
        /// Gets the 5L_C_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5L_C_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5L_C_34
        {
            get
            {
                if (prof5L_C_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5L_C_34 == null)
                        {
                            // This descriptor uses a 10 MHz value with the upper limit at 3620
                            // MHz, giving 860 steps.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5L_C_34,
                                NameProf5L_C_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            prof5L_C_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5L_C_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5L_C_34));
                        }
                    }
                }

                return prof5L_C_34;
            }
        }

        /// <summary>
        /// Gets the 5H_C_34 unpaired band.
        /// </summary>
        /// <value>
        /// The 5H_C_34 unpaired band.
        /// </value>
        public static UnpairedBand Prof5H_C_34
        {
            get
            {
                if (prof5H_C_34 == null)
                {
                    lock (SyncRoot)
                    {
                        if (prof5H_C_34 == null)
                        {
                            // This descriptor uses a 10 MHz value, numbered 800 to 1560 from 3605
                            // MHz.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProf5H_C_34,
                                NameProf5H_C_34,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            prof5H_C_34 = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProf5H_C_34,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProf5H_C_34));
                        }
                    }
                }

                return prof5H_C_34;
            }
        }

        /// <summary>
        /// Gets the BRS_AB unpaired band.
        /// </summary>
        /// <value>
        /// The BRS_AB unpaired band.
        /// </value>
        public static UnpairedBand Prof_BRS_AB
        {
            get
            {
                if (profBrsAb == null)
                {
                    lock (SyncRoot)
                    {
                        if (profBrsAb == null)
                        {
                            // The BRS bands all share this 250 kHz and 10 MHz pair, differing only
                            // in identity, name and range.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProfBrsAb,
                                NameProfBrsAb,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            // AB is the only BRS band with 134 steps, because its span is 33.5 MHz
                            // rather than 33 MHz.
                            profBrsAb = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProfBrsAb,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProfBrsAb));
                        }
                    }
                }

                return profBrsAb;
            }
        }

        /// <summary>
        /// Gets the BRS_BC unpaired band.
        /// </summary>
        /// <value>
        /// The BRS_BC unpaired band.
        /// </value>
        public static UnpairedBand Prof_BRS_BC
        {
            get
            {
                if (profBrsBc == null)
                {
                    lock (SyncRoot)
                    {
                        if (profBrsBc == null)
                        {
                            // BC runs 2518.5 to 2551.5 MHz, giving channels 0 to 132.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProfBrsBc,
                                NameProfBrsBc,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            profBrsBc = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProfBrsBc,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProfBrsBc));
                        }
                    }
                }

                return profBrsBc;
            }
        }

        /// <summary>
        /// Gets the BRS_CD unpaired band.
        /// </summary>
        /// <value>
        /// The BRS_CD unpaired band.
        /// </value>
        public static UnpairedBand Prof_BRS_CD
        {
            get
            {
                if (profBrsCd == null)
                {
                    lock (SyncRoot)
                    {
                        if (profBrsCd == null)
                        {
                            // CD runs 2535 to 2568 MHz, giving channels 0 to 132.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProfBrsCd,
                                NameProfBrsCd,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            profBrsCd = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProfBrsCd,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProfBrsCd));
                        }
                    }
                }

                return profBrsCd;
            }
        }

        /// <summary>
        /// Gets the BRS_EF unpaired band.
        /// </summary>
        /// <value>
        /// The BRS_EF unpaired band.
        /// </value>
        public static UnpairedBand Prof_BRS_EF
        {
            get
            {
                if (profBrsEf == null)
                {
                    lock (SyncRoot)
                    {
                        if (profBrsEf == null)
                        {
                            // EF runs 2624 to 2657 MHz, giving channels 0 to 132.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProfBrsEf,
                                NameProfBrsEf,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            profBrsEf = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProfBrsEf,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProfBrsEf));
                        }
                    }
                }

                return profBrsEf;
            }
        }

        /// <summary>
        /// Gets the BRS_FH unpaired band.
        /// </summary>
        /// <value>
        /// The BRS_FH unpaired band.
        /// </value>
        public static UnpairedBand Prof_BRS_FH
        {
            get
            {
                if (profBrsFh == null)
                {
                    lock (SyncRoot)
                    {
                        if (profBrsFh == null)
                        {
                            // FH runs 2640.5 to 2673.5 MHz, giving channels 0 to 132.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProfBrsFh,
                                NameProfBrsFh,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            profBrsFh = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProfBrsFh,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProfBrsFh));
                        }
                    }
                }

                return profBrsFh;
            }
        }

        /// <summary>
        /// Gets the BRS_HG unpaired band.
        /// </summary>
        /// <value>
        /// The BRS_HG unpaired band.
        /// </value>
        public static UnpairedBand Prof_BRS_HG
        {
            get
            {
                if (profBrsHg == null)
                {
                    lock (SyncRoot)
                    {
                        if (profBrsHg == null)
                        {
                            // HG runs 2657 to 2690 MHz, giving channels 0 to 132.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProfBrsHg,
                                NameProfBrsHg,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            profBrsHg = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProfBrsHg,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProfBrsHg));
                        }
                    }
                }

                return profBrsHg;
            }
        }

        /// <summary>
        /// Gets the ATC unpaired band.
        /// </summary>
        /// <value>
        /// The ATC unpaired band.
        /// </value>
        public static UnpairedBand Prof_ATC
        {
            get
            {
                if (profAtc == null)
                {
                    lock (SyncRoot)
                    {
                        if (profAtc == null)
                        {
                            // The descriptor carries a 10 MHz second frequency, but because Min
                            // equals Max the band still yields a single channel, which gets that
                            // bandwidth.
                            var bandDescriptor = new BandDescriptor(
                                IdentityProfAtc,
                                NameProfAtc,
                                new Frequency(250, Unit.Kilohertz), // 250 kHz
                                new Frequency(10, Unit.Megahertz), // 10 MHz
                                TechnologyDescriptor);

                            // The step never comes into play here, since GetBandChannels breaks
                            // after channel 0 before adding it.
                            profAtc = new UnpairedBand(
                                bandDescriptor,
                                FrequencyRangeProfAtc,
                                band => GetBandChannels(
                                    band.FrequencyRange,
                                    band.Descriptor,
                                    ChannelRangeProfAtc));
                        }
                    }
                }

                return profAtc;
            }
        }

        /// <summary>
        /// This builds the channel list for one band. For each channel range in turn, it starts at
        /// a frequency, creates a channel, and then either advances the number and adds
        /// CenterFrequencyStep, or stops. It stops when the number reaches range.Max or the
        /// frequency passes the band's Max. It is reached only through the delegates the band
        /// getters pass to UnpairedBand.
        /// </summary>
        private static BandChannelCollection GetBandChannels(
            FrequencyRange frequencyRange,
            BandDescriptor bandDescriptor,
            IEnumerable<ChannelRange> channelRange)
        {
            var result = new BandChannelCollection();

            // If the lower bound or the step has no value in kilohertz, the method returns an
            // empty collection instead of throwing. An empty channelRange sequence also yields an
            // empty collection.
            if (frequencyRange.Min.Kilohertz == null || bandDescriptor.CenterFrequencyStep.Kilohertz == null)
            {
                return result;
            }

            // This start frequency is shared by all ranges. It is updated when a range finishes,
            // so a following range continues from where the previous one stopped.
            double minFrequencyInKilohertz = frequencyRange.Min.Kilohertz.Value;

            foreach (ChannelRange range in channelRange)
            {
                // The number is counted in a local variable, so the ChannelRange object is only
                // read.
                int rangeMin = range.Min;
                double frequencyInKilohertz = minFrequencyInKilohertz;

                // The comparison is inclusive, so a channel may sit exactly on Max. If Max has no
                // value in kilohertz, the lifted comparison is false, the loop never runs, and the
                // check after it throws unless range.Min equals range.Max.
                while (frequencyInKilohertz <= frequencyRange.Max.Kilohertz)
                {
                    // The name is the channel number followed by the band descriptor's Name in
                    // parentheses. Using the invariant culture keeps the text the same under any
                    // thread culture.
                    var channelName = new Name(
                        String.Format(CultureInfo.InvariantCulture, "{0} ({1})", rangeMin, bandDescriptor.Name));

                    // The channel number is rangeMin itself, which is why Prof5H_A_34's first
                    // channel is numbered 800 rather than 0.
                    var channelDescriptor = new BandChannelDescriptor(channelName, rangeMin, bandDescriptor);
                    var channel = new BandChannel(channelDescriptor);
                    var frequency = new Frequency(frequencyInKilohertz, Unit.Kilohertz);
                    // The current frequency and the descriptor's Bandwidth set the channel's
                    // frequency range, so a band's second descriptor frequency determines every
                    // channel's extent.
                    channel.SetChannelFrequencyRange(frequency, bandDescriptor.Bandwidth);
                    result.Add(channel);

                    // Trace for Prof2C1_2305 (2310 to 2315 MHz, range 0 to 20): channels 0, 1, 2
                    // and so on are placed at 2310000, 2310250, 2310500 kHz and upward. At channel
                    // 20, at 2315000 kHz, rangeMin equals Max, so the else branch ends the range
                    // with 21 channels.
                    if (rangeMin < range.Max)
                    {
                        rangeMin++;
                    }
                    else
                    {
                        // Because the break skips the step below, a later range would begin at
                        // this same frequency, under its own first number.
                        minFrequencyInKilohertz = frequencyInKilohertz;
                        break;
                    }

                    // The step is added only after a channel is created. With a step of zero the
                    // frequency never advances, and the loop ends solely when the number reaches
                    // range.Max.
                    frequencyInKilohertz += bandDescriptor.CenterFrequencyStep.Kilohertz.Value;
                }

                // The method throws when the frequencies ran out first. For example, a 0 to 400
                // range on Prof1A_23 stops after channel 364 at 2395.5 MHz, with rangeMin at 365.
                // A 0 to 300 range instead breaks at 2379.5 MHz without error. Channels already
                // added are discarded with the exception.
                if (rangeMin < range.Max)
                {
                    throw new ArgumentException(
                        "Channel generation didn't terminate in a simultaneous max in the bandplan.");
                }
            }

            // The channels are returned in ascending frequency order within each range, and ranges
            // appear in the order supplied.
            return result;
        }

        /// <summary>
        /// This is a private name for Range&lt;int&gt; that adds no members. GetBandChannels treats
        /// both its Min and Max as channel numbers that are actually created.
        /// </summary>
        private class ChannelRange : Range<int>
        {
            /// <summary>
            /// The constructor passes both bounds straight to Range&lt;int&gt;, so any validation
            /// of from and to is whatever the base constructor performs.
            /// </summary>
            public ChannelRange(int from, int to)
                : base(from, to)
            {
            }
        }
    }
}
