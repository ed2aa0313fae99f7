/*
 * Converts between LTE channel numbers (EARFCN), carrier frequencies and bands, and builds
 * per-band channel lists. TryGetEarfcn and TryGetFrequency undo each other, up to rounding, using
 * the same three pieces: the band's lowest frequency in the relevant direction, a per-band EARFCN
 * offset from the uplink or downlink lookup keyed by the band descriptor's identity, and a step of
 * 100 kHz per channel. Direction comes from the frequency lying in a paired band's uplink range,
 * or from the EARFCN value lying between UplinkEarfcnOffsetBand1 and EarfcnOffsetBand33. The code
 * reads the static band tables and lookups and never writes to them. The per-band private helpers
 * feed GetBandChannels, which makes one BandChannel per EARFCN with its centre frequency.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents the LTE technology
    /// </summary>
    public partial class Lte : Technology
    {
        #region PROPERTIES

        /// <summary>
        /// Gets all the bandwidths for this technology
        /// </summary>
        public static ReadOnlyCollection<Frequency> Bandwidths
        {
            get
            {
                // Wraps LteBandwidths in a new read-only view on each call, so callers cannot add
                // or remove entries through it, while changes to the underlying list still show
                // through.
                return new ReadOnlyCollection<Frequency>( LteBandwidths );
            }
        }
        #endregion

        /// <summary>
        /// Returns the band from its number according to 3GPP 36.101 10.5.2 table 5.2-1
        /// </summary>
        public static Band GetBandFromNumber( int bandNumber )
        {
            // Stays null when the number is not a key of BandNumberToBand, because TryGetValue
            // sets the out value to its default on a miss; callers must check for null rather than
            // expect an exception.
            Band band;
            BandNumberToBand.TryGetValue( bandNumber, out band );
            return band;
        }

        /// <summary>
        /// Tries to get the EARFCN from a band and a frequency
        /// </summary>
        public static bool TryGetEarfcn( Band band, Frequency frequency, out Earfcn earfcn )
        {
            // Set first so that every early false return leaves the caller with
            // Earfcn.InvalidValue and not a stale value.
            earfcn = Earfcn.InvalidValue;

            if ( band == null || frequency == null )
            {
                return false;
            }

            // Measured from the start of whichever range holds the frequency: uplink, downlink, or
            // the single range of an unpaired band. A miss or a missing megahertz value yields
            // double.MinValue.
            double frequencyOffsetInMhz = GetFrequencyOffsetFromBandStartInMhz( band, frequency );

            // Only that double.MinValue sentinel can be negative here, so this sign check is how a
            // frequency outside the band is rejected.
            if ( frequencyOffsetInMhz < 0 ) //out of bounds
            {
                return false;
            }

            // Only a paired band whose uplink range includes the frequency takes the uplink table.
            // Unpaired bands and downlink frequencies use the downlink table, so an unpaired band
            // needs its offset there for a conversion to succeed.
            Dictionary<Guid, int> lookup = IsUplink( band, frequency )
                                               ? UplinkEarfcnOffsetLookup : DownlinkEarfcnOffsetLookup;
            int earfcnOffset;
            
            // A band with no offset for this direction cannot be numbered, so the method returns
            // false instead of guessing one.
            if ( !lookup.TryGetValue( band.Descriptor.Identity, out earfcnOffset ) )
            {
                return false;
            }

            // Rounds the offset to the nearest 100 kHz step. For example, 12.34 MHz above the
            // range start with an offset of 1000 gives (int)(123.4 + 0.5) = 123, so EARFCN 1123,
            // while 12.36 MHz gives 124 and EARFCN 1124.
            int earfcnValue = (int)( frequencyOffsetInMhz * 10 + 0.5 ) + earfcnOffset; // 1 EARFCN is 100kHz
            earfcn = new Earfcn( earfcnValue );

            // The computed EARFCN stays in the out parameter even when it is not valid, so callers
            // should rely on the returned flag.
            return earfcn.IsValid;
        }

        /// <summary>
        /// Tries to get the frequency from an EARFCN number and its corresponding frequency band
        /// </summary>
        public static bool TryGetFrequency( Earfcn earfcn, out Frequency frequency )
        {
            // Null is what the caller gets on every false return below.
            frequency = null;

            if ( earfcn == null || !earfcn.IsValid )
            {
                return false;
            }

            Band band;

            // The band is found from the EARFCN alone, so the offset lookups must agree with the
            // ranges TryGetBand searches.
            if ( !TryGetBand( earfcn, out band ) )
            {
                return false;
            }

            // Direction comes from the number itself. The same flag picks both the offset table
            // and the range minimum, so uplink and downlink values are never mixed in one result.
            bool uplink = IsUplink( earfcn );

            Dictionary<Guid, int> lookup = uplink
                                               ? UplinkEarfcnOffsetLookup : DownlinkEarfcnOffsetLookup;

            int earfcnOffset;

            // As in TryGetEarfcn, a band with no offset for this direction ends the conversion
            // with false.
            if ( !lookup.TryGetValue( band.Descriptor.Identity, out earfcnOffset ) )
            {
                return false;
            }

            Frequency lowestFrequencyOfBand = GetLowestFrequency( band, uplink );

            // Guards against a band range whose minimum, or its hertz value, is missing.
            if ( lowestFrequencyOfBand == null || lowestFrequencyOfBand.Hertz == null )
            {
                return false;
            }

            // Adds whole 100 kHz steps to the band minimum. With a minimum of F Hz, an offset of
            // 1000 and EARFCN 1050, the result is F + 100000 × 50, which is 5 MHz above the
            // minimum.
            long frequencyInHz = (long)( lowestFrequencyOfBand.Hertz.Value +
                                         100000L * ( earfcn.ToInt32().Value - earfcnOffset ) ); // 1 EARFCN is 100kHz
            frequency = new Frequency( frequencyInHz );

            return true;
        }

        /// <summary>
        /// Tries to get the Band corresponding to an EARFCN
        /// </summary>
        public static bool TryGetBand( Earfcn earfcn, out Band band )
        {
            // Null and invalid EARFCNs both return false with a null band.
            band = null;

            if ( earfcn == null )
            {
                return false;
            }

            if ( !earfcn.IsValid )
            {
                return false;
            }

            // Uplink numbers are matched only against uplink ranges and all other numbers against
            // downlink ranges, so a value cannot match a band in the wrong direction.
            Dictionary<Guid, EarfcnRange> lookup = IsUplink( earfcn )
                                                       ? UplinkEarfcnRangeLookup : DownlinkEarfcnRangeLookup;
            bool bandFound = false;

            // AllBands is scanned in order and the first band whose range contains the EARFCN
            // wins. If two ranges overlap, reordering AllBands changes the result.
            foreach ( Band b in AllBands )
            {
                EarfcnRange earfcnRange;

                // Bands with no range for this direction are skipped, and the search does not fail
                // because of them.
                if ( lookup.TryGetValue( b.Descriptor.Identity, out earfcnRange ) && earfcnRange.Contains( earfcn ) )
                {
                    band = b;
                    bandFound = true;
                    break;
                }
            }

            return bandFound;
        }

        /// <summary>
        /// Gets the reverse direction (uplink/downlink) EARFCN from an other EARFCN.
        /// </summary>
        public static Earfcn GetReverseDirectionEarfcn( Earfcn earfcn )
        {
            // A null input comes back as Earfcn.InvalidValue, while an invalid non-null input is
            // returned as the same instance.
            Earfcn result = earfcn ?? Earfcn.InvalidValue;

            if ( earfcn == null || !earfcn.IsValid )
            {
                return result;
            }

            int earfcnValue = earfcn.ToInt32().Value;

            // Numbers from EarfcnOffsetBand33 upward have no opposite direction here and are
            // returned unchanged.
            if ( earfcnValue >= EarfcnOffsetBand33 )
            {
                return result;
            }

            // One fixed shift of UplinkEarfcnOffsetBand1 serves every paired band. A value v below
            // that offset becomes v + UplinkEarfcnOffsetBand1, and a value at or above it becomes
            // v - UplinkEarfcnOffsetBand1. The pairing therefore depends on each band's uplink and
            // downlink numbering differing by exactly that amount.
            result = earfcnValue < UplinkEarfcnOffsetBand1
                         ? new Earfcn( earfcnValue + UplinkEarfcnOffsetBand1 )
                         : new Earfcn( earfcnValue - UplinkEarfcnOffsetBand1 );

            return result;
        }

        #region TOOLS
        /// <summary>
        /// Decides direction from a frequency: true only for a PairedBand whose uplink range
        /// includes it. Unpaired bands, and frequencies in no uplink range, count as downlink.
        /// </summary>
        private static bool IsUplink( Band band, Frequency frequency )
        {
            bool isUplink = false;
            PairedBand pairedBand = band as PairedBand;

            if ( pairedBand != null && pairedBand.UplinkFrequencyRange.IsIncluded( frequency ) )
            {
                isUplink = true;
            }

            return isUplink;
        }

        /// <summary>
        /// True when the value lies from UplinkEarfcnOffsetBand1 up to, but not including,
        /// EarfcnOffsetBand33. An invalid EARFCN is mapped to int.MinValue, so it counts as
        /// downlink instead of reading ToInt32().Value.
        /// </summary>
        private static bool IsUplink( Earfcn earfcn )
        {
            int earfcnValue = earfcn.IsValid ? earfcn.ToInt32().Value : int.MinValue;

            return earfcnValue >= UplinkEarfcnOffsetBand1 && earfcnValue < EarfcnOffsetBand33;
        }

        /// <summary>
        /// Returns the distance in MHz from the start of the band range that includes the
        /// frequency, or double.MinValue as a not-in-band signal that TryGetEarfcn detects by its
        /// sign.
        /// </summary>
        private static double GetFrequencyOffsetFromBandStartInMhz( Band band, Frequency frequency )
        {
            double offset = double.MinValue;

            if ( band == null || frequency == null || frequency.Megahertz == null )
            {
                return offset;
            }

            PairedBand pairedBand = band as PairedBand;
            if ( pairedBand != null )
            {
                // For a paired band the uplink range is tried before the downlink one, the same
                // check IsUplink makes, so the offset and the chosen lookup refer to the same
                // direction.
                if ( pairedBand.UplinkFrequencyRange.IsIncluded( frequency ) &&
                     pairedBand.UplinkFrequencyRange.Min.Megahertz != null )
                {
                    offset = frequency.Megahertz.Value - pairedBand.UplinkFrequencyRange.Min.Megahertz.Value;
                }
                else if ( pairedBand.DownlinkFrequencyRange.IsIncluded( frequency ) &&
                          pairedBand.DownlinkFrequencyRange.Min.Megahertz != null )
                {
                    offset = frequency.Megahertz.Value - pairedBand.DownlinkFrequencyRange.Min.Megahertz.Value;
                }
            }
            else
            {
                UnpairedBand unpairedBand = band as UnpairedBand;
                if ( unpairedBand != null && unpairedBand.FrequencyRange.IsIncluded( frequency ) &&
                     unpairedBand.FrequencyRange.Min.Megahertz != null )
                {
                    // For an unpaired band the range minimum is subtracted only when the range
                    // includes the frequency, so a frequency outside the band keeps the negative signal.
                    offset = frequency.Megahertz.Value - unpairedBand.FrequencyRange.Min.Megahertz.Value;
                }
            }

            return offset;
        }

        /// <summary>
        /// Picks the range minimum for the requested direction of a paired band; for any other band
        /// it uses band.FrequencyRange.Min and ignores the direction flag.
        /// </summary>
        private static Frequency GetLowestFrequency( Band band, bool uplink )
        {
            PairedBand pairedBand = band as PairedBand;
            if ( pairedBand != null )
            {
                return uplink ? pairedBand.UplinkFrequencyRange.Min : pairedBand.DownlinkFrequencyRange.Min;
            }
            // The band here comes from a successful TryGetBand, so it is not null in the call
            // shown.
            return band.FrequencyRange.Min;
        }

        /// <summary>
        /// 1 EARFCN equals 0.1 MHz
        /// </summary>
        private static BandChannelCollection GetBandChannels( FrequencyRange frequencyRange, int earfcnOffset,
                                                              EarfcnRange earfcnList,
                                                              BandDescriptor bandDescriptor )
        {
            // Builds one channel per EARFCN from earfcnList.From to earfcnList.To inclusive; a
            // list with From greater than To gives an empty collection.
            var bandChannelCollection = new BandChannelCollection();

            for ( int earfcn = earfcnList.From; earfcn <= earfcnList.To; earfcn++ )
            {
                // Joins the channel number and the band descriptor's name, so 1050 in a band named
                // X gives "1050(X)". The invariant culture keeps the digits free of locale
                // formatting.
                Name name =
                    new Name(
                        string.Format( CultureInfo.InvariantCulture, "{0}({1})", earfcn, bandDescriptor.Name ) );
                // Every channel carries the band's descriptor, which ties each channel in the
                // collection back to its band.
                var bcd = new BandChannelDescriptor( name, earfcn, bandDescriptor );
                BandChannel bc = new BandChannel( bcd );
                // The centre sits 0.1 MHz per channel above the range minimum, counted from
                // earfcnOffset. With offset 1000 and a 700 MHz minimum, EARFCN 1000 gives 700.0
                // MHz and 1025 gives 702.5 MHz. A range with no megahertz minimum gives
                // Frequency.InvalidValue for every channel.
                Frequency frequency = frequencyRange.Min.Megahertz == null ?
                    Frequency.InvalidValue :
                    new Frequency( frequencyRange.Min.Megahertz.Value + 0.1 * ( earfcn - earfcnOffset ), Unit.Megahertz );
                bc.CenterFrequency = frequency;
                bandChannelCollection.Add( bc );
            }

            return bandChannelCollection;
        }

        #region BAND 2

        /// <summary>
        /// Each band helper passes one direction's frequency range, EARFCN offset and EARFCN range
        /// to GetBandChannels. The band argument supplies only its descriptor, so the numbers come
        /// from the static tables and not from the band object.
        /// </summary>
        private static BandChannelCollection GetUplinkBandChannelsBand2( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand2, UplinkEarfcnOffsetBand2,
                                    UplinkEarfcnRangeBand2, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand2( PairedBand band )
        {
            // Downlink counterpart of the helper above. The two lists differ only in the tables
            // passed and carry the same descriptor.
            return GetBandChannels( DownlinkFrequencyRangeBand2, DownlinkEarfcnOffsetBand2,
                                    DownlinkEarfcnRangeBand2, band.Descriptor );
        }

        #endregion

        #region BAND 4

        private static BandChannelCollection GetUplinkBandChannelsBand4( PairedBand band )
        {
            // Same arrangement for band 4, taking the Band4 uplink tables.
            return GetBandChannels( UplinkFrequencyRangeBand4, UplinkEarfcnOffsetBand4,
                                    UplinkEarfcnRangeBand4, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand4( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand4, DownlinkEarfcnOffsetBand4,
                                    DownlinkEarfcnRangeBand4, band.Descriptor );
        }

        #endregion

        #region BAND 5

        private static BandChannelCollection GetUplinkBandChannelsBand5( PairedBand band )
        {
            // Band 5 follows the same pattern; its uplink and downlink lists are built
            // independently from their own tables.
            return GetBandChannels( UplinkFrequencyRangeBand5, UplinkEarfcnOffsetBand5,
                                    UplinkEarfcnRangeBand5, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand5( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand5, DownlinkEarfcnOffsetBand5,
                                    DownlinkEarfcnRangeBand5, band.Descriptor );
        }

        #endregion

        #region BAND 7

        private static BandChannelCollection GetUplinkBandChannelsBand7( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand7, UplinkEarfcnOffsetBand7,
                                    UplinkEarfcnRangeBand7, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand7( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand7, DownlinkEarfcnOffsetBand7,
                                    DownlinkEarfcnRangeBand7, band.Descriptor );
        }

        #endregion

        #region BAND 8

        private static BandChannelCollection GetUplinkBandChannelsBand8( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand8, UplinkEarfcnOffsetBand8,
                                    UplinkEarfcnRangeBand8, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand8( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand8, DownlinkEarfcnOffsetBand8,
                                    DownlinkEarfcnRangeBand8, band.Descriptor );
        }

        #endregion

        #region BAND 10

        private static BandChannelCollection GetUplinkBandChannelsBand10( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand10, UplinkEarfcnOffsetBand10,
                                    UplinkEarfcnRangeBand10, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand10( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand10, DownlinkEarfcnOffsetBand10,
                                    DownlinkEarfcnRangeBand10, band.Descriptor );
        }

        #endregion

        #region BAND 13

        private static BandChannelCollection GetUplinkBandChannelsBand13( PairedBand band )
        {
            // The offset is a literal here rather than a named constant, and GetBandChannels
            // treats it the same way, so channel 23180 lands on the minimum of
            // UplinkFrequencyRangeBand13.
            return GetBandChannels( UplinkFrequencyRangeBand13, 23180,
                                    UplinkEarfcnRangeBand13, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand13( PairedBand band )
        {
            // The literal places channel 5180 at the minimum of DownlinkFrequencyRangeBand13. It
            // must stay in step with the offset that TryGetEarfcn and TryGetFrequency read from
            // the lookup for this band, or the channel list and the conversions will disagree.
            return GetBandChannels( DownlinkFrequencyRangeBand13, 5180,
                                    DownlinkEarfcnRangeBand13, band.Descriptor );
        }

        #endregion

        #region BAND 14

        private static BandChannelCollection GetUplinkBandChannelsBand14( PairedBand band )
        {
            // Band 14 also uses literal offsets, so channel 23280 sits at the minimum of
            // UplinkFrequencyRangeBand14.
            return GetBandChannels( UplinkFrequencyRangeBand14, 23280,
                                    UplinkEarfcnRangeBand14, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand14( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand14, 5280,
                                    DownlinkEarfcnRangeBand14, band.Descriptor );
        }

        #endregion

        #region BAND 17

        private static BandChannelCollection GetUplinkBandChannelsBand17( PairedBand band )
        {
            // Band 17 likewise uses literal offsets, putting channel 23730 at the minimum of its
            // uplink range and 5730 at the minimum of its downlink range.
            return GetBandChannels( UplinkFrequencyRangeBand17, 23730,
                                    UplinkEarfcnRangeBand17, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand17( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand17, 5730,
                                    DownlinkEarfcnRangeBand17, band.Descriptor );
        }

        #endregion

        #region BAND 21

        private static BandChannelCollection GetUplinkBandChannelsBand21( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand21, UplinkEarfcnOffsetBand21,
                                    UplinkEarfcnRangeBand21, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand21( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand21, DownlinkEarfcnOffsetBand21,
                                    DownlinkEarfcnRangeBand21, band.Descriptor );
        }

        #endregion

        #region BAND 22

        private static BandChannelCollection GetUplinkBandChannelsBand22( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand22, UplinkEarfcnOffsetBand22,
                                    UplinkEarfcnRangeBand22, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand22( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand22, DownlinkEarfcnOffsetBand22,
                                    DownlinkEarfcnRangeBand22, band.Descriptor );
        }

        #endregion

        #region BAND 23

        private static BandChannelCollection GetUplinkBandChannelsBand23( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand23, UplinkEarfcnOffsetBand23,
                                    UplinkEarfcnRangeBand23, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand23( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand23, DownlinkEarfcnOffsetBand23,
                                    DownlinkEarfcnRangeBand23, band.Descriptor );
        }

        #endregion

        #region BAND 24

        private static BandChannelCollection GetUplinkBandChannelsBand24( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand24, UplinkEarfcnOffsetBand24,
                                    UplinkEarfcnRangeBand24, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand24( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand24, DownlinkEarfcnOffsetBand24,
                                    DownlinkEarfcnRangeBand24, band.Descriptor );
        }

        #endregion

        #region BAND 26

        private static BandChannelCollection GetUplinkBandChannelsBand26( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand26, UplinkEarfcnOffsetBand26,
                                    UplinkEarfcnRangeBand26, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand26( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand26, DownlinkEarfcnOffsetBand26,
                                    DownlinkEarfcnRangeBand26, band.Descriptor );
        }

        #endregion

        #region BAND 27

        private static BandChannelCollection GetUplinkBandChannelsBand27( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand27, UplinkEarfcnOffsetBand27,
                                    UplinkEarfcnRangeBand27, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand27( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand27, DownlinkEarfcnOffsetBand27,
                                    DownlinkEarfcnRangeBand27, band.Descriptor );
        }

        #endregion

        #region BAND 28

        private static BandChannelCollection GetUplinkBandChannelsBand28( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand28, UplinkEarfcnOffsetBand28,
                                    UplinkEarfcnRangeBand28, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand28( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand28, DownlinkEarfcnOffsetBand28,
                                    DownlinkEarfcnRangeBand28, band.Descriptor );
        }

        #endregion

        #region BAND 29

        /// <summary>
        /// Takes an UnpairedBand and builds a single list from FrequencyRangeBand29, its one offset
        /// and its one EARFCN range; there is no uplink helper for this band.
        /// </summary>
        private static BandChannelCollection GetDownlinkBandChannelsBand29( UnpairedBand band )
        {
            return GetBandChannels( FrequencyRangeBand29, EarfcnOffsetBand29,
                                    EarfcnRangeBand29, band.Descriptor );
        }

        #endregion

        #region BAND 30

        private static BandChannelCollection GetUplinkBandChannelsBand30( PairedBand band )
        {
            return GetBandChannels( UplinkFrequencyRangeBand30, UplinkEarfcnOffsetBand30,
                                    UplinkEarfcnRangeBand30, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsBand30( PairedBand band )
        {
            return GetBandChannels( DownlinkFrequencyRangeBand30, DownlinkEarfcnOffsetBand30,
                                    DownlinkEarfcnRangeBand30, band.Descriptor );
        }

        #endregion

        #region BAND 37

        /// <summary>
        /// Bands 37 to 40 are unpaired, so each gets one list from a single frequency range, offset
        /// and EARFCN range rather than an uplink and downlink pair.
        /// </summary>
        private static BandChannelCollection GetBandChannelsBand37( UnpairedBand band )
        {
            return GetBandChannels( FrequencyRangeBand37, EarfcnOffsetBand37,
                                    EarfcnRangeBand37, band.Descriptor );
        }

        #endregion

        #region BAND 38

        private static BandChannelCollection GetBandChannelsBand38( UnpairedBand band )
        {
            return GetBandChannels( FrequencyRangeBand38, EarfcnOffsetBand38,
                                    EarfcnRangeBand38, band.Descriptor );
        }

        #endregion

        #region BAND 39

        private static BandChannelCollection GetBandChannelsBand39( UnpairedBand band )
        {
            return GetBandChannels( FrequencyRangeBand39, EarfcnOffsetBand39,
                                    EarfcnRangeBand39, band.Descriptor );
        }

        #endregion

        #region BAND 40

        private static BandChannelCollection GetBandChannelsBand40( UnpairedBand band )
        {
            return GetBandChannels( FrequencyRangeBand40, EarfcnOffsetBand40,
                                    EarfcnRangeBand40, band.Descriptor );
        }

        #endregion

        #region US700 UPPER C Subset1

        private static BandChannelCollection GetUplinkBandChannelsUs700UpperCSub1( PairedBand band )
        {
            // The offset is the first EARFCN of the range itself, so the list starts exactly at
            // the minimum of FrequencyRangeRevUs700UpperCdSub1 and rises 0.1 MHz per channel.
            return GetBandChannels( FrequencyRangeRevUs700UpperCdSub1, UplinkEarfcnRangeUs700UpperCdSub1.From,
                                    UplinkEarfcnRangeUs700UpperCdSub1, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsUs700UpperCSub1( PairedBand band )
        {
            // Same construction for the downlink list, starting at the minimum of
            // FrequencyRangeUs700UpperCdSub1.
            return GetBandChannels( FrequencyRangeUs700UpperCdSub1, DownlinkEarfcnRangeUs700UpperCdSub1.From,
                                    DownlinkEarfcnRangeUs700UpperCdSub1, band.Descriptor );
        }

        #endregion

        #region US700 UPPER C Subset2

        private static BandChannelCollection GetUplinkBandChannelsUs700UpperCSub2( PairedBand band )
        {
            // Subset 2 repeats that arrangement with its own frequency and EARFCN ranges, again
            // taking the range's first EARFCN as the offset.
            return GetBandChannels( FrequencyRangeRevUs700UpperCdSub2, UplinkEarfcnRangeUs700UpperCdSub2.From,
                                    UplinkEarfcnRangeUs700UpperCdSub2, band.Descriptor );
        }

        private static BandChannelCollection GetDownlinkBandChannelsUs700UpperCSub2( PairedBand band )
        {
            return GetBandChannels( FrequencyRangeUs700UpperCdSub2, DownlinkEarfcnRangeUs700UpperCdSub2.From,
                                    DownlinkEarfcnRangeUs700UpperCdSub2, band.Descriptor );
        }

        #endregion

        #endregion
    }
}
