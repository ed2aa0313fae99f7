/*
 * Converts in both directions between the business model's band objects, which are identified by
 * Guid descriptor identities grouped by technology, and the flat RFDeviceBandCode enumeration. To
 * get a code, the band's technology is first resolved to a ProtocolCode. That picks one
 * per-technology dictionary, and any miss yields NotInstalled. To get bands back, a code plus a
 * technology, descriptor or protocol code picks a switch that builds a BandCollection, which is
 * empty when nothing matches. Reverse switches usually accept both the downlink code and its
 * Rev/UL twin, so the two directions are not exact inverses, and all tables are read-only static
 * state built once at type initialization.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application
{
    /// <summary>
    /// The only state is the static lookup tables. Every method is static and most are extension
    /// methods on Band, BandDescriptor or BandCollection, so callers write
    /// band.ToRfDeviceBandCode(). The dictionaries are filled with collection initializers, which
    /// call Add. A duplicate Guid key in any table would therefore throw during type initialization
    /// and make every member of this class unusable.
    /// </summary>
    internal static class BandConverter
    {
        #region Lookup dictionaries. (Make obsolete when possible)

        // Note: Uplink stuff will be obsolete.
        // Do not use upper case abbreviations without deep root-cause investigation.
        // Use the associated DL band. See Bug #18231.
        private static readonly Dictionary<Guid, RFDeviceBandCode> RfDeviceBandCodeUplinkLookup =
            new Dictionary<Guid, RFDeviceBandCode>
                {
                    { Gsm.Identity850, RFDeviceBandCode.ReverseAmericanCellular },
                    { Gsm.Identity1900, RFDeviceBandCode.ReverseAmericanPcs },
                    { Gsm.IdentityE900, RFDeviceBandCode.RevEuropean900 },
                    { Gsm.IdentityP900, RFDeviceBandCode.RevEuropean900 },
                    { Gsm.Identity1800, RFDeviceBandCode.RevMHz1800 },

                    { Wcdma.IdentityBandI, RFDeviceBandCode.ReverseImt2000 },
                    { Wcdma.IdentityBandII, RFDeviceBandCode.ReverseAmericanPcs },
                    { Wcdma.IdentityBandIII, RFDeviceBandCode.RevMHz1800 },
                    { Wcdma.IdentityBandIV, RFDeviceBandCode.RevAws2100 },
                    { Wcdma.IdentityBandV, RFDeviceBandCode.ReverseAmericanCellular },
                    { Wcdma.IdentityBandVIII, RFDeviceBandCode.RevEuropean900 },
                    { Wcdma.IdentityBandIX, RFDeviceBandCode.MHz1700JapanUL },
                    { Wcdma.IdentityBandXI, RFDeviceBandCode.RevMHz1500Band11 },

                    // Bug #18231: Uplink bands are deprecated outside of PCTEL Code Base.
                    { Lte.IdentityBand1, RFDeviceBandCode.ReverseImt2000 },
                    { Lte.IdentityBand2, RFDeviceBandCode.ReverseAmericanPcs },
                    { Lte.IdentityBand3, RFDeviceBandCode.RevMHz1800 },
                    { Lte.IdentityBand4, RFDeviceBandCode.RevAws2100 },
                    { Lte.IdentityBand5, RFDeviceBandCode.ReverseAmericanCellular },
                    { Lte.IdentityBand6, RFDeviceBandCode.EutraULBand6 },
                    { Lte.IdentityBand7, RFDeviceBandCode.RevExtImt2000 },
                    { Lte.IdentityBand8, RFDeviceBandCode.RevEuropean900 },
                    { Lte.IdentityBand9, RFDeviceBandCode.MHz1700JapanUL },
                    { Lte.IdentityBand10, RFDeviceBandCode.EutraBand10UL },
                    { Lte.IdentityBand11, RFDeviceBandCode.RevMHz1500Band11 },
                    { Lte.IdentityBand18, RFDeviceBandCode.EutraULBand18 },
                    { Lte.IdentityBand19, RFDeviceBandCode.EutraULBand19 },
                    { Lte.IdentityBand20, RFDeviceBandCode.EutraULBand20 },
                    { Lte.IdentityBand21, RFDeviceBandCode.RevExtMHz1500Band21 },
                    { Lte.IdentityBand22, RFDeviceBandCode.EutraBand22UL },
                    { Lte.IdentityBand23, RFDeviceBandCode.EutraBand23UL },
                    { Lte.IdentityBand24, RFDeviceBandCode.MHz1600LBandUL },
                    { Lte.IdentityBand25, RFDeviceBandCode.RevExtUsBand5 },
                    { Lte.IdentityBand26, RFDeviceBandCode.UpperExt850UL },
                    { Lte.IdentityBand27, RFDeviceBandCode.LowerExt850UL },
                    { Lte.IdentityBand28, RFDeviceBandCode.MHz700DigitalDividendUL },
                    { Lte.IdentityBand30, RFDeviceBandCode.EutraBand30UL },

                    // Bug #14106 lowercase UC - do not use ULUS700UpperCDSub1, ULUS700UpperCDSub2 without deep investigation
                    { Lte.IdentityUS700UpperCDSub1, RFDeviceBandCode.RevUS700UpperCD },
                    { Lte.IdentityUS700UpperCDSub2, RFDeviceBandCode.RevUS700UpperCD },
                    // Bug ??? lowercase UC - do not use ULUS700UpperC and ULUS700LowerABC without deep investigation
                    { Lte.IdentityUS700UpperC, RFDeviceBandCode.RevUS700UpperC },
                    { Lte.IdentityUS700LowerABC, RFDeviceBandCode.RevUS700LowerABC },
                    { Lte.IdentityUS700LowerBC, RFDeviceBandCode.RevUS700LowerBC },
                    { Lte.IdentityUS700UpperDPublicSafety, RFDeviceBandCode.RevUS700UpperDPublicSafety },
                };

        /// <summary>
        /// Downlink codes for LTE descriptors, used for both the Lte and TdLte protocol codes.
        /// Unlike the uplink table, it also covers Band29 and the TDD Bands 33 to 44, which have a
        /// single code each. Both US700UpperCD sub-band identities collapse to the same
        /// US700UpperCD code. The reverse conversion therefore cannot tell which sub-band was meant
        /// and returns both.
        /// </summary>
        private static readonly Dictionary<Guid, RFDeviceBandCode> RfDeviceBandCodeLteLookup = new Dictionary<Guid, RFDeviceBandCode>
                {
                    { Lte.IdentityBand1, RFDeviceBandCode.Imt2000 },
                    { Lte.IdentityBand2, RFDeviceBandCode.AmericanPcs },
                    { Lte.IdentityBand3, RFDeviceBandCode.MHz1800 },
                    { Lte.IdentityBand4, RFDeviceBandCode.Aws2100 },
                    { Lte.IdentityBand5, RFDeviceBandCode.AmericanCellular },
                    { Lte.IdentityBand6, RFDeviceBandCode.EutraDLBand6 },
                    { Lte.IdentityBand7, RFDeviceBandCode.ExtImt2000 },
                    { Lte.IdentityBand8, RFDeviceBandCode.European900 },
                    { Lte.IdentityBand9, RFDeviceBandCode.MHz1700JapanDL },
                    { Lte.IdentityBand10, RFDeviceBandCode.EutraBand10DL },
                    { Lte.IdentityBand11, RFDeviceBandCode.MHz1500Band11 },
                    { Lte.IdentityBand18, RFDeviceBandCode.EutraDLBand18 },
                    { Lte.IdentityBand19, RFDeviceBandCode.EutraDLBand19 },
                    { Lte.IdentityBand20, RFDeviceBandCode.EutraDLBand20 },
                    { Lte.IdentityBand21, RFDeviceBandCode.ExtMHz1500Band21 },
                    { Lte.IdentityBand22, RFDeviceBandCode.EutraBand22DL },
                    { Lte.IdentityBand23, RFDeviceBandCode.EutraBand23DL },
                    { Lte.IdentityBand24, RFDeviceBandCode.MHz1600LBandDL },
                    { Lte.IdentityBand25, RFDeviceBandCode.ExtUsBand5 },
                    { Lte.IdentityBand26, RFDeviceBandCode.UpperExt850DL },
                    { Lte.IdentityBand27, RFDeviceBandCode.LowerExt850DL },
                    { Lte.IdentityBand28, RFDeviceBandCode.MHz700DigitalDividendDL },
                    { Lte.IdentityBand29, RFDeviceBandCode.EutraBand29 },
                    { Lte.IdentityBand30, RFDeviceBandCode.EutraBand30DL },
                    { Lte.IdentityBand33, RFDeviceBandCode.EutraBand33 },
                    { Lte.IdentityBand34, RFDeviceBandCode.EutraBand34 },
                    { Lte.IdentityBand35, RFDeviceBandCode.EutraBand35 },
                    { Lte.IdentityBand36, RFDeviceBandCode.EutraBand36 },
                    { Lte.IdentityBand37, RFDeviceBandCode.EutraBand37 },
                    { Lte.IdentityBand38, RFDeviceBandCode.EutraBand38 },
                    { Lte.IdentityBand39, RFDeviceBandCode.EutraBand39 },
                    { Lte.IdentityBand40, RFDeviceBandCode.EutraBand40 },
                    { Lte.IdentityBand41, RFDeviceBandCode.EutraBand41 },
                    { Lte.IdentityBand42, RFDeviceBandCode.EutraBand42 },
                    { Lte.IdentityBand43, RFDeviceBandCode.EutraBand43 },
                    { Lte.IdentityBand44, RFDeviceBandCode.EutraBand44 },

                    { Lte.IdentityUS700UpperCDSub1, RFDeviceBandCode.US700UpperCD },
                    { Lte.IdentityUS700UpperCDSub2, RFDeviceBandCode.US700UpperCD },
                    { Lte.IdentityUS700UpperC, RFDeviceBandCode.US700UpperC },
                    { Lte.IdentityUS700LowerABC, RFDeviceBandCode.US700LowerABC },
                    { Lte.IdentityUS700LowerBC, RFDeviceBandCode.US700LowerBC },
                    { Lte.IdentityUS700UpperDPublicSafety, RFDeviceBandCode.US700UpperDPublicSafety },
                };

        /// <summary>
        /// Maps CDMA2000 descriptors to codes. The ExtendedAmericanPcs, ExtendedSmr800 and 1600
        /// identities reuse codes that the LTE reverse switch reads as Band25, Band27 and Band24.
        /// This is why the reverse direction always needs a protocol to pick the right switch.
        /// </summary>
        private static readonly Dictionary<Guid, RFDeviceBandCode> RfDeviceBandCodeCdma2000Lookup = new Dictionary<Guid, RFDeviceBandCode>
                {
                    { Cdma2000.Identity450, RFDeviceBandCode.MHz450 },
                    { Cdma2000.IdentityAmericanCellular, RFDeviceBandCode.AmericanCellular },
                    { Cdma2000.IdentityAmericanPcs, RFDeviceBandCode.AmericanPcs },
                    { Cdma2000.IdentityAws2100, RFDeviceBandCode.Aws2100 },
                    { Cdma2000.IdentityExtendedAmericanPcs, RFDeviceBandCode.ExtUsBand5 },
                    { Cdma2000.IdentityExtendedSmr800, RFDeviceBandCode.LowerExt850DL },
                    { Cdma2000.IdentityJapanese800BC0, RFDeviceBandCode.Japanese800BC0 },
                    { Cdma2000.IdentityJapanese800BC3, RFDeviceBandCode.Japanese800BC3 },
                    { Cdma2000.IdentityImt2000, RFDeviceBandCode.Imt2000 },
                    { Cdma2000.Identity1600, RFDeviceBandCode.MHz1600LBandDL },
                };

        /// <summary>
        /// Maps GSM descriptors to downlink codes. E900 and P900 both map to European900, and the
        /// GSM reverse switch turns European900 back into BandE900 only, so a P900 band round-trips
        /// to E900.
        /// </summary>
        private static readonly Dictionary<Guid, RFDeviceBandCode> RfDeviceBandCodeGsmLookup =
            new Dictionary<Guid, RFDeviceBandCode>
                {
                    { Gsm.Identity850, RFDeviceBandCode.AmericanCellular },
                    { Gsm.Identity1900, RFDeviceBandCode.AmericanPcs },
                    { Gsm.Identity1800, RFDeviceBandCode.MHz1800 },
                    { Gsm.IdentityE900, RFDeviceBandCode.European900 },
                    { Gsm.IdentityP900, RFDeviceBandCode.European900 },
                };

        /// <summary>
        /// Maps EV-DO descriptors to codes. These are the same codes as the CDMA tables use, but
        /// there are no Japanese 800 or Imt2000 entries, and the EV-DO reverse switch likewise has
        /// no case for those codes.
        /// </summary>
        private static readonly Dictionary<Guid, RFDeviceBandCode> RfDeviceBandCodeEvDo =
            new Dictionary<Guid, RFDeviceBandCode>
                {
                    { EvDo.IdentityAmericanCellular, RFDeviceBandCode.AmericanCellular },
                    { EvDo.IdentityAmericanPcs, RFDeviceBandCode.AmericanPcs },
                    { EvDo.IdentityAws2100, RFDeviceBandCode.Aws2100 },
                    { EvDo.IdentityExtendedAmericanPcs, RFDeviceBandCode.ExtUsBand5 },
                    { EvDo.IdentityExtendedSmr800, RFDeviceBandCode.LowerExt850DL },
                    { EvDo.Identity450, RFDeviceBandCode.MHz450 },
                    { EvDo.Identity1600, RFDeviceBandCode.MHz1600LBandDL },
                };

        /// <summary>
        /// Maps cdmaOne (IS-95) descriptors to codes. It produces the same ten codes as the
        /// CDMA2000 table, and each one has a matching case in the cdmaOne reverse switch.
        /// </summary>
        private static readonly Dictionary<Guid, RFDeviceBandCode> RfDeviceBandCodeCdmaOneLookup =
            new Dictionary<Guid, RFDeviceBandCode>
                {
                    { CdmaOne.IdentityAmericanCellular, RFDeviceBandCode.AmericanCellular },
                    { CdmaOne.IdentityAmericanPcs, RFDeviceBandCode.AmericanPcs },
                    { CdmaOne.IdentityAws2100, RFDeviceBandCode.Aws2100 },
                    { CdmaOne.IdentityExtendedAmericanPcs, RFDeviceBandCode.ExtUsBand5 },
                    { CdmaOne.IdentityExtendedSmr800, RFDeviceBandCode.LowerExt850DL },
                    { CdmaOne.IdentityJapanese800BC0, RFDeviceBandCode.Japanese800BC0 },
                    { CdmaOne.IdentityJapanese800BC3, RFDeviceBandCode.Japanese800BC3 },
                    { CdmaOne.IdentityImt2000, RFDeviceBandCode.Imt2000 },
                    { CdmaOne.Identity450, RFDeviceBandCode.MHz450 },
                    { CdmaOne.Identity1600, RFDeviceBandCode.MHz1600LBandDL },
                };

        private static readonly Dictionary<Guid, RFDeviceBandCode> RfDeviceBandCodeWcdma =
            new Dictionary<Guid, RFDeviceBandCode>
                {
                    { Wcdma.IdentityBandI, RFDeviceBandCode.Imt2000 },
                    { Wcdma.IdentityBandII, RFDeviceBandCode.AmericanPcs },
                    { Wcdma.IdentityBandIII, RFDeviceBandCode.MHz1800 },
                    { Wcdma.IdentityBandIV, RFDeviceBandCode.Aws2100 },
                    { Wcdma.IdentityBandV, RFDeviceBandCode.AmericanCellular },
                    { Wcdma.IdentityBandVIII, RFDeviceBandCode.European900 },
                    { Wcdma.IdentityBandIX, RFDeviceBandCode.MHz1700JapanDL },
                    { Wcdma.IdentityBandXI, RFDeviceBandCode.MHz1500Band11 },
                };

        #endregion

        #region Static Converter Methods

        // Use by data model and graph model code.
        internal static RFDeviceBandCode ToRfDeviceBandCode(this Band band)
        {
            // A null band is treated as absent hardware and yields NotInstalled rather than
            // throwing.
            if (band == null)
            {
                return RFDeviceBandCode.NotInstalled;
            }
            // This is an extension call, so a band whose Descriptor is null still reaches the
            // descriptor overload, and that overload's null test returns NotInstalled.
            return band.Descriptor.ToRfDeviceBandCode();
        }

        // Use for data loading. Never data logging!
        // This is InUplinkBandCode as used in CMAS Cell Data Load
        // Note: Obsolete for LTE! PctApiWrapper, see BandConverter:ToPct().
        // Note: Obsolete for Uplink! (Bug #18231) Downlink bands should be Rf config bands. Uplink bands are no longer used.
        internal static RFDeviceBandCode ToRfDeviceBandCodeUplink(this Band band)
        {
            // Handles null the same way as the downlink overload. A non-null band is looked up in
            // the single uplink table that mixes GSM, WCDMA and LTE identities, with no protocol
            // dispatch.
            if (band == null)
            {
                return RFDeviceBandCode.NotInstalled;
            }
            // Unlike the downlink path, the descriptor overload reads Identity directly, so the
            // band's Descriptor must be non-null here.
            return band.Descriptor.ToRfDeviceBandCodeUplink();
        }

        internal static RFDeviceBandCode ToRfDeviceBandCode(this BandDescriptor bandDescriptor)
        {
            // NotInstalled is kept in three cases: a null descriptor, a protocol with no case
            // below (Wimax, General or any other), and an identity the chosen table lacks.
            RFDeviceBandCode rfDeviceBandCode = RFDeviceBandCode.NotInstalled;

            if (bandDescriptor != null)
            {
                // The protocol comes from the descriptor's technology, not from the band identity.
                // It decides which dictionary is consulted, and the same Guid would miss in
                // another technology's table.
                ProtocolCode protocolCode = bandDescriptor.TechnologyDescriptor.ToProtocolCode();

                switch (protocolCode)
                {
                    case ProtocolCode.Wcdma:
                        rfDeviceBandCode = bandDescriptor.ToRfDeviceBandCodeWcdma();
                        break;
                    // Is95 is the cdmaOne family and Is856 the EV-DO family, matching the values
                    // ToProtocolCode returns for CdmaOne and EvDo below.
                    case ProtocolCode.Is95:
                        rfDeviceBandCode = bandDescriptor.ToRfDeviceBandCodeCdmaOne();
                        break;
                    case ProtocolCode.Is2000:
                        rfDeviceBandCode = bandDescriptor.ToRfDeviceBandCodeCdma2000();
                        break;
                    case ProtocolCode.Is856:
                        rfDeviceBandCode = bandDescriptor.ToRfDeviceBandCodeEvDo();
                        break;
                    case ProtocolCode.Gsm:
                        rfDeviceBandCode = bandDescriptor.ToRfDeviceBandCodeGsm();
                        break;
                    // TDD and FDD LTE share one table, so Band38 gives EutraBand38 whether the
                    // technology reports Lte or TdLte.
                    case ProtocolCode.Lte:
                    case ProtocolCode.TdLte:
                        rfDeviceBandCode = bandDescriptor.ToRfDeviceBandCodeLte();
                        break;
                    // TD-SCDMA has no dictionary; its conversion compares against a single
                    // identity.
                    case ProtocolCode.TdScdma:
                        rfDeviceBandCode = bandDescriptor.ToRfDeviceBandCodeTdScdma();
                        break;
                }
            }

            return rfDeviceBandCode;
        }

        /// <summary>
        /// Resolves a band's protocol by comparing its technology identity against each known
        /// technology in turn, and the first match wins. The band must not be null, since its
        /// TechnologyDescriptor is read straight away. This overload inspects the band itself
        /// rather than only its technology, which is what lets LTE be split into TDD and FDD.
        /// </summary>
        internal static ProtocolCode ToProtocolCode(this Band band)
        {
            if (Gsm.TechnologyDescriptor.Identity == band.TechnologyDescriptor.Identity)
            {
                return ProtocolCode.Gsm;
            }
            if (Wcdma.TechnologyDescriptor.Identity == band.TechnologyDescriptor.Identity)
            {
                return ProtocolCode.Wcdma;
            }
            if (TdScdma.TechnologyDescriptor.Identity == band.TechnologyDescriptor.Identity)
            {
                return ProtocolCode.TdScdma;
            }
            if (Cdma2000.TechnologyDescriptor.Identity == band.TechnologyDescriptor.Identity)
            {
                return ProtocolCode.Is2000;
            }
            if (CdmaOne.TechnologyDescriptor.Identity == band.TechnologyDescriptor.Identity)
            {
                return ProtocolCode.Is95;
            }
            if (EvDo.TechnologyDescriptor.Identity == band.TechnologyDescriptor.Identity)
            {
                return ProtocolCode.Is856;
            }
            if (Lte.TechnologyDescriptor.Identity == band.TechnologyDescriptor.Identity)
            {
                // LTE is the only technology where the band itself matters. A band found in
                // Lte.AllTddBands reports TdLte, and any other LTE band reports Lte. Both values
                // select the same LTE table and the same reverse switch elsewhere in this class.
                return Lte.AllTddBands.Contains(band)
                    ? ProtocolCode.TdLte
                    : ProtocolCode.Lte;
            }
            if (Wimax.TechnologyDescriptor.Identity == band.TechnologyDescriptor.Identity)
            {
                return ProtocolCode.Wimax;
            }

            // Any technology not matched above falls back to General. A General protocol code
            // yields NotInstalled in the descriptor conversion and an empty collection in ToBand.
            return ProtocolCode.General;
        }

        /// <summary>
        /// Entry point from a Technology. It returns null, not an empty collection, when the
        /// technology is null, so callers must tell "no technology" apart from "no matching band".
        /// </summary>
        internal static BandCollection ToBand(RFDeviceBandCode code, Technology technology)
        {
            BandCollection bands = null;
            if (technology != null)
            {
                // Passes through the technology's descriptor, so the result depends only on the
                // protocol code that descriptor resolves to.
                bands = ToBand(code, technology.Descriptor);
            }
            return bands;
        }

        /// <summary>
        /// Follows the same contract one level down: a null descriptor yields null, and otherwise
        /// its protocol code picks the reverse switch.
        /// </summary>
        internal static BandCollection ToBand(RFDeviceBandCode code, TechnologyDescriptor technologyDescriptor)
        {
            BandCollection bands = null;
            if (technologyDescriptor != null)
            {
                // Lte and TdLte land in the same LTE switch, so either value gives the same
                // result.
                bands = ToBand(code, technologyDescriptor.ToProtocolCode());
            }
            return bands;
        }

        /// <summary>
        /// Never returns null, because every protocol gets a fresh collection, possibly empty.
        /// Example: the code AmericanPcs gives [Gsm.Band1900] with Gsm, [CdmaOne.AmericanPcs] with
        /// Is95, and [Lte.Band2] with Lte.
        /// </summary>
        internal static BandCollection ToBand(RFDeviceBandCode code, ProtocolCode protocolCode)
        {
            BandCollection bands;
            switch (protocolCode)
            {
                case ProtocolCode.Gsm:
                    bands = ToGsmBandCollection(code);
                    break;
                case ProtocolCode.Wcdma:
                    bands = ToWcdmaBandCollection(code);
                    break;
                case ProtocolCode.TdScdma:
                    bands = ToTdScdmaCollection(code);
                    break;
                case ProtocolCode.Is2000:
                    bands = ToCdma2000BandCollection(code);
                    break;
                case ProtocolCode.Is856:
                    bands = ToEvDoBandCollection(code);
                    break;
                case ProtocolCode.Lte:
                case ProtocolCode.TdLte:
                    bands = ToLteBandCollection(code);
                    break;
                case ProtocolCode.Wimax:
                    // No Wimax code table exists here, so Wimax always yields an empty collection,
                    // as do unrecognised protocols in the default branch.
                    bands = new BandCollection();
                    break;
                case ProtocolCode.Is95:
                    bands = ToCdmaOneBandCollection(code);
                    break;
                default:
                    bands = new BandCollection();
                    break;
            }

            return bands;
        }

        // Note: Obsolete for bands with both a Uplink and Downlink identities.
        // Note: Obsolete for LTE! PctApiWrapper, see BandConverter:ToPct().
        internal static RFDeviceBandCode ToRfDeviceBandCodeUplink(this BandDescriptor descriptor)
        {
            RFDeviceBandCode rfDeviceBandCode;

            // One table serves GSM, WCDMA and LTE because it is keyed by descriptor identity
            // alone. There is no null check, so the descriptor must not be null. Identities
            // missing from it return NotInstalled, such as LTE Band29, Bands 33 to 44, and every
            // CDMA and EV-DO band. Example: Wcdma.IdentityBandII gives ReverseAmericanPcs, which
            // the WCDMA reverse switch maps back to Wcdma.BandII.
            if (!RfDeviceBandCodeUplinkLookup.TryGetValue(descriptor.Identity, out rfDeviceBandCode))
            {
                // TryGetValue leaves the out value at the enum's default on a miss, so this
                // assignment is what makes a miss come back as NotInstalled.
                rfDeviceBandCode = RFDeviceBandCode.NotInstalled;
            }
            return rfDeviceBandCode;
        }

        // Bug #18125: Kludge for CMAS EM250 that recoginizes RfConfig bands only. Only override code. 
        // Make obsolete but needs code analysis to validate CMAS lookups.
        internal static BandCollection ToDownlinkBands(this BandCollection bands)
        {
            // Builds a new collection and leaves the input untouched. Kept bands stay in input
            // order.
            var downlinkBands = new BandCollection();
            foreach (var band in bands)
            {
                // Each band is classified through the downlink conversion and its technology's
                // table. A band whose identity is missing from that table gets NotInstalled and is
                // kept.
                RFDeviceBandCode code = band.ToRfDeviceBandCode();
                // Only these five Rev US700 codes cause a band to be dropped. Every other code,
                // including NotInstalled, passes through to the result.
                if (code == RFDeviceBandCode.RevUS700UpperCD ||
                    code == RFDeviceBandCode.RevUS700UpperC ||
                    code == RFDeviceBandCode.RevUS700UpperDPublicSafety ||
                    code == RFDeviceBandCode.RevUS700LowerABC ||
                    code == RFDeviceBandCode.RevUS700LowerBC)
                {
                    continue;
                }
                downlinkBands.Add(band);
            }
            return downlinkBands;
        }

        #endregion

        #region Private Methods

        private static BandCollection ToGsmBandCollection(RFDeviceBandCode code)
        {
            // Each reverse switch starts from an empty collection and returns it unchanged when
            // the code has no case. A code from another family, such as EutraBand38 here,
            // therefore gives an empty result instead of an error.
            var bands = new BandCollection();
            switch (code)
            {
                // Forward and Rev codes share one case, so data loaded with either the uplink or
                // the downlink code resolves to the same GSM band.
                case RFDeviceBandCode.AmericanCellular:
                case RFDeviceBandCode.ReverseAmericanCellular:
                    {
                        bands.Add(Gsm.Band850);
                        break;
                    }
                case RFDeviceBandCode.MHz1800:
                case RFDeviceBandCode.RevMHz1800:
                    {
                        bands.Add(Gsm.Band1800);
                        break;
                    }
                case RFDeviceBandCode.AmericanPcs:
                case RFDeviceBandCode.ReverseAmericanPcs:
                    {
                        bands.Add(Gsm.Band1900);
                        break;
                    }
                // P900 has no case of its own, so European900 always resolves to E900, even though
                // both the E900 and P900 descriptors convert to European900.
                case RFDeviceBandCode.European900:
                case RFDeviceBandCode.RevEuropean900:
                    {
                        bands.Add(Gsm.BandE900);
                        break;
                    }
                // The GSM lookup table lists no R900 identity, so this case is reached only by
                // codes arriving from outside this class's forward conversion.
                case RFDeviceBandCode.GsmR900:
                case RFDeviceBandCode.RevGsmR900:
                    {
                        bands.Add(Gsm.BandR900);
                        break;
                    }
            }

            return bands;
        }

        private static BandCollection ToWcdmaBandCollection(RFDeviceBandCode code)
        {
            // As with GSM, each WCDMA case accepts a downlink code and its uplink twin. For
            // example, MHz1700JapanUL, which the uplink table gives for Band IX, comes back here
            // as Wcdma.BandIX.
            var bands = new BandCollection();
            switch (code)
            {
                // MHz1800 is shared with GSM and LTE. Only the protocol chosen in ToBand decides
                // whether it means Wcdma.BandIII, Gsm.Band1800 or Lte.Band3.
                case RFDeviceBandCode.MHz1800:
                case RFDeviceBandCode.RevMHz1800:
                    {
                        bands.Add(Wcdma.BandIII);
                        break;
                    }

                case RFDeviceBandCode.Aws2100:
                case RFDeviceBandCode.RevAws2100:
                    {
                        bands.Add(Wcdma.BandIV);
                        break;
                    }

                case RFDeviceBandCode.AmericanCellular:
                case RFDeviceBandCode.ReverseAmericanCellular:
                    {
                        bands.Add(Wcdma.BandV);
                        break;
                    }
                case RFDeviceBandCode.AmericanPcs:
                case RFDeviceBandCode.ReverseAmericanPcs:
                    {
                        bands.Add(Wcdma.BandII);
                        break;
                    }

                case RFDeviceBandCode.Imt2000:
                case RFDeviceBandCode.ReverseImt2000:
                    {
                        bands.Add(Wcdma.BandI);
                        break;
                    }

                case RFDeviceBandCode.European900:
                case RFDeviceBandCode.RevEuropean900:
                    {
                        bands.Add(Wcdma.BandVIII);
                        break;
                    }

                case RFDeviceBandCode.MHz1700JapanDL:
                case RFDeviceBandCode.MHz1700JapanUL:
                    {
                        bands.Add(Wcdma.BandIX);
                        break;
                    }

                case RFDeviceBandCode.MHz1500Band11:
                case RFDeviceBandCode.RevMHz1500Band11:
                    {
                        bands.Add(Wcdma.BandXI);
                        break;
                    }
            }

            return bands;
        }

        private static BandCollection ToCdmaOneBandCollection(RFDeviceBandCode code)
        {
            // cdmaOne accepts downlink codes only. Rev codes such as ReverseAmericanPcs have no
            // case and give an empty collection, which is consistent with the uplink table holding
            // no cdmaOne identities.
            var bands = new BandCollection();
            switch (code)
            {
                case RFDeviceBandCode.AmericanCellular:
                    {
                        bands.Add(CdmaOne.AmericanCellular);
                        break;
                    }
                case RFDeviceBandCode.AmericanPcs:
                    {
                        bands.Add(CdmaOne.AmericanPcs);
                        break;
                    }
                case RFDeviceBandCode.Aws2100:
                    {
                        bands.Add(CdmaOne.Aws2100);
                        break;
                    }
                // Here ExtUsBand5 and LowerExt850DL mean cdmaOne's extended PCS and SMR 800 bands,
                // while the LTE switch maps the same codes to Band25 and Band27.
                case RFDeviceBandCode.ExtUsBand5:
                    {
                        bands.Add(CdmaOne.ExtendedAmericanPcs);
                        break;
                    }
                case RFDeviceBandCode.LowerExt850DL:
                    {
                        bands.Add(CdmaOne.ExtendedSmr800);
                        break;
                    }
                case RFDeviceBandCode.MHz450:
                    {
                        bands.Add(CdmaOne.MHz450);
                        break;
                    }
                case RFDeviceBandCode.MHz1600LBandDL:
                    {
                        bands.Add(CdmaOne.MHz1600);
                        break;
                    }
                case RFDeviceBandCode.Japanese800BC0:
                    {
                        bands.Add(CdmaOne.Japanese800BC0);
                        break;
                    }
                case RFDeviceBandCode.Japanese800BC3:
                    {
                        bands.Add(CdmaOne.Japanese800BC3);
                        break;
                    }
                case RFDeviceBandCode.Imt2000:
                    {
                        bands.Add(CdmaOne.Imt2000);
                        break;
                    }
            }

            return bands;
        }

        private static BandCollection ToCdma2000BandCollection(RFDeviceBandCode code)
        {
            // Mirrors the cdmaOne switch case for case but returns the CDMA2000 band objects. For
            // round trips to hold, each case must match an entry in the CDMA2000 lookup table.
            var bands = new BandCollection();
            switch (code)
            {
                case RFDeviceBandCode.AmericanCellular:
                    {
                        bands.Add(Cdma2000.AmericanCellular);
                        break;
                    }
                case RFDeviceBandCode.AmericanPcs:
                    {
                        bands.Add(Cdma2000.AmericanPcs);
                        break;
                    }
                case RFDeviceBandCode.Aws2100:
                    {
                        bands.Add(Cdma2000.Aws2100);
                        break;
                    }
                case RFDeviceBandCode.ExtUsBand5:
                    {
                        bands.Add(Cdma2000.ExtendedAmericanPcs);
                        break;
                    }
                case RFDeviceBandCode.LowerExt850DL:
                    {
                        bands.Add(Cdma2000.ExtendedSmr800);
                        break;
                    }
                case RFDeviceBandCode.MHz450:
                    {
                        bands.Add(Cdma2000.MHz450);
                        break;
                    }
                case RFDeviceBandCode.MHz1600LBandDL:
                    {
                        bands.Add(Cdma2000.MHz1600);
                        break;
                    }
                case RFDeviceBandCode.Japanese800BC0:
                    {
                        bands.Add(Cdma2000.Japanese800BC0);
                        break;
                    }
                case RFDeviceBandCode.Japanese800BC3:
                    {
                        bands.Add(Cdma2000.Japanese800BC3);
                        break;
                    }
                case RFDeviceBandCode.Imt2000:
                    {
                        bands.Add(Cdma2000.Imt2000);
                        break;
                    }
            }

            return bands;
        }

        private static BandCollection ToEvDoBandCollection(RFDeviceBandCode code)
        {
            // EV-DO handles only the seven codes its lookup table produces. The Japanese 800 and
            // Imt2000 codes, which cdmaOne and CDMA2000 accept, yield an empty collection here.
            var bands = new BandCollection();

            switch (code)
            {
                case RFDeviceBandCode.AmericanCellular:
                    {
                        bands.Add(EvDo.AmericanCellular);
                        break;
                    }
                case RFDeviceBandCode.AmericanPcs:
                    {
                        bands.Add(EvDo.AmericanPcs);
                        break;
                    }
                case RFDeviceBandCode.Aws2100:
                    {
                        bands.Add(EvDo.Aws2100);
                        break;
                    }
                case RFDeviceBandCode.ExtUsBand5:
                    {
                        bands.Add(EvDo.ExtendedAmericanPcs);
                        break;
                    }
                case RFDeviceBandCode.LowerExt850DL:
                    {
                        bands.Add(EvDo.ExtendedSmr800);
                        break;
                    }
                case RFDeviceBandCode.MHz450:
                    {
                        bands.Add(EvDo.MHz450);
                        break;
                    }
                case RFDeviceBandCode.MHz1600LBandDL:
                    {
                        bands.Add(EvDo.MHz1600);
                        break;
                    }
            }

            return bands;
        }

        private static BandCollection ToLteBandCollection(RFDeviceBandCode code)
        {
            // Serves both Lte and TdLte. Most cases pair a downlink code with its uplink code, so
            // either direction of a paired band lands on the same LTE band. The TDD Bands 33 to 44
            // and Band29 have a single code each.
            var bands = new BandCollection();
            switch (code)
            {
                // Example: Lte.Band1 converts forward to Imt2000 and through the uplink table to
                // ReverseImt2000, and both come back here as Lte.Band1.
                case RFDeviceBandCode.Imt2000:
                case RFDeviceBandCode.ReverseImt2000:
                    {
                        bands.Add(Lte.Band1);
                        break;
                    }
                case RFDeviceBandCode.AmericanPcs:
                case RFDeviceBandCode.ReverseAmericanPcs:
                    {
                        bands.Add(Lte.Band2);
                        break;
                    }
                    // Bug #17414 - Deprecate.
                case RFDeviceBandCode.MHz1800:
                case RFDeviceBandCode.RevMHz1800:
                    {
                        bands.Add(Lte.Band3);
                        break;
                    }
                case RFDeviceBandCode.Aws2100:
                case RFDeviceBandCode.RevAws2100:
                    {
                        bands.Add(Lte.Band4);
                        break;
                    }
                case RFDeviceBandCode.AmericanCellular:
                case RFDeviceBandCode.ReverseAmericanCellular:
                    {
                        bands.Add(Lte.Band5);
                        break;
                    }
                    // Bug #18096 - Deprecate. 
                    // Do not use. Both EutraDLBand6 and EutraULBand6 are
                    // mapped to Band6. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.EutraDLBand6:
                // Example: the LTE table gives EutraDLBand6 for Band6 and the uplink table gives
                // EutraULBand6, and either code lands here on Lte.Band6.
                case RFDeviceBandCode.EutraULBand6:
                    {
                        bands.Add(Lte.Band6);
                        break;
                    }
                case RFDeviceBandCode.ExtImt2000:
                case RFDeviceBandCode.RevExtImt2000:
                    {
                        bands.Add(Lte.Band7);
                        break;
                    }
                case RFDeviceBandCode.European900:
                case RFDeviceBandCode.RevEuropean900:
                    {
                        bands.Add(Lte.Band8);
                        break;
                    }
                // Bug #18098 - Deprecate.
                // Do not use. Both MHz1700JapanUL and MHz1700JapanDL are
                // mapped to Band9. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.MHz1700JapanDL:
                case RFDeviceBandCode.MHz1700JapanUL:
                    {
                        bands.Add(Lte.Band9);
                        break;
                    }
                // Bug #18098 - Deprecate.
                // Do not use. Both EutraBand10UL and EutraBand10DL are
                // mapped to Band10. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.EutraBand10DL:
                case RFDeviceBandCode.EutraBand10UL:
                    {
                        bands.Add(Lte.Band10);
                        break;
                    }
                // Bug #17414 - Deprecate.
                case RFDeviceBandCode.MHz1500Band11:
                case RFDeviceBandCode.RevMHz1500Band11:
                    {
                        bands.Add(Lte.Band11);
                        break;
                    }
                // Bug #18098 - Deprecate.
                // Do not use. Both EutraDLBand18 and EutraULBand18 are
                // mapped to Band18. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.EutraDLBand18:
                case RFDeviceBandCode.EutraULBand18:
                    {
                        bands.Add(Lte.Band18);
                        break;
                    }
                // Bug #18098 - Deprecate.
                // Do not use. Both EutraDLBand19 and EutraULBand19 are
                // mapped to Band19. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.EutraULBand19:
                case RFDeviceBandCode.EutraDLBand19:
                    {
                        bands.Add(Lte.Band19);
                        break;
                    }
                // Bug #18098 - Deprecate.
                // Do not use. Both EutraDLBand20 and EutraULBand20 are
                // mapped to Band20. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.EutraDLBand20:
                case RFDeviceBandCode.EutraULBand20:
                    {
                        bands.Add(Lte.Band20);
                        break;
                    }
                case RFDeviceBandCode.ExtMHz1500Band21:
                case RFDeviceBandCode.RevExtMHz1500Band21:
                    {
                        bands.Add(Lte.Band21);
                        break;
                    }
                // Bug #18096 - Deprecate EutraBand22DL
                // Do not use. Both EutraBand22DL and EutraBand22UL are
                // mapped to Band22. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.EutraBand22UL:
                case RFDeviceBandCode.EutraBand22DL:
                    {
                        bands.Add(Lte.Band22);
                        break;
                    }
                // Bug #18096 - Deprecate EutraBand23DL
                // Do not use. Both EutraBand23DL and EutraBand23UL are
                // mapped to Band23. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.EutraBand23DL:
                case RFDeviceBandCode.EutraBand23UL:
                    {
                        bands.Add(Lte.Band23);
                        break;
                    }
                // Bug #18098 - Deprecate.
                // Do not use. Both MHz1600LBandUL and MHz1600LBandDL are
                // mapped to Band24. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.MHz1600LBandDL:
                case RFDeviceBandCode.MHz1600LBandUL:
                    {
                        bands.Add(Lte.Band24);
                        break;
                    }
                // Bug #18125 - Deprecate.
                // Do not use. Both ExtUsBand5 and RevExtUsBand5 are
                // mapped to Band25. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.RevExtUsBand5:
                // RevExtUsBand5 is what the uplink table produces for LTE Band25. ExtUsBand5 is
                // also the code for the CDMA extended PCS bands, so without the LTE protocol this
                // code would not identify Band25.
                case RFDeviceBandCode.ExtUsBand5:
                    {
                        bands.Add(Lte.Band25);
                        break;
                    }
                // Bug #18125 - Deprecate.
                // Do not use. Both UpperExt850DL and UpperExt850UL are
                // mapped to Band26. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.UpperExt850DL:
                case RFDeviceBandCode.UpperExt850UL:
                    {
                        bands.Add(Lte.Band26);
                        break;
                    }
                // Bug #18125 - Deprecate.
                // Do not use. Both LowerExt850UL and LowerExt850DL are
                // mapped to Band27. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.LowerExt850UL:
                // LowerExt850DL is produced both by the LTE table for Band27 and by the CDMA and
                // EV-DO ExtendedSmr800 entries. Only the protocol routes it here.
                case RFDeviceBandCode.LowerExt850DL:
                    {
                        bands.Add(Lte.Band27);
                        break;
                    }
                // Bug #18125 - Deprecate.
                // Do not use. Both MHz700DigitalDividendUL and MHz700DigitalDividendDL are
                // mapped to Band28. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.MHz700DigitalDividendUL:
                case RFDeviceBandCode.MHz700DigitalDividendDL:
                    {
                        bands.Add(Lte.Band28);
                        break;
                    }
                case RFDeviceBandCode.EutraBand29:
                    {
                        bands.Add(Lte.Band29);
                        break;
                    }
                // Bug #18104 - Deprecate.
                // Do not use. Both EutraBand30UL and EutraBand30DL are
                // mapped to Band30. Rf Configuration Engine determines DL.
                case RFDeviceBandCode.EutraBand30DL:
                case RFDeviceBandCode.EutraBand30UL:
                    {
                        bands.Add(Lte.Band30);
                        break;
                    }

                case RFDeviceBandCode.EutraBand33:
                    {
                        bands.Add(Lte.Band33);
                        break;
                    }
                case RFDeviceBandCode.EutraBand34:
                    {
                        bands.Add(Lte.Band34);
                        break;
                    }
                case RFDeviceBandCode.EutraBand35:
                    {
                        bands.Add(Lte.Band35);
                        break;
                    }
                case RFDeviceBandCode.EutraBand36:
                    {
                        bands.Add(Lte.Band36);
                        break;
                    }
                case RFDeviceBandCode.EutraBand37:
                    {
                        bands.Add(Lte.Band37);
                        break;
                    }
                // Bug #17414 - Deprecate.
                case RFDeviceBandCode.EutraBand38:
                    {
                        bands.Add(Lte.Band38);
                        break;
                    }
                case RFDeviceBandCode.EutraBand39:
                    {
                        bands.Add(Lte.Band39);
                        break;
                    }
                case RFDeviceBandCode.EutraBand40:
                    {
                        bands.Add(Lte.Band40);
                        break;
                    }
                // Bug #17414
                case RFDeviceBandCode.EutraBand41:
                // Band41 is the only band reached from three codes: the whole-band code and both
                // part codes all yield Lte.Band41, while the forward table only ever produces
                // EutraBand41.
                case RFDeviceBandCode.EutraBand41LowerPart:
                case RFDeviceBandCode.EutraBand41UpperPart:
                    {
                        bands.Add(Lte.Band41);
                        break;
                    }
                case RFDeviceBandCode.EutraBand42:
                    {
                        bands.Add(Lte.Band42);
                        break;
                    }
                case RFDeviceBandCode.EutraBand43:
                    {
                        bands.Add(Lte.Band43);
                        break;
                    }
                case RFDeviceBandCode.EutraBand44:
                    {
                        bands.Add(Lte.Band44);
                        break;
                    }

                // Bug #14106 lowercase UC - do not use US700UpperCDSub1, US700UpperCDSub2 without deep investigation
                case RFDeviceBandCode.US700UpperCD:
                // This is the only case in any switch that yields two bands. US700UpperCD, reached
                // from either sub-band identity, expands to Sub1 and then Sub2, so callers cannot
                // assume a single-element result.
                case RFDeviceBandCode.RevUS700UpperCD:
                    {
                        bands.Add(Lte.US700UpperCDSub1);
                        bands.Add(Lte.US700UpperCDSub2);
                        break;
                    }
                // Bug ??? lowercase UC - do not use US700UpperC and US700LowerABC without deep investigation
                case RFDeviceBandCode.US700UpperC:
                case RFDeviceBandCode.RevUS700UpperC:
                    {
                        bands.Add(Lte.US700UpperC);
                        break;
                    }
                case RFDeviceBandCode.US700UpperDPublicSafety:
                case RFDeviceBandCode.RevUS700UpperDPublicSafety:
                    {
                        bands.Add(Lte.US700UpperDPublicSafety);
                        break;
                    }
                case RFDeviceBandCode.US700LowerABC:
                case RFDeviceBandCode.RevUS700LowerABC:
                    {
                        bands.Add(Lte.US700LowerABC);
                        break;
                    }
                case RFDeviceBandCode.US700LowerBC:
                case RFDeviceBandCode.RevUS700LowerBC:
                    {
                        bands.Add(Lte.US700LowerBC);
                        break;
                    }
            }

            // An unlisted code, such as NotInstalled or Chinese2000, leaves the collection empty.
            return bands;
        }

        private static BandCollection ToTdScdmaCollection(RFDeviceBandCode code)
        {
            var bands = new BandCollection();
            // TD-SCDMA has a single band in both directions. Any other code, including
            // NotInstalled, returns an empty collection.
            if (code == RFDeviceBandCode.Chinese2000)
            {
                bands.Add(TdScdma.Chinese2000);
            }

            return bands;
        }

        /// <summary>
        /// Like the other per-protocol lookups, this reads descriptor.Identity directly. The
        /// descriptor conversion calls it only after its own null test.
        /// </summary>
        private static RFDeviceBandCode ToRfDeviceBandCodeGsm(this BandDescriptor descriptor)
        {
            RFDeviceBandCode rfDeviceBandCode;

            // A miss leaves the out value at the enum's default, so the assignment below is what
            // turns it into NotInstalled.
            if (!RfDeviceBandCodeGsmLookup.TryGetValue(descriptor.Identity, out rfDeviceBandCode))
            {
                rfDeviceBandCode = RFDeviceBandCode.NotInstalled;
            }

            return rfDeviceBandCode;
        }

        private static RFDeviceBandCode ToRfDeviceBandCodeWcdma(this BandDescriptor descriptor)
        {
            RFDeviceBandCode rfDeviceBandCode;

            if (!RfDeviceBandCodeWcdma.TryGetValue(descriptor.Identity, out rfDeviceBandCode))
            {
                rfDeviceBandCode = RFDeviceBandCode.NotInstalled;
            }

            return rfDeviceBandCode;
        }

        private static RFDeviceBandCode ToRfDeviceBandCodeCdmaOne(this BandDescriptor descriptor)
        {
            RFDeviceBandCode rfDeviceBandCode;
            // Reached for the Is95 protocol. A miss falls back to NotInstalled in the same way as
            // the other tables.
            if (!RfDeviceBandCodeCdmaOneLookup.TryGetValue(descriptor.Identity, out rfDeviceBandCode))
            {
                rfDeviceBandCode = RFDeviceBandCode.NotInstalled;
            }
            return rfDeviceBandCode;
        }

        private static RFDeviceBandCode ToRfDeviceBandCodeCdma2000(this BandDescriptor descriptor)
        {
            RFDeviceBandCode rfDeviceBandCode;
            // Reached for the Is2000 protocol; its table and the cdmaOne table produce the same
            // set of codes.
            if (!RfDeviceBandCodeCdma2000Lookup.TryGetValue(descriptor.Identity, out rfDeviceBandCode))
            {
                rfDeviceBandCode = RFDeviceBandCode.NotInstalled;
            }

            return rfDeviceBandCode;
        }

        private static RFDeviceBandCode ToRfDeviceBandCodeEvDo(this BandDescriptor descriptor)
        {
            RFDeviceBandCode rfDeviceBandCode;

            // Reached for the Is856 protocol; identities outside its seven entries give
            // NotInstalled.
            if (!RfDeviceBandCodeEvDo.TryGetValue(descriptor.Identity, out rfDeviceBandCode))
            {
                rfDeviceBandCode = RFDeviceBandCode.NotInstalled;
            }

            return rfDeviceBandCode;
        }

        private static RFDeviceBandCode ToRfDeviceBandCodeLte(this BandDescriptor descriptor)
        {
            RFDeviceBandCode rfDeviceBandCode;

            // A descriptor from another technology would simply miss here. The protocol dispatch
            // in the public conversion is what keeps each descriptor in its own table.
            if (!RfDeviceBandCodeLteLookup.TryGetValue(descriptor.Identity, out rfDeviceBandCode))
            {
                rfDeviceBandCode = RFDeviceBandCode.NotInstalled;
            }

            return rfDeviceBandCode;
        }

        /// <summary>
        /// TD-SCDMA uses a direct comparison instead of a table because only one identity is
        /// mapped.
        /// </summary>
        private static RFDeviceBandCode ToRfDeviceBandCodeTdScdma(this BandDescriptor descriptor)
        {
            var rfDeviceBandCode = RFDeviceBandCode.NotInstalled;

            // Every identity other than Chinese2000 leaves the NotInstalled default in place.
            if (descriptor.Identity == TdScdma.IdentityChinese2000)
            {
                rfDeviceBandCode = RFDeviceBandCode.Chinese2000;
            }

            return rfDeviceBandCode;
        }

        #endregion
    }
}
