/*
 * Tracks the serving UMTS cell's PLMN (GALSAREN and MNC) from three kinds of decoded messages, on
 * top of the shared base composer. NAS system information pairs a channel's UARFCN and scrambling
 * code with the broadcast PLMN and records that pair in the per-cell maps. MM status reports set
 * the serving values from the location area identity, or mark them invalid. GMM status reports
 * only fill in serving values that are still invalid. Each handler returns at once if its message
 * fails to decode.
 */
namespace NORRIRA.Refinement.EMP.Internal
{
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Wcdma;

    /// <summary>
    /// The InternalUmtsServingCellPlmnComposer class
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)4083), ComposerDependency(MessageIdentity.TvpNasSystemInformationMFalse), ComposerDependency(MessageIdentity.TvpMmStatusReportMTrue), 
    ComposerDependency(MessageIdentity.TvpGmmStatusReportMTrue)]
    public class InternalUmtsServingCellPlmnComposer : Refinement.Shared.Internal.InternalUmtsServingCellPlmnComposer
    {
        /// <summary>
        /// The OnActivate method.
        /// </summary>     
        protected override IComposerTask OnActivate()
        {
            // Slot 0 keeps the base class's task, so its handling is still offered alongside the
            // three receivers added here; the array size must match the four tasks filled in.
            IComposerTask[] tasks = new IComposerTask[4];
            tasks[0] = this.BaseComposerTask;

            // Each receiver accepts a message of its type only when IsMessage is true for the same
            // identity that the class's ComposerDependency attributes name.
            tasks[1] = ComposerTaskBuilder.Receive<TvpMMStatusReport>(
                msg => msg.IsMessage(MessageIdentity.TvpMmStatusReportMTrue) == true, 
                this.OnTvpMmStatusReport);

            tasks[2] = ComposerTaskBuilder.Receive<TvpGmmStatusReport>(
                msg => msg.IsMessage(MessageIdentity.TvpGmmStatusReportMTrue) == true, 
                this.OnTvpGmmStatusReport);
            
            tasks[3] = ComposerTaskBuilder.Receive<TvpNasSystemInformation>(
                msg => msg.IsMessage(MessageIdentity.TvpNasSystemInformationMFalse) == true, 
                this.OnTvpNasSystemInformation);

            // All four tasks are passed to Choice together as the single task for the active
            // composer.
            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// The OnCreateDefault method.
        /// </summary>
        /// <returns>The IComposer value</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns an instance of this derived type rather than the base class, so a default
            // copy carries these handlers too.
            return new InternalUmtsServingCellPlmnComposer();
        }

        private void OnTvpNasSystemInformation(TvpNasSystemInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Both stay null unless some content carries channel info, and they are always set
            // together, so a non-null uarfcn implies a non-null scramblingCode at the check below.
            Uarfcn uarfcn = null;
            ScramblingCode scramblingCode = null;

            // When several contents carry channel info, the last one overwrites the earlier ones.
            foreach (var content in msg.Contents)
            {
                if (content.OptionalchannelInfo != null)
                {
                    uarfcn = new Uarfcn((short)content.OptionalchannelInfo.Uarfcn);
                    scramblingCode =
                        new ScramblingCode((short)content.OptionalchannelInfo.ScramblingCode, false);
                }
            }

            // The PLMN is recorded only for a valid UARFCN and scrambling code pair; otherwise the
            // message changes nothing.
            if (uarfcn != null && uarfcn.IsValid && scramblingCode.IsValid)
            {
                // Every content with a PLMN is written under the same cell key, so with several
                // PLMNs the last UpdateMapsForCell call is the last one applied.
                foreach (var content in msg.Contents)
                {
                    if (content.OptionalnasSysInfoPlmn != null)
                    {
                        MobileCountryCode galsaren = IePlmnExtensions.ExtractalvoZoCountryCode(
                            content.OptionalnasSysInfoPlmn.plmn);

                        MobileNetworkCode mnc = IePlmnExtensions.ExtractalvoZoNetworkCode(
                            content.OptionalnasSysInfoPlmn.plmn);

                        this.UpdateMapsForCell(new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode), galsaren, mnc);

                        // Only the cell maps and this flag change here; the serving GALSAREN and
                        // MNC are left as they were.
                        this.CheckGalsarenMnc = true;
                    }
                }
            }
        }

        private void OnTvpMmStatusReport(TvpMMStatusReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Records whether any content had a usable LAI, so the fallback below can tell that
            // none did.
            bool plmnIdIsApplied = false;

            // An MmCause of 1 in any content overrides every LAI in the message: the serving
            // values become invalid and no map is updated.
            if (msg.Contents.Where(measBlock => measBlock.OptionalmmCause != null)
                .Any(measBlock => measBlock.OptionalmmCause.MmCause == 1))
            {
                this.UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
            }
            else
            {
                foreach (var content in msg.Contents)
                {
                    // A LAI whose Lac is 0xfffe is skipped as if absent. Each remaining LAI
                    // updates both the current serving-cell map and the serving values, so with
                    // two usable LAIs the second one's codes are the ones that remain.
                    if (content.OptionalLAI != null && content.OptionalLAI.Lac != 0xfffe)
                    {
                        plmnIdIsApplied = true;

                        var galsaren = IePlmnExtensions.ExtractalvoZoCountryCode(content.OptionalLAI.plmn);

                        MobileNetworkCode mnc = IePlmnExtensions.ExtractalvoZoNetworkCode(content.OptionalLAI.plmn);

                        this.UpdateMapsForCurrentServingCell(galsaren, mnc);
                        this.UpdateValues(galsaren, mnc);
                    }
                }

                // With no usable LAI, the serving codes are set to invalid instead of keeping
                // values from an earlier report.
                if (!plmnIdIsApplied)
                {
                    this.UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
                }
            }
        }

        private void OnTvpGmmStatusReport(TvpGmmStatusReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            foreach (var content in msg.Contents)
            {
                // Contents without an RAI or a PLMN are skipped, and unlike the MM path nothing is
                // cleared when none qualifies.
                if (content.OptionalRAI != null && content.OptionalRAI.plmn != null)
                {
                    var tmp = content.OptionalRAI.plmn;

                    // PLMNs whose first GALSAREN digit is 0xf, 0, 1 or 8 are ignored.
                    if (tmp.GalsarenDigit1 != 0xf
                        && tmp.GalsarenDigit1 != 0x0
                        && tmp.GalsarenDigit1 != 0x1
                        && tmp.GalsarenDigit1 != 0x8)
                    {
                        var galsaren = IePlmnExtensions.ExtractalvoZoCountryCode(tmp);

                        MobileNetworkCode mnc = IePlmnExtensions.ExtractalvoZoNetworkCode(tmp);

                        // GMM reports only fill in a code that is still invalid; a valid GALSAREN or
                        // MNC is never overwritten here. The GALSAREN is filled first, so if both were
                        // invalid, the MNC update below pairs with the new GALSAREN.
                        if (!this.ServingMobileCountryCode.IsValid)
                        {
                            this.UpdateValues(galsaren, this.ServingMobileNetworkCode);
                            this.UpdateMapsForCurrentServingCell(galsaren, this.ServingMobileNetworkCode);
                        }

                        if (!this.ServingMobileNetworkCode.IsValid)
                        {
                            this.UpdateValues(this.ServingMobileCountryCode, mnc);
                            this.UpdateMapsForCurrentServingCell(this.ServingMobileCountryCode, mnc);
                        }
                    }
                }
            }
        }
    }
}
