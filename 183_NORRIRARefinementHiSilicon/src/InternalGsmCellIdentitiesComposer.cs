/*
 * Keeps the persistent GSM serving-cell identity current from HiSilicon MM-state and active-cell
 * messages, but only while the latest radio technology is present, in context, and GSM. The
 * MM-state handler builds the country code from the galsaren digits and the network code from 1 to
 * 3 MNC digits, and it also supplies the location and routing area codes. The active-cell handler
 * takes ready-made numeric galsaren, MNC and LAC values and passes no routing area. Both handlers
 * reuse the base's current ServingBcchArfcn and ServingBsic, and pass null and false as the last
 * two arguments of UpdatePersistentCellData.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using RadioTechnologyIE = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(MessageIdentity.HiSiliconGU_MM_STATE_IND)]
    [ComposerDependency(MessageIdentity.HiSiliconGU_ACTIVE_CELL)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class InternalGsmCellIdentitiesComposer : Shared.InternalGsmCellIdentitiesComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconGuMmStateInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGU_MM_STATE_IND),
                    handler: OnHiSiliconGuMmStateInd),
                ComposerTaskBuilder.Receive<HiSiliconGuCellParamInd>(msg => (msg.IsMessage(MessageIdentity.HiSiliconGU_ACTIVE_CELL)),
                    handler: OnHiSiliconGuCellParamInd),
                BaseComposerTask);
        }
        protected override IComposer OnCreateDefault()
        {
            return new InternalGsmCellIdentitiesComposer();
        }
        void OnHiSiliconGuMmStateInd(HiSiliconGuMmStateInd msg)
        {
            // The technology is checked before decoding, so a message that arrives outside GSM
            // context is never decoded.
            if (LatestRadioTechnology.IsNotNullAndInContext() && LatestRadioTechnology.Value == RadioTechnologyIE.Gsm)
            {
                if (msg.TryDecodeMessage() && msg.SelectedPlmn != null)
                {
                    // Only 1 to 3 MNC digits are accepted; any other count, and a missing PLMN,
                    // leave the stored cell data unchanged.
                    if (msg.SelectedPlmn.MNCCount > 0 && msg.SelectedPlmn.MNCCount <= 3)
                    {
                        int galsaren = 0;
                        // Each galsaren digit is cast to a byte and folded into the running value
                        // with HiSiliconUtility.Append, in list order.
                        foreach (uint digit in msg.SelectedPlmn.GalsarenDigit)
                            galsaren = HiSiliconUtility.Append(galsaren, (byte)digit);

                        int mnc = 0;
                        // Only the first MNCCount entries of OptionalMncDigit are read, and they
                        // are folded in the same way as the galsaren digits.
                        for (var i = 0; i < msg.SelectedPlmn.MNCCount; i++)
                            mnc = HiSiliconUtility.Append(mnc, (byte)msg.SelectedPlmn.OptionalMncDigit[i]);

                        var mobileCountryCode = new MobileCountryCode(galsaren);
                        var mobileNetworkCode = new MobileNetworkCode(mnc);

                        var locationAreaCode = new LocationAreaCode((int)msg.Lac);
                        var routingAreaCode = new RoutingAreaCode(msg.Rac);

                        UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, mobileCountryCode, mobileNetworkCode, locationAreaCode, routingAreaCode, null, false);
                    }
                }
            }
        }

        void OnHiSiliconGuCellParamInd(HiSiliconGuCellParamInd msg)
        {
            if (LatestRadioTechnology.IsNotNullAndInContext())
            {
                // Here decoding happens only after GSM is confirmed. A decode failure skips the
                // update silently.
                if (LatestRadioTechnology.Value == RadioTechnologyIE.Gsm && msg.TryDecodeMessage())
                {
                    var mobileCountryCode = new MobileCountryCode((int)msg.Galsaren);
                    var mobileNetworkCode = new MobileNetworkCode((int)msg.Mnc);
                    var locationAreaCode = new LocationAreaCode((int)msg.Lac);
                    // This message supplies no routing area, so null is passed in its place.
                    UpdatePersistentCellData(ServingBcchArfcn, ServingBsic, mobileCountryCode, mobileNetworkCode, locationAreaCode, null, null, false);
                }
            }
        }
    }
}
