/*
 * Extends the shared GSM cell identities composer with six EMP inputs, chosen alongside the base
 * task. Neighbor cell identity reports store identities per BA list index. Cell, RR cell and MM
 * status reports store serving-cell identity under the ServingBcchArfcn and ServingBsic values
 * held at that moment. Channel reports pass a serving ARFCN and BSIC to
 * UpdateServingCellFromPersistentData, and an MPH state of Busy clears the GSM serving cell
 * identity. Every message handler first requires a successful decode.
 */
namespace NORRIRA.Refinement.EMP
{
    using System;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.SonyEricssonEmp)]
    [ComposerDependency(MessageIdentity.TVP_MPHCell)]
    [ComposerDependency(MessageIdentity.TVP_MMStatusReport)]
    [ComposerDependency(MessageIdentity.TVP_MPHChannelReport)]
    [ComposerDependency(MessageIdentity.TVP_MPHNeighborCellIdentityReport)]
    [ComposerDependency(MessageIdentity.TVP_RRCellReport)]
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    public class InternalGsmCellIdentitiesComposer : NORRIRA.Refinement.Shared.InternalGsmCellIdentitiesComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphNeighborCellIdentityReport>(msg => msg.IsMessage(MessageIdentity.TVP_MPHNeighborCellIdentityReport), this.OnTvpMphNeighborCellIdentityReport),
                ComposerTaskBuilder.Receive<TvpMphCell>(msg => msg.IsMessage(MessageIdentity.TVP_MPHCell), this.OnTvpMphCellReport),
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TVP_MPHChannelReport), this.OnTvpMphChannelReport),
                ComposerTaskBuilder.Receive<TvpRRCellReport>(msg => msg.IsMessage(MessageIdentity.TVP_RRCellReport), this.OnTvpRrCellReport),
                ComposerTaskBuilder.Receive<TvpMMStatusReport>(msg => msg.IsMessage(MessageIdentity.TVP_MMStatusReport), this.OnTvpMmStatusReport),
                ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState), this.OnTvpMphState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalGsmCellIdentitiesComposer();
        }

        private void OnTvpMphNeighborCellIdentityReport(TvpMphNeighborCellIdentityReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Each identity entry is handled on its own, and a skipped entry does not stop the
            // rest.
            foreach (var cellIdentity in msg.CellIdentitysData)
            {
                var baListIndex = cellIdentity.BAListIndex;

                // The index must lie inside both neighbor lists; for example, with three ARFCNs
                // and three BSICs, index 3 is skipped rather than stored.
                if (NeighborBcchArfcn.Count <= baListIndex || NeighborBsic.Count <= baListIndex)
                {
                    continue;
                }

                var galsaren = cellIdentity.Lai.plmn.ExtractalvoZoCountryCode();
                var mnc = cellIdentity.Lai.plmn.ExtractalvoZoNetworkCode();
                var lac = new LocationAreaCode((int)cellIdentity.Lai.Lac);
                // The cell identity is optional here and stays null when either the RA_COL_INC
                // block or its cell identity is absent, while country, network and LAC are always
                // taken from the LAI.
                var ci = cellIdentity.OptionalRA_COL_INC == null || cellIdentity.OptionalRA_COL_INC.OptionalcellIdentity == null
                    ? null
                    : new GsmCellIdentity((int)cellIdentity.OptionalRA_COL_INC.OptionalcellIdentity.value);

                // Neighbor entries go through the index-keyed overload with no routing area code
                // and false as the last argument, unlike the serving-cell calls, which pass true.
                this.UpdatePersistentCellData((int)baListIndex, galsaren, mnc, lac, null, ci, false);
            }
        }

        private void OnTvpMphCellReport(TvpMphCell msg)
        {
            // A report without PRIBENIA info is dropped before any field is read.
            if (!msg.TryDecodeMessage() || msg.OptionalCellPRIBENIAInfo == null)
            {
                return;
            }

            var cell = msg.OptionalCellPRIBENIAInfo.OptionalCell;

            // The PRIBENIA info may be present without a cell. Nothing is stored then, not even a
            // partial identity.
            if (msg.OptionalCellPRIBENIAInfo.OptionalCell == null)
            {
                return;
            }

            NORRIRA.Business.MobileCountryCode galsaren = cell.Lai.plmn.ExtractalvoZoCountryCode();
            NORRIRA.Business.MobileNetworkCode mnc = cell.Lai.plmn.ExtractalvoZoNetworkCode();
            NORRIRA.Business.LocationAreaCode lac = new LocationAreaCode((int)cell.Lai.Lac);

            NORRIRA.Business.RoutingAreaCode rac = null;
            if (cell.OptionalRAC != null)
            {
                rac = new RoutingAreaCode(cell.OptionalRAC.Value);
            }

            NORRIRA.Business.GsmCellIdentity gci = new GsmCellIdentity((int)cell.CellId.value);

            // Unlike the RR cell report, the routing area code here comes straight from the
            // optional RAC field and the cell identity is always set.
            this.UpdatePersistentCellData(this.ServingBcchArfcn, this.ServingBsic, galsaren, mnc, lac, rac, gci, true);
        }

        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalIDLE == null)
            {
                return;
            }

            // Only the low ten bits are kept as the ARFCN; for example, 0x0C05 & 0x03FF gives 5.
            GsmArfcn arfcn = new GsmArfcn((short)(msg.OptionalIDLE.BCCH_ARFCN.ARFCN & 0x03FF));
            GsmBsic bsic = new GsmBsic(msg.OptionalIDLE.BSIC.bsic);

            this.UpdateServingCellFromPersistentData(arfcn, bsic);
        }

        private void OnTvpMphState(TvpMphState ie)
        {
            // Invalid elements and states other than Busy leave the stored identity untouched.
            if (ie.IsValid() && ie.Value == TvpMphStateValue.Busy)
            {
                this.ClearGsmServingCellIdentity();
            }
        }

        private void OnTvpRrCellReport(TvpRRCellReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // RR cell reports are only used while the latest radio technology is present, valid
            // and GSM; otherwise the report is ignored even when it decodes.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology))
            {
                return;
            }

            if (this.LatestRadioTechnology.Value != NORRIRA.IdentityRepository.RadioTechnology.Gsm)
            {
                return;
            }

            // Each field stays null unless a section below sets it, and any remaining nulls are
            // passed on to UpdatePersistentCellData as they are.
            NORRIRA.Business.MobileCountryCode galsaren = null;
            NORRIRA.Business.MobileNetworkCode mnc = null;
            NORRIRA.Business.LocationAreaCode lac = null;
            NORRIRA.Business.RoutingAreaCode rac = null;
            NORRIRA.Business.GsmCellIdentity gci = null;

            if (msg.OptionalcS3Info != null && msg.OptionalcS3Info.OptionalDATA != null)
            {
                var s3Data = msg.OptionalcS3Info.OptionalDATA;
                galsaren = s3Data.Lai.plmn.ExtractalvoZoCountryCode();
                mnc = s3Data.Lai.plmn.ExtractalvoZoNetworkCode();
                lac = new LocationAreaCode((int)s3Data.Lai.Lac);
                gci = new GsmCellIdentity((int)s3Data.cellIdentity.value);
            }

            // When both S3 and S6 info are present, S6 runs second and its four values replace
            // those taken from S3.
            if (msg.OptionalcS6Info != null)
            {
                var s6Data = msg.OptionalcS6Info;

                galsaren = s6Data.MobileCountryCode;
                mnc = s6Data.MobileNetworkCode;
                lac = s6Data.LocationAreaCode;
                gci = s6Data.GsmCellIdentity;
            }

            // The layouts are checked in a fixed order and each present one overwrites rac, so if
            // several are present NEW_LAYOUT_13 wins, then 10, 9, 7 and OLD_LAYOUT last.
            if (msg.OptionalcS13Info != null)
            {
                var s13Data = msg.OptionalcS13Info;

                if (s13Data.OptionalOLD_LAYOUT != null)
                {
                    rac = new RoutingAreaCode(s13Data.OptionalOLD_LAYOUT.rac);
                }

                if (s13Data.OptionalNEW_LAYOUT_7 != null)
                {
                    rac = new RoutingAreaCode(s13Data.OptionalNEW_LAYOUT_7.rac);
                }

                if (s13Data.OptionalNEW_LAYOUT_9 != null)
                {
                    rac = new RoutingAreaCode(s13Data.OptionalNEW_LAYOUT_9.rac);
                }

                if (s13Data.OptionalNEW_LAYOUT_10 != null)
                {
                    rac = new RoutingAreaCode(s13Data.OptionalNEW_LAYOUT_10.rac);
                }

                if (s13Data.OptionalNEW_LAYOUT_13 != null)
                {
                    rac = new RoutingAreaCode(s13Data.OptionalNEW_LAYOUT_13.rac);
                }
            }

            this.UpdatePersistentCellData(this.ServingBcchArfcn, this.ServingBsic, galsaren, mnc, lac, rac, gci, true);
        }

        private void OnTvpMmStatusReport(TvpMMStatusReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (EvaluateMmState(msg))
            {
                var locationArea = ExtractLocationArea(msg);

                if (locationArea.IsValid)
                {
                    // Only the location area code is updated; country, network, routing area and
                    // cell identity are passed as null.
                    this.UpdatePersistentCellData(this.ServingBcchArfcn, this.ServingBsic, null, null, locationArea, null, null, true);
                }
            }
        }

        private static bool EvaluateMmState(TvpMMStatusReport msg)
        {
            bool mmExists = false;
            // Each element with an MM state overwrites the flag, so the last one decides, and no
            // such element yields false.
            foreach (TvpMMStatusReport.ContentsElement element in msg.Contents.Where(element => element.OptionalmmState != null))
            {
                mmExists = element.OptionalmmState.MmState == 0x01 || element.OptionalmmState.MmState == 0x14;
            }

            return mmExists;
        }

        private static LocationAreaCode ExtractLocationArea(TvpMMStatusReport msg)
        {
            int lacValue = 0;
            // Scans elements in order and returns the first in-range LAC; the starting 0 is never
            // returned by itself, since an empty or all-out-of-range list yields InvalidValue.
            foreach (var element in msg.Contents.Where(element => element.OptionalLAI != null))
            {
                lacValue = element.OptionalLAI.Lac;
                if (IsLocationAreaInValidRange(lacValue))
                {
                    return new LocationAreaCode(lacValue);
                }
            }

            return LocationAreaCode.InvalidValue;
        }

        private static bool IsLocationAreaInValidRange(int lacValue)
        {
            // The valid range is 0 to 65533, so 65534 and above fail, as do negatives.
            return lacValue >= 0 && lacValue < 65534;
        }
    }
}
