/*
 * Converts GSM and WCDMA band selections into the GsmBandsVersion3, GsmBandsVersion31 and
 * WcdmaBandsVersion31 flag values. Each target type has overloads for a Band, a sequence of
 * BandDescriptor, a BandDescriptorCollection and a BandCollection. All of them funnel into one
 * per-descriptor mapping method that compares the descriptor against the static Gsm or Wcdma band
 * descriptors. The collection overloads differ by target: the Version3 ones keep only the last
 * element's mapping, while the Version31 ones OR every element's flag into an AllBandsSupported
 * seed.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Nokia.Utility
{
    internal static class BandConverter
    {
        /// <summary>
        /// Uses only the band's Descriptor, so any Band whose descriptor is not one of the four GSM
        /// bands yields BandLockDisabled.
        /// </summary>
        internal static GsmBandsVersion3 ToGsmBandsVersion3(this Band band)
        {
            return ToGsmBandsVersion3(band.Descriptor);
        }

        /// <summary>
        /// Each pass overwrites bands rather than combining flags, so only the last descriptor
        /// decides the result, e.g. {Band850, Band1800} gives GSM1800Locked; an empty sequence
        /// gives BandLockDisabled.
        /// </summary>
        internal static GsmBandsVersion3 ToGsmBandsVersion3(this IEnumerable<BandDescriptor> bandDescriptors)
        {
            GsmBandsVersion3 bands = GsmBandsVersion3.BandLockDisabled;
            foreach (BandDescriptor bandDescriptor in bandDescriptors)
            {
                bands = ToGsmBandsVersion3(bandDescriptor);
            }
            return bands;
        }

        internal static GsmBandsVersion3 ToGsmBandsVersion3(this BandDescriptorCollection bandDescriptors)
        {
            GsmBandsVersion3 bands = GsmBandsVersion3.BandLockDisabled;
            // The collection is enumerated through an explicit cast to a SelectableItemCollection
            // of SelectableItem<BandDescriptor>, and each wrapper's Item is mapped; the last item
            // wins, as in the sequence overload.
            foreach (SelectableItem<BandDescriptor> bandDescriptor in (SelectableItemCollection<SelectableItem<BandDescriptor>>)bandDescriptors)
            {
                bands = ToGsmBandsVersion3(bandDescriptor.Item);
            }
            return bands;
        }

        internal static GsmBandsVersion3 ToToGsmBandsVersion3(this BandCollection bandCollection)
        {
            GsmBandsVersion3 bands = GsmBandsVersion3.BandLockDisabled;
            // Maps each Band through its descriptor; the last band alone sets the returned value.
            foreach (Band band in bandCollection)
            {
                bands = ToGsmBandsVersion3(band);
            }
            return bands;
        }

        internal static GsmBandsVersion3 ToGsmBandsVersion3(this BandDescriptor bandDescriptor)
        {
            // Descriptors are matched with == against the four GSM band descriptors; any other
            // descriptor, including a WCDMA one, falls through to BandLockDisabled.
            GsmBandsVersion3 bands = GsmBandsVersion3.BandLockDisabled;
            if (bandDescriptor == Gsm.Band850.Descriptor)
                bands = GsmBandsVersion3.GSM850Locked;
            else if (bandDescriptor == Gsm.BandE900.Descriptor)
                bands = GsmBandsVersion3.GSM900Locked;
            else if (bandDescriptor == Gsm.Band1800.Descriptor)
                bands = GsmBandsVersion3.GSM1800Locked;
            else if (bandDescriptor == Gsm.Band1900.Descriptor)
                bands = GsmBandsVersion3.GSM1900Locked;
            return bands;
        }

        internal static GsmBandsVersion31 ToGsmBandsVersion31(this Band band)
        {
            return ToGsmBandsVersion31(band.Descriptor);
        }

        /// <summary>
        /// Flags accumulate with |= from an AllBandsSupported seed, so {Band850, Band1800} gives
        /// AllBandsSupported | GSM850Locked | GSM1800Locked; an empty sequence returns the seed
        /// alone.
        /// </summary>
        internal static GsmBandsVersion31 ToGsmBandsVersion31(this IEnumerable<BandDescriptor> bandDescriptors)
        {
            GsmBandsVersion31 bands = GsmBandsVersion31.AllBandsSupported;
            foreach (BandDescriptor bandDescriptor in bandDescriptors)
            {
                bands |= ToGsmBandsVersion31(bandDescriptor);
            }
            return bands;
        }

        internal static GsmBandsVersion31 ToGsmBandsVersion31(this BandDescriptorCollection bandDescriptors)
        {
            GsmBandsVersion31 bands = GsmBandsVersion31.AllBandsSupported;
            // Same accumulation as the sequence overload, applied to each wrapper's Item after the
            // cast.
            foreach (SelectableItem<BandDescriptor> bandDescriptor in (SelectableItemCollection<SelectableItem<BandDescriptor>>)bandDescriptors)
            {
                bands |= ToGsmBandsVersion31(bandDescriptor.Item);
            }
            return bands;
        }

        internal static GsmBandsVersion31 ToToGsmBandsVersion31(this BandCollection bandCollection)
        {
            GsmBandsVersion31 bands = GsmBandsVersion31.AllBandsSupported;
            // Every band's flag is ORed in through the Band overload, so element order does not
            // change the result.
            foreach (Band band in bandCollection)
            {
                bands |= ToGsmBandsVersion31(band);
            }
            return bands;
        }

        internal static GsmBandsVersion31 ToGsmBandsVersion31(this BandDescriptor bandDescriptor)
        {
            // An unmatched descriptor returns AllBandsSupported, and that value is what such a
            // descriptor contributes when the collection overloads OR results together.
            GsmBandsVersion31 bands = GsmBandsVersion31.AllBandsSupported;
            if (bandDescriptor == Gsm.Band850.Descriptor)
                bands = GsmBandsVersion31.GSM850Locked;
            else if (bandDescriptor == Gsm.BandE900.Descriptor)
                bands = GsmBandsVersion31.GSM900Locked;
            else if (bandDescriptor == Gsm.Band1800.Descriptor)
                bands = GsmBandsVersion31.GSM1800Locked;
            else if (bandDescriptor == Gsm.Band1900.Descriptor)
                bands = GsmBandsVersion31.GSM1900Locked;
            return bands;
        }

        internal static WcdmaBandsVersion31 ToWcdmaBandsVersion31(this Band band)
        {
            return ToWcdmaBandsVersion31(band.Descriptor);
        }

        internal static WcdmaBandsVersion31 ToWcdmaBandsVersion31(this IEnumerable<BandDescriptor> bandDescriptors)
        {
            // WCDMA counterpart of the Version31 GSM aggregation: each descriptor's flag is ORed
            // into an AllBandsSupported seed, and an empty input returns just the seed.
            WcdmaBandsVersion31 bands = WcdmaBandsVersion31.AllBandsSupported;
            foreach (BandDescriptor bandDescriptor in bandDescriptors)
            {
                bands |= ToWcdmaBandsVersion31(bandDescriptor);
            }
            return bands;
        }

        internal static WcdmaBandsVersion31 ToWcdmaBandsVersion31(this BandDescriptorCollection bandDescriptors)
        {
            WcdmaBandsVersion31 bands = WcdmaBandsVersion31.AllBandsSupported;
            foreach (SelectableItem<BandDescriptor> bandDescriptor in (SelectableItemCollection<SelectableItem<BandDescriptor>>)bandDescriptors)
            {
                bands |= ToWcdmaBandsVersion31(bandDescriptor.Item);
            }
            return bands;
        }

        internal static WcdmaBandsVersion31 ToWcdmaBandsVersion31(this BandCollection bandCollection)
        {
            WcdmaBandsVersion31 bands = WcdmaBandsVersion31.AllBandsSupported;
            foreach (Band band in bandCollection)
            {
                bands |= ToWcdmaBandsVersion31(band);
            }
            return bands;
        }

        internal static WcdmaBandsVersion31 ToWcdmaBandsVersion31(this BandDescriptor bandDescriptor)
        {
            WcdmaBandsVersion31 bands = WcdmaBandsVersion31.AllBandsSupported;
            if (bandDescriptor == Wcdma.BandI.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand1;
            else if (bandDescriptor == Wcdma.BandII.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand2;
            else if (bandDescriptor == Wcdma.BandIII.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand3;
            else if (bandDescriptor == Wcdma.BandIV.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand4;
            else if (bandDescriptor == Wcdma.BandV.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand5;
            else if (bandDescriptor == Wcdma.BandVI.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand6;
            else if (bandDescriptor == Wcdma.BandVII.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand7;
            else if (bandDescriptor == Wcdma.BandVIII.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand8;
            else if (bandDescriptor == Wcdma.BandIX.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand9;
            else if (bandDescriptor == Wcdma.BandX.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand10;
            else if (bandDescriptor == Wcdma.BandXI.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand11;
            else if (bandDescriptor == Wcdma.BandXII.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand12;
            else if (bandDescriptor == Wcdma.BandXIII.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand13;
            else if (bandDescriptor == Wcdma.BandXIV.Descriptor)
                bands = WcdmaBandsVersion31.WcdmaFddBand14;
            return bands;
        }
    }
}
