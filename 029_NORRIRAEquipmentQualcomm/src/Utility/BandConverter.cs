namespace NORRIRA.Equipment.Qualcomm.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Contains methods for converting from CoreAccess bands to Qualcomm bands.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Internally contains private enums for all possible Qualcomm bitfields for
    /// Bands. These are private because all outside calls should have a NORRIRA
    /// band.
    /// </para>
    /// </remarks>
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1506:AvoidExcessiveClassCoupling",
        Justification = "The nature of this design of this class gives rise to this error.")]
    internal static class BandConverter
    {
        /// <summary>
        /// Converts a collection of <paramref name="bands"/> to Qualcomm bitmask.
        /// </summary>
        /// <param name="bands">The <see cref="BandDescriptor"/>s to convert.</param>
        /// <returns>A 32-bit (<see cref="uint"/>) bitmask representation based on the given <paramref name="bands"/>.</returns>
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1806:DoNotIgnoreMethodResults",
            Justification = "This method populates a bitmask, by adding the result of another call we are populating this bitmask.")]
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "This is a pass-through implementation, we are written so clients don't have to deal with the actual mechanism.")]
        internal static uint ConvertGsmBandsToUint(IEnumerable<BandDescriptor> bands)
        {
            // Each band below is tested once for membership, so duplicate descriptors in the input
            // never double a bit. An empty input, or one with no GSM bands, yields 0. A null bands
            // argument makes the LINQ query throw ArgumentNullException before anything is built.
            BandDescriptorCollection gsm = new BandDescriptorCollection();

            // Filter out LTE or WCDMA bands
            foreach (BandDescriptor supportedBand in (from supportedBand in bands
                                           where supportedBand.TechnologyDescriptor == Gsm.TechnologyDescriptor
                                           select supportedBand))
            {
                // Only descriptors whose technology equals the GSM descriptor reach the mask, so
                // WCDMA and LTE bands in a mixed input add no bits. GSM bands without a line below
                // also add nothing.
                gsm.Add(supportedBand);
            }

            {
                // Bit field mask in bit-OR format.
                uint gsmTypeBitfiedMask = 0;

                // Adding works as bitwise OR here because each flag is a distinct single bit and
                // each one is added at most once, so no carry occurs. If two lines used the same
                // flag, the sum would carry into the next bit and set a band nobody asked for. For
                // example, GSM 850 plus DCS 1800 gives 128 + 4096 = 4224.
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.BandT380, GsmBandBitMask.T_GSM_380);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.BandT410, GsmBandBitMask.T_GSM_410);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.Band450, GsmBandBitMask.GSM_450);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.Band480, GsmBandBitMask.GSM_480);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.Band710, GsmBandBitMask.GSM_710);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.Band750, GsmBandBitMask.GSM_750);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.Band850, GsmBandBitMask.GSM_850);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.BandT810, GsmBandBitMask.T_GSM_810);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.BandP900, GsmBandBitMask.P_GSM_900);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.BandE900, GsmBandBitMask.E_GSM_900);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.BandR900, GsmBandBitMask.R_GSM_900);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.BandT900, GsmBandBitMask.T_GSM_900);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.Band1800, GsmBandBitMask.DCS_1800);
                gsmTypeBitfiedMask += ConvertIncludedBandToBitmask(gsm, Gsm.Band1900, GsmBandBitMask.PCS_1900);

                // Only the low 14 bits can be set, so the largest result, with every listed band
                // present, is 16383.
                return gsmTypeBitfiedMask;
            }
        }

        /// <summary>
        /// Converts the given <paramref name="gsmTypes"/> to a <see cref="BandCollection"/>.
        /// </summary>
        /// <param name="gsmTypes">A <see cref="uint"/> bitmask representation assumed to contain GSM bands.</param>
        /// <returns>A <see cref="BandCollection"/> instance containing all native <see cref="Gsm"/> bands.</returns>
        internal static BandCollection ToGsmBandCollection(uint gsmTypes)
        {
            // A zero mask gives an empty collection. Bands are added in the order of the lines
            // below, not in any order carried by the mask.
            BandCollection bandCollection = new BandCollection();
            // The unchecked cast keeps the bit pattern even when the top bit of the uint is set.
            // Bits with no matching flag below are ignored rather than rejected.
            GsmBandBitMask bitmask = (GsmBandBitMask)gsmTypes;

            // The test in AddBandIfIncludedInBitmask requires every bit of the flag, so each flag
            // must stay a single bit. A multi-bit flag would match only when all of its bits were
            // set.
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.T_GSM_380, Gsm.BandT380);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.T_GSM_410, Gsm.BandT410);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.GSM_450, Gsm.Band450);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.GSM_480, Gsm.Band480);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.GSM_710, Gsm.Band710);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.GSM_750, Gsm.Band750);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.T_GSM_810, Gsm.BandT810);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.GSM_850, Gsm.Band850);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.P_GSM_900, Gsm.BandP900);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.E_GSM_900, Gsm.BandE900);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.R_GSM_900, Gsm.BandR900);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.T_GSM_900, Gsm.BandT900);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.DCS_1800, Gsm.Band1800);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, GsmBandBitMask.PCS_1900, Gsm.Band1900);

            // Each call builds a new collection, so a caller may change it without affecting other
            // results.
            return bandCollection;
        }

        /// <summary>
        /// Converts a collection of <paramref name="bands"/> to Qualcomm bitmask.
        /// </summary>
        /// <param name="bands">The <see cref="BandDescriptor"/>s to convert.</param>
        /// <returns>A 32-bit (<see cref="uint"/>) bitmask representation based on the given <paramref name="bands"/>.</returns>
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1806:DoNotIgnoreMethodResults",
            Justification = "This method populates a bitmask, by adding the result of another call we are populating this bitmask.")]
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "This is a pass-through implementation, we are written so clients don't have to deal with the actual mechanism.")]
        internal static uint ConvertWcdmaBandsToUint(IEnumerable<BandDescriptor> bands)
        {
            // Only WCDMA descriptors survive the filter. Empty input, or input without WCDMA
            // bands, gives 0. Duplicates add nothing extra because each band is tested once.
            BandDescriptorCollection wcdma = new BandDescriptorCollection();

            // Filter Bands
            foreach (BandDescriptor supportedBand in (from supportedBand in bands
                                                      where supportedBand.TechnologyDescriptor == Wcdma.TechnologyDescriptor
                                                      select supportedBand))
            {
                // Descriptors are copied into a local collection so that each later membership
                // test searches only WCDMA bands.
                wcdma.Add(supportedBand);
            }

            {
                // Bitmask in bitwise-OR format
                uint wcdmaTypeBitfieldMask = 0;

                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandI, WcdmaBandBitMask.WCDMA_I);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandII, WcdmaBandBitMask.WCDMA_II);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandIII, WcdmaBandBitMask.WCDMA_III);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandIV, WcdmaBandBitMask.WCDMA_IV);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandV, WcdmaBandBitMask.WCDMA_V);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandVI, WcdmaBandBitMask.WCDMA_VI);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandVII, WcdmaBandBitMask.WCDMA_VII);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandVIII, WcdmaBandBitMask.WCDMA_VIII);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandIX, WcdmaBandBitMask.WCDMA_IX);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandX, WcdmaBandBitMask.WCDMA_X);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandXI, WcdmaBandBitMask.WCDMA_XI);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandXII, WcdmaBandBitMask.WCDMA_XII);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandXIII, WcdmaBandBitMask.WCDMA_XIII);
                wcdmaTypeBitfieldMask += ConvertIncludedBandToBitmask(wcdma, Wcdma.BandXIV, WcdmaBandBitMask.WCDMA_XIV);

                // At most the low 14 bits are set, giving 16383 when all listed bands are present.
                return wcdmaTypeBitfieldMask;
            }
        }

        /// <summary>
        /// Converts the given <paramref name="wcdmaTypes"/> to a <see cref="BandCollection"/>.
        /// </summary>
        /// <param name="wcdmaTypes">A <see cref="uint"/> bitmask representation assumed to contain WCDMA bands.</param>
        /// <returns>A <see cref="BandCollection"/> instance containing all native <see cref="Wcdma"/> bands.</returns>
        internal static BandCollection ToWcdmaBandCollection(uint wcdmaTypes)
        {
            BandCollection bandCollection = new BandCollection();
            // The cast keeps the bit pattern, and bits without a line below are dropped from the
            // result.
            WcdmaBandBitMask bitmask = (WcdmaBandBitMask)wcdmaTypes;

            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_I, Wcdma.BandI);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_II, Wcdma.BandII);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_III, Wcdma.BandIII);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_IV, Wcdma.BandIV);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_V, Wcdma.BandV);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_VI, Wcdma.BandVI);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_VII, Wcdma.BandVII);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_VIII, Wcdma.BandVIII);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_IX, Wcdma.BandIX);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_X, Wcdma.BandX);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_XI, Wcdma.BandXI);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_XII, Wcdma.BandXII);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_XIII, Wcdma.BandXIII);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, WcdmaBandBitMask.WCDMA_XIV, Wcdma.BandXIV);

            // A zero mask returns an empty, newly built collection.
            return bandCollection;
        }

        /// <summary>
        /// Converts the 64 bit representation of supported LTE bands to a <see cref="BandCollection"/>.
        /// </summary>
        /// <param name="lteTypes">64 bit representation of supported LTE bands.</param>
        /// <returns>A collection of all supported LTE bands.</returns>
        internal static BandCollection ToLteBandCollection(ulong lteTypes)
        {
            // LTE needs a 64-bit mask because band 33 and above lie past bit 31. LTE_Band33 is
            // 2^32 = 4294967296, which a uint cannot hold.
            BandCollection bandCollection = new BandCollection();
            // The cast keeps the bit pattern. Reserved bits, and any other bit without a line
            // below, are dropped silently. A mask holding only such bits yields an empty
            // collection rather than an error.
            LTEBandBitMask bitmask = (LTEBandBitMask)lteTypes;

            // Bit positions follow band numbers, with band N on bit N-1. The bits for bands 15,
            // 16, 22, 23 and 26 to 31 are reserved and have no line here.
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band1, Lte.Band1);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band2, Lte.Band2);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band3, Lte.Band3);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band4, Lte.Band4);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band5, Lte.Band5);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band6, Lte.Band6);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band7, Lte.Band7);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band8, Lte.Band8);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band9, Lte.Band9);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band10, Lte.Band10);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band11, Lte.Band11);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band12, Lte.Band12);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band13, Lte.Band13);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band14, Lte.Band14);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band17, Lte.Band17);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band18, Lte.Band18);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band19, Lte.Band19);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band20, Lte.Band20);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band21, Lte.Band21);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band24, Lte.Band24);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band25, Lte.Band25);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band33, Lte.Band33);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band34, Lte.Band34);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band35, Lte.Band35);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band36, Lte.Band36);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band37, Lte.Band37);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band38, Lte.Band38);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band39, Lte.Band39);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band40, Lte.Band40);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band41, Lte.Band41);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band42, Lte.Band42);
            AddBandIfIncludedInBitmask(bandCollection, bitmask, LTEBandBitMask.LTE_Band43, Lte.Band43);

            // The result holds only bands whose bits were set and that have a line above, in that
            // line order.
            return bandCollection;
        }

        /// <summary>
        /// Converts a collection of <paramref name="bands"/> to Qualcomm bitmask.
        /// </summary>
        /// <param name="bands">The <see cref="BandDescriptor"/>s to convert.</param>
        /// <returns>A 64-bit (<see cref="ulong"/>) bitmask representation based on the given <paramref name="bands"/>.</returns>
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1806:DoNotIgnoreMethodResults",
            Justification = "This method populates a bitmask, by adding the result of another call we are populating this bitmask.")]
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "This is a pass-through implementation, we are written so clients don't have to deal with the actual mechanism.")]
        internal static ulong ConvertLteBandsToUlong(IEnumerable<BandDescriptor> bands)
        {
            // Only LTE descriptors survive the filter. Empty input, or input without LTE bands,
            // gives 0. Duplicates are tested once per band and cannot double a bit.
            BandDescriptorCollection lte = new BandDescriptorCollection();

            // Filter Bands
            foreach (BandDescriptor supportedBand in (from supportedBand in bands
                                                      where supportedBand.TechnologyDescriptor == Lte.TechnologyDescriptor
                                                      select supportedBand))
            {
                // Descriptors are copied into a local collection so that each later membership
                // test searches only LTE bands.
                lte.Add(supportedBand);
            }

            {
                // 64 bit bitmask.
                ulong lteTypeBitfieldMask = 0;

                // LTE band N uses bit N-1, so band 20 is 2^19 = 524288. Bands 1 and 33 together
                // give 1 + 4294967296 = 4294967297. A 32-bit accumulator would lose band 33 and
                // every band after it.
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band1, LTEBandBitMask.LTE_Band1);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band2, LTEBandBitMask.LTE_Band2);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band3, LTEBandBitMask.LTE_Band3);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band4, LTEBandBitMask.LTE_Band4);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band5, LTEBandBitMask.LTE_Band5);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band6, LTEBandBitMask.LTE_Band6);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band7, LTEBandBitMask.LTE_Band7);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band8, LTEBandBitMask.LTE_Band8);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band9, LTEBandBitMask.LTE_Band9);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band10, LTEBandBitMask.LTE_Band10);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band11, LTEBandBitMask.LTE_Band11);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band12, LTEBandBitMask.LTE_Band12);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band13, LTEBandBitMask.LTE_Band13);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band14, LTEBandBitMask.LTE_Band14);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band17, LTEBandBitMask.LTE_Band17);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band18, LTEBandBitMask.LTE_Band18);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band19, LTEBandBitMask.LTE_Band19);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band20, LTEBandBitMask.LTE_Band20);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band21, LTEBandBitMask.LTE_Band21);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band24, LTEBandBitMask.LTE_Band24);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band25, LTEBandBitMask.LTE_Band25);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band33, LTEBandBitMask.LTE_Band33);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band34, LTEBandBitMask.LTE_Band34);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band35, LTEBandBitMask.LTE_Band35);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band36, LTEBandBitMask.LTE_Band36);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band37, LTEBandBitMask.LTE_Band37);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band38, LTEBandBitMask.LTE_Band38);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band39, LTEBandBitMask.LTE_Band39);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band40, LTEBandBitMask.LTE_Band40);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band41, LTEBandBitMask.LTE_Band41);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band42, LTEBandBitMask.LTE_Band42);
                lteTypeBitfieldMask += ConvertIncludedBandToBitmask(lte, Lte.Band43, LTEBandBitMask.LTE_Band43);

                return lteTypeBitfieldMask;
            }
        }

        /// <summary>
        /// Gets the Qualcomm GSM channel number for a given <paramref name="bandChannelDescriptor"/>.
        /// </summary>
        /// <param name="bandChannelDescriptor">The band for which to lookup the channel.</param>
        /// <returns>A Qualcomm GSM channel number.</returns>
        internal static ushort GetQcGsmChannelNumber(BandChannelDescriptor bandChannelDescriptor)
        {
            // Channels in any band not tested below keep their plain number with no band prefix.
            // That covers T-GSM 380, 410, 810 and 900, and GSM 450, 480, 710 and 750. In an
            // unchecked context this cast keeps only the low 16 bits of the channel number.
            ushort channelToReturn = (ushort)bandChannelDescriptor.ChannelNumber;

            // The chipset number is the band code times 4096 plus the channel. The low 12 bits
            // carry the channel and the bits above carry the band. A channel of 4096 or more would
            // spill into the band prefix and read as a different band.
            if (bandChannelDescriptor.BandDescriptor.Equals(Gsm.Band850.Descriptor))
            {
                // GSM 850 uses code 11, so 11 * 4096 = 45056 and channel 128 becomes 45184. The
                // largest possible result, 11 * 4096 + 4095 = 49151, still fits in a ushort.
                channelToReturn = (ushort)(((int)QcGsmBand.QC_BAND_GSM_850 * 4096) + bandChannelDescriptor.ChannelNumber);
            }
            else if (bandChannelDescriptor.BandDescriptor.Equals(Gsm.BandE900.Descriptor)
                || bandChannelDescriptor.BandDescriptor.Equals(Gsm.BandP900.Descriptor)
                || bandChannelDescriptor.BandDescriptor.Equals(Gsm.BandR900.Descriptor))
            {
                // E-GSM, P-GSM and R-GSM 900 share code 8, so the result alone cannot tell these
                // three apart. With 8 * 4096 = 32768, channel 1 becomes 32769.
                channelToReturn = (ushort)(((int)QcGsmBand.QC_BAND_GSM_900 * 4096) + bandChannelDescriptor.ChannelNumber);
            }
            else if (bandChannelDescriptor.BandDescriptor.Equals(Gsm.Band1800.Descriptor))
            {
                // DCS 1800 uses code 9, so 9 * 4096 = 36864 and channel 512 becomes 37376.
                channelToReturn = (ushort)(((int)QcGsmBand.QC_BAND_GSM_1800 * 4096) + bandChannelDescriptor.ChannelNumber);
            }
            else if (bandChannelDescriptor.BandDescriptor.Equals(Gsm.Band1900.Descriptor))
            {
                // PCS 1900 uses code 10, so 10 * 4096 = 40960 and channel 512 becomes 41472. Only
                // the prefix separates this from DCS 1800 channel 512.
                channelToReturn = (ushort)(((int)QcGsmBand.QC_BAND_GSM_1900 * 4096) + bandChannelDescriptor.ChannelNumber);
            }

            return channelToReturn;
        }

        /// <summary>
        /// Adds the <paramref name="band"/> to the <paramref name="bandCollection"/> if it is represented in the <paramref name="bitmask"/>.
        /// </summary>
        /// <param name="bandCollection">The <see cref="BandCollection"/> to add to.</param>
        /// <param name="bitmask">The <see cref="GsmBandBitMask"/> to look in.</param>
        /// <param name="flag">The specific <see cref="GsmBandBitMask"/> to look for.</param>
        /// <param name="band">The <see cref="Band"/> to add.</param>
        private static void AddBandIfIncludedInBitmask(BandCollection bandCollection, GsmBandBitMask bitmask, GsmBandBitMask flag, Band band)
        {
            // A band is added only when every bit of flag is set in bitmask. With a single-bit
            // flag this is a plain bit test, while a zero flag would always pass.
            if ((bitmask & flag) == flag)
            {
                bandCollection.Add(band);
            }
        }

        /// <summary>
        /// Adds the <paramref name="band"/> to the <paramref name="bandCollection"/> if it is represented in the <paramref name="bitmask"/>.
        /// </summary>
        /// <param name="bandCollection">The <see cref="BandCollection"/> to add to.</param>
        /// <param name="bitmask">The <see cref="WcdmaBandBitMask"/> to look in.</param>
        /// <param name="flag">The specific <see cref="WcdmaBandBitMask"/> to look for.</param>
        /// <param name="band">The <see cref="Band"/> to add.</param>
        private static void AddBandIfIncludedInBitmask(BandCollection bandCollection, WcdmaBandBitMask bitmask, WcdmaBandBitMask flag, Band band)
        {
            // This is the same test as the GSM overload. The separate enum type makes overload
            // resolution keep a WCDMA flag from being checked against a GSM mask.
            if ((bitmask & flag) == flag)
            {
                bandCollection.Add(band);
            }
        }

        /// <summary>
        /// Adds the <paramref name="band"/> to the <paramref name="bandCollection"/> if it is represented in the <paramref name="bitmask"/>.
        /// </summary>
        /// <param name="bandCollection">The <see cref="BandCollection"/> to add to.</param>
        /// <param name="bitmask">The <see cref="LTEBandBitMask"/> to look in.</param>
        /// <param name="flag">The specific <see cref="LTEBandBitMask"/> to look for.</param>
        /// <param name="band">The <see cref="Band"/> to add.</param>
        private static void AddBandIfIncludedInBitmask(BandCollection bandCollection, LTEBandBitMask bitmask, LTEBandBitMask flag, Band band)
        {
            // The 64-bit enum keeps the test valid for bands 33 to 43, whose bits lie above bit
            // 31.
            if ((bitmask & flag) == flag)
            {
                bandCollection.Add(band);
            }
        }

        /// <summary>
        /// Converts a <paramref name="band"/> to a 32-bit mask if the <paramref name="gsm"/> collection contains it; otherwise returns <lang name="0" />.
        /// </summary>
        /// <param name="gsm">The <see cref="BandDescriptorCollection"/> to look through.</param>
        /// <param name="band">The <see cref="Band"/> to convert.</param>
        /// <param name="bandBitMask">The <see cref="GsmBandBitMask"/> to add.</param>
        /// <returns>A 32-bit bitmask of <paramref name="band"/> or <lang name="0" />.</returns>
        private static uint ConvertIncludedBandToBitmask(BandDescriptorCollection gsm, Band band, GsmBandBitMask bandBitMask)
        {
            // Membership is the only test, so a band listed several times still yields its bit
            // once. Returning 0 leaves the caller's running sum unchanged.
            if (!gsm.Contains(band))
            {
                return 0;
            }

            // Every GSM flag is a positive int, so the cast to uint keeps the value and DCS_1800
            // stays 4096.
            return (uint)bandBitMask;
        }

        /// <summary>
        /// Converts a <paramref name="band"/> to a 32-bit mask if the <paramref name="wcdma"/> collection contains it; otherwise returns <lang name="0" />.
        /// </summary>
        /// <param name="wcdma">The <see cref="BandDescriptorCollection"/> to look through.</param>
        /// <param name="band">The <see cref="Band"/> to convert.</param>
        /// <param name="bandBitMask">The <see cref="WcdmaBandBitMask"/> to add.</param>
        /// <returns>A 32-bit bitmask of <paramref name="band"/> or <lang name="0" />.</returns>
        private static uint ConvertIncludedBandToBitmask(BandDescriptorCollection wcdma, Band band, WcdmaBandBitMask bandBitMask)
        {
            if (!wcdma.Contains(band))
            {
                return 0;
            }

            // Every WCDMA flag is a positive int, so the cast keeps the value unchanged.
            return (uint)bandBitMask;
        }

        /// <summary>
        /// Converts a <paramref name="band"/> to a 64-bit mask if the <paramref name="lte"/> collection contains it; otherwise returns <lang name="0" />.
        /// </summary>
        /// <param name="lte">The <see cref="BandDescriptorCollection"/> to look through.</param>
        /// <param name="band">The <see cref="Band"/> to convert.</param>
        /// <param name="bandBitMask">The <see cref="LTEBandBitMask"/> to add.</param>
        /// <returns>A 64-bit bitmask of <paramref name="band"/> or <lang name="0" />.</returns>
        private static ulong ConvertIncludedBandToBitmask(BandDescriptorCollection lte, Band band, LTEBandBitMask bandBitMask)
        {
            // This overload returns ulong so that flags above bit 31 survive. A uint return would
            // drop band 33 and the bands after it.
            if (!lte.Contains(band))
            {
                return 0;
            }

            // The enum is ulong-based, so the cast keeps all 64 bits.
            return (ulong)bandBitMask;
        }

        /// <summary>
        /// Represents a type mask of allowed GSM bands.
        /// </summary>
        [Flags]
        internal enum GsmBandBitMask : int
        {
            /// <summary>
            /// GSM 380 Band.
            /// </summary>
            T_GSM_380 = 1,

            /// <summary>
            /// GSM 410 Band.
            /// </summary>
            T_GSM_410 = 2,

            /// <summary>
            /// GSM 450 Band.
            /// </summary>
            GSM_450 = 4,

            /// <summary>
            /// GSM 480 Band.
            /// </summary>
            GSM_480 = 8,

            /// <summary>
            /// GSM 710 Band.
            /// </summary>
            GSM_710 = 16,

            /// <summary>
            /// GSM 750 Band.
            /// </summary>
            GSM_750 = 32,

            /// <summary>
            /// GSM 810 Band.
            /// </summary>
            T_GSM_810 = 64,

            /// <summary>
            /// GSM 850 Band.
            /// </summary>
            GSM_850 = 128,

            /// <summary>
            /// P GSM 900 Band.
            /// </summary>
            P_GSM_900 = 256,

            /// <summary>
            /// E GSM 900 Band.
            /// </summary>
            E_GSM_900 = 512,

            /// <summary>
            /// R GSM 900 Band.
            /// </summary>
            R_GSM_900 = 1024,

            /// <summary>
            /// GSM 900 Band.
            /// </summary>
            T_GSM_900 = 2048,

            /// <summary>
            /// DCS 1800 Band.
            /// </summary>
            DCS_1800 = 4096,

            /// <summary>
            /// PCS 1900 Band.
            /// </summary>
            PCS_1900 = 8192
        }

        /// <summary>
        /// Represents a type mask of allowed WCDMA bands.
        /// </summary>
        [Flags]
        internal enum WcdmaBandBitMask : int
        {
            /// <summary>
            /// WCDMA I Band.
            /// </summary>
            WCDMA_I = 1,

            /// <summary>
            /// WCDMA II Band.
            /// </summary>
            WCDMA_II = 2,

            /// <summary>
            /// WCDMA III Band.
            /// </summary>
            WCDMA_III = 4,

            /// <summary>
            /// WCDMA IV Band.
            /// </summary>
            WCDMA_IV = 8,

            /// <summary>
            /// WCDMA V Band.
            /// </summary>
            WCDMA_V = 16,

            /// <summary>
            /// WCDMA VI Band.
            /// </summary>
            WCDMA_VI = 32,

            /// <summary>
            /// WCDMA VII Band.
            /// </summary>
            WCDMA_VII = 64,

            /// <summary>
            /// WCDMA VIII Band.
            /// </summary>
            WCDMA_VIII = 128,

            /// <summary>
            /// WCDMA IX Band.
            /// </summary>
            WCDMA_IX = 256,

            /// <summary>
            /// WCDMA X Band.
            /// </summary>
            WCDMA_X = 512,

            /// <summary>
            /// WCDMA XI Band.
            /// </summary>
            WCDMA_XI = 1024,

            /// <summary>
            /// WCDMA XII Band.
            /// </summary>
            WCDMA_XII = 2048,

            /// <summary>
            /// WCDMA XIII Band.
            /// </summary>
            WCDMA_XIII = 4096,

            /// <summary>
            /// WCDMA XIV Band.
            /// </summary>
            WCDMA_XIV = 8192,

            /// <summary>
            /// WCDMA XIX Band.
            /// </summary>
            WCDMA_XIX = 524288
        }

        /// <summary>
        /// Represents a 64bit type mask of allowed LTE bands.
        /// </summary>
        [Flags]
        internal enum LTEBandBitMask : ulong
        {
            /// <summary>
            /// LTE Band 1.
            /// </summary>
            LTE_Band1 = 1,

            /// <summary>
            /// LTE Band 2.
            /// </summary>
            LTE_Band2 = 2,

            /// <summary>
            /// LTE Band 3.
            /// </summary>
            LTE_Band3 = 4,

            /// <summary>
            /// LTE Band 4.
            /// </summary>
            LTE_Band4 = 8,

            /// <summary>
            /// LTE Band 5.
            /// </summary>
            LTE_Band5 = 16,

            /// <summary>
            /// LTE Band 6.
            /// </summary>
            LTE_Band6 = 32,

            /// <summary>
            /// LTE Band 7.
            /// </summary>
            LTE_Band7 = 64,

            /// <summary>
            /// LTE Band 8.
            /// </summary>
            LTE_Band8 = 128,

            /// <summary>
            /// LTE Band 9.
            /// </summary>
            LTE_Band9 = 256,

            /// <summary>
            /// LTE Band 10.
            /// </summary>
            LTE_Band10 = 512,

            /// <summary>
            /// LTE Band 11.
            /// </summary>
            LTE_Band11 = 1024,

            /// <summary>
            /// LTE Band 12.
            /// </summary>
            LTE_Band12 = 2048,

            /// <summary>
            /// LTE Band 13.
            /// </summary>
            LTE_Band13 = 4096,

            /// <summary>
            /// LTE Band 14.
            /// </summary>
            LTE_Band14 = 8192,

            /// <summary>
            /// LTE Reserved 1.
            /// </summary>
            LTE_Reserved1 = 16384,

            /// <summary>
            /// LTE Reserved 2.
            /// </summary>
            LTE_Reserved2 = 32768,

            /// <summary>
            /// LTE Band 17.
            /// </summary>
            LTE_Band17 = 65536,

            /// <summary>
            /// LTE Band 18.
            /// </summary>
            LTE_Band18 = 131072,
            
            /// <summary>
            /// LTE Band 19.
            /// </summary>
            LTE_Band19 = 262144,

            /// <summary>
            /// LTE Band 20.
            /// </summary>
            LTE_Band20 = 524288,

            /// <summary>
            /// LTE Band 21.
            /// </summary>
            LTE_Band21 = 1048576,

            /// <summary>
            /// LTE Reserved 3.
            /// </summary>
            LTE_Reserved3 = 2097152,

            /// <summary>
            /// LTE Reserved 4.
            /// </summary>
            LTE_Reserved4 = 4194304,

            /// <summary>
            /// LTE Band 24.
            /// </summary>
            LTE_Band24 = 8388608,

            /// <summary>
            /// LTE Band 25.
            /// </summary>
            LTE_Band25 = 16777216,
            
            /// <summary>
            /// LTE Reserved 5.
            /// </summary>
            LTE_Reserved5 = 33554432,

            /// <summary>
            /// LTE Reserved 6.
            /// </summary>
            LTE_Reserved6 = 67108864,

            /// <summary>
            /// LTE Reserved 7.
            /// </summary>
            LTE_Reserved7 = 134217728,

            /// <summary>
            /// LTE Reserved 8.
            /// </summary>
            LTE_Reserved8 = 268435456,

            /// <summary>
            /// LTE Reserved 9.
            /// </summary>
            LTE_Reserved9 = 536870912,

            /// <summary>
            /// LTE Reserved 10.
            /// </summary>
            LTE_Reserved10 = 1073741824,

            /// <summary>
            /// LTE Band 32.
            /// </summary>
            LTE_Band32 = 2147483648,

            /// <summary>
            /// LTE Band 33.
            /// </summary>
            LTE_Band33 = 4294967296,
            
            /// <summary>
            /// LTE Band 34.
            /// </summary>
            LTE_Band34 = 8589934592,

            /// <summary>
            /// LTE Band 35.
            /// </summary>
            LTE_Band35 = 17179869184,

            /// <summary>
            /// LTE Band 36.
            /// </summary>
            LTE_Band36 = 34359738368,

            /// <summary>
            /// LTE Band 37.
            /// </summary>
            LTE_Band37 = 68719476736,

            /// <summary>
            /// LTE Band 38.
            /// </summary>
            LTE_Band38 = 137438953472,

            /// <summary>
            /// LTE Band 39.
            /// </summary>
            LTE_Band39 = 274877906944,

            /// <summary>
            /// LTE Band 40.
            /// </summary>
            LTE_Band40 = 549755813888,

            /// <summary>
            /// LTE Band 41.
            /// </summary>
            LTE_Band41 = 1099511627776,

            /// <summary>
            /// LTE Band 42.
            /// </summary>
            LTE_Band42 = 2199023255552,

            /// <summary>
            /// LTE Band 43.
            /// </summary>
            LTE_Band43 = 4398046511104
        }

        /// <summary>
        /// Represents the number space for a given GSM band (see
        /// http://en.wikipedia.org/wiki/GSM_frequency_bands).
        /// </summary>
        internal enum QcGsmBand : int
        {
            /// <summary>
            /// A group of bands that are 900 and 1800.
            /// </summary>
            Band900_Band1800 = 0,

            /// <summary>
            /// The QC band for GSM 900.
            /// </summary>
            QC_BAND_GSM_900 = 8,

            /// <summary>
            /// The QC band for GSM 1800.
            /// </summary>
            QC_BAND_GSM_1800 = 9,

            /// <summary>
            /// The QC band for GSM 1900.
            /// </summary>
            QC_BAND_GSM_1900 = 10,

            /// <summary>
            /// The QC band for GSM 850.
            /// </summary>
            QC_BAND_GSM_850 = 11
        }
    }
}
