/*
 * Feeds the LTE serving PLMN country and network codes to the base composer from two sources. RRC
 * serving cell information supplies them from its version 2 or version 3 payload and forwards them
 * only when both codes are valid. The NAS EMM state supplies them from its PLMN unless the state
 * says no suitable cell is being served. Both handlers end in the same UpdateValues call.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
    /// <summary>
    /// Qualcomm source for the LTE serving PLMN. It reads GALSAREN/MNC from RRC serving cell information
    /// and from the NAS EMM state.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_LTE_RRC_ServingCellInformation)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_NAS_EMM_State)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class InternalEpsServingCellPlmnComposer : Shared.InternalEpsServingCellPlmnComposer
    {
        /// <inheritdoc/>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteRrcServingCellInformation>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_RrcServingCellInformation), OnQualcommLteRrcServingCellInformation),
                ComposerTaskBuilder.Receive<QualcommLteNasEmmState>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteNasEmmState), OnQualcommLteNasEmmState));
        }

        /// <inheritdoc/>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new InternalEpsServingCellPlmnComposer();
        }

        private void OnQualcommLteRrcServingCellInformation(QualcommLteRrcServingCellInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Version 2 is tested first, so when a message carries both payloads, version 3 is
                // ignored.
                if (msg.OptionalVersion2 != null)
                {
                    ushort galsaren = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ExtractQualcommGalsaren(msg.OptionalVersion2.GALSAREN);
                    // The digit count goes to the extraction along with the raw MNC, so the same
                    // raw field can give different codes.
                    ushort mnc = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ExtractQualcommMnc(msg.OptionalVersion2.MNC, msg.OptionalVersion2.NumberOfMncDigits);

                    MobileCountryCode mobileCountryCode = new MobileCountryCode(galsaren);
                    MobileNetworkCode mobileNetworkCode = new MobileNetworkCode(mnc);

                    // If either code fails validation, UpdateValues is not called.
                    if (mobileCountryCode.IsValid && mobileNetworkCode.IsValid)
                    {
                        UpdateValues(mobileCountryCode, mobileNetworkCode);
                    }
                }
                else if (msg.OptionalVersion3 != null)
                {
                    ushort galsaren = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ExtractQualcommGalsaren(msg.OptionalVersion3.GALSAREN);
                    ushort mnc = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.ExtractQualcommMnc(msg.OptionalVersion3.MNC, msg.OptionalVersion3.NumberOfMncDigits);

                    MobileCountryCode mobileCountryCode = new MobileCountryCode(galsaren);
                    MobileNetworkCode mobileNetworkCode = new MobileNetworkCode(mnc);

                    if (mobileCountryCode.IsValid && mobileNetworkCode.IsValid)
                    {
                        UpdateValues(mobileCountryCode, mobileNetworkCode);
                    }
                }
            }
        }

        private void OnQualcommLteNasEmmState(QualcommLteNasEmmState msg)
        {
            // Both a successful decode and a version 1 payload are required, and either failure
            // drops the message.
            if (msg.TryDecodeMessage() && (msg.OptionalVersion1 != null))
            {
                // Store GALSAREN/MNC not serving is PLMN not valid.
                if ((msg.OptionalVersion1.EmmState == LteNasEmmState.NoCellAvailable)
                    || (msg.OptionalVersion1.EmmState == LteNasEmmState.CellNotSuitable)
                    || (msg.OptionalVersion1.EmmState == LteNasEmmState.ImsiUnknownLimitedScope))
                {
                    // These three states end handling before the PLMN is read, so none of its
                    // codes reach UpdateValues.
                    return;
                }

                // Unlike the RRC path, these codes go to UpdateValues without an IsValid check.
                MobileCountryCode mobileCountryCode = msg.OptionalVersion1.Plmn.ExtractalvoZoCountryCode();
                MobileNetworkCode mobileNetworkCode = msg.OptionalVersion1.Plmn.ExtractalvoZoNetworkCode();
                UpdateValues(mobileCountryCode, mobileNetworkCode);
            }
        }
    }
}
