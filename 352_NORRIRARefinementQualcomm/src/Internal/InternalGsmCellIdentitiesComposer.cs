/*
 * Collects GSM serving-cell identities from three Qualcomm messages and passes them to the base
 * composer's UpdatePersistentCellData, together with the inherited ServingBcchArfcn and
 * ServingBsic. The status response and RR cell information handlers build country code, network
 * code, LAC and cell id, and skip messages whose cell id and LAC are both zero. The RR cell
 * information handler also requires the latest radio technology to be valid and GSM. The status
 * response handler has no such check. The GPRS parameters handler sends only a routing area code
 * and leaves every other identity null.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.DeviceIdentities;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
    /// <summary>
    /// Qualcomm source for GSM cell identities. GALSAREN, MNC, LAC and cell id come from the status
    /// response and RR cell information, and the routing area comes only from the GPRS general
    /// parameters.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_GPRS_General_Parameters)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_GSM_Status_Response)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_GSM_RR_Cell_Information)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class InternalGsmCellIdentitiesComposer : Shared.InternalGsmCellIdentitiesComposer
    {
        /// <inheritdoc/>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommGsmStatusResponse>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.NORRIRA_SERVICE_QAL_GSM_STAT_RESP), OnQualcommGsmStatusResponse),
                ComposerTaskBuilder.Receive<QualcommGsmRrCellInformation>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.NORRIRA_SERVICE_QAL_GSM_RR_CELL_INFORMATION), OnQualcommGsmRrCellInformationMessage),
                ComposerTaskBuilder.Receive<QualcommGprsGeneralParameters>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QGPRS_GeneralParameters), OnQualcommGprsGeneralParameters));
        }

        /// <inheritdoc/>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new InternalGsmCellIdentitiesComposer();
        }

        private void OnQualcommGsmRrCellInformationMessage(QualcommGsmRrCellInformation msg)
        {
            // The radio technology check comes before decoding, so outside GSM the message is not
            // decoded at all.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology) && (LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.GSM))
            {
                if (msg.TryDecodeMessage())
                {
                    // Both values must be zero to skip. For example, cell id 0 with LAC 1234 still
                    // updates.
                    if ((msg.CellId == 0) && (msg.Lia.Lac == 0))
                    {
                        return;
                    }

                    MobileCountryCode mobileCountryCode = msg.Lia.plmn.ExtractalvoZoCountryCode();
                    MobileNetworkCode mobileNetworkCode = msg.Lia.plmn.ExtractalvoZoNetworkCode();
                    LocationAreaCode locationAreaCode = new LocationAreaCode((int)msg.Lia.Lac);
                    // These messages carry no routing area, so it stays null here and only the
                    // GPRS parameters handler fills it.
                    RoutingAreaCode routingAreaCode = null;
                    GsmCellIdentity cellIdentity = new GsmCellIdentity((int)msg.CellId);

                    UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, mobileCountryCode, mobileNetworkCode,
                        locationAreaCode, routingAreaCode, cellIdentity, true);
                }
            }
        }

        /// <summary>
        /// Builds the same identity set as the RR cell information handler, but runs whatever the
        /// latest radio technology is.
        /// </summary>
        private void OnQualcommGsmStatusResponse(QualcommGsmStatusResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                if ((msg.CellId == 0) && (msg.Lia.Lac == 0))
                {
                    return;
                }

                MobileCountryCode mobileCountryCode = msg.Lia.plmn.ExtractalvoZoCountryCode();
                MobileNetworkCode mobileNetworkCode = msg.Lia.plmn.ExtractalvoZoNetworkCode();
                LocationAreaCode locationAreaCode = new LocationAreaCode((int)msg.Lia.Lac);
                RoutingAreaCode routingAreaCode = null;
                GsmCellIdentity cellIdentity = new GsmCellIdentity((int)msg.CellId);

                UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, mobileCountryCode, mobileNetworkCode,
                    locationAreaCode, routingAreaCode, cellIdentity, true);
            }
        }

        private void OnQualcommGprsGeneralParameters(QualcommGprsGeneralParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A routing area code of 0xFF gives no update.
                if (msg.RoutingAreaCode != 0xFF)
                {
                    // Country code, network code, LAC and cell id are null, so this call carries
                    // only the routing area code next to the serving ARFCN and BSIC.
                    MobileCountryCode mobileCountryCode = null;
                    MobileNetworkCode mobileNetworkCode = null;
                    LocationAreaCode locationAreaCode = null;
                    RoutingAreaCode routingAreaCode = new RoutingAreaCode(msg.RoutingAreaCode);
                    GsmCellIdentity cellIdentity = null;

                    UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, mobileCountryCode, mobileNetworkCode,
                        locationAreaCode, routingAreaCode, cellIdentity, true);
                }
            }
        }
    }
}
