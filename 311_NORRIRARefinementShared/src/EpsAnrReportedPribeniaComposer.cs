/*
 * Turns the CGI info in each decodable EPS measurement report into an EpsAnrReportedPribeniaValue.
 * The value is built from the MCC digits, the MNC digits, the cell identity and the tracking area
 * code, and is passed to CreateIfChanged. Nothing is kept between reports. An equipment disconnect
 * puts the output out of context.
 */
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
    //This call contains the following information elements 
    //NORRIRA.InformationElement.EpsAnrReportedPribeniaComposer


    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Cpi)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EPS_MEASUREMENT_REPORT)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CpiEquipmentDisconnect)]
    
    public sealed class EpsAnrReportedPribeniaComposer : NORRIRA.InformationElement.EpsAnrReportedPribeniaComposer
    {
        #region Implementation

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CpiEquipmentDisconnect),
                        OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<EpsMeasurementReport>(
                        (msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EPS_MEASUREMENT_REPORT),
                        OnEpsMeasurementReport)
                    
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsAnrReportedPribeniaComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsMeasurementReport(EpsMeasurementReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            IeMeasResultEUTRA mMeasResult = EpsAnrHelperFunctions.GetMeasResultEUTRA(msg);

            // Reports without CGI info are ignored and leave the previous value in place.
            if (mMeasResult == null || mMeasResult.Optionalcgi_Info == null)
                return;

            // The MCC is optional in the PLMN identity, so galsaren stays 0 when it is absent.
            int mnc = 0, galsaren = 0;
            if (mMeasResult.Optionalcgi_Info != null && mMeasResult.Optionalcgi_Info.cellGlobalId.plmn_Identity.Optionalmcc != null)
                galsaren = GetGalsarenMnc(mMeasResult.Optionalcgi_Info.cellGlobalId.plmn_Identity.Optionalmcc._sequence_1);

            // The MNC digits are mandatory, and they are folded by the same helper as the MCC.
            mnc = GetGalsarenMnc(mMeasResult.Optionalcgi_Info.cellGlobalId.plmn_Identity.mnc._sequence_1);
            int cellId = (int)mMeasResult.Optionalcgi_Info.cellGlobalId.cellIdentity.cellId;
            ushort tac = mMeasResult.Optionalcgi_Info.trackingAreaCode.tac;

            CreateIfChanged(msg.UtcTime, new EpsAnrReportedPribeniaValue(new MobileCountryCode(galsaren), new MobileNetworkCode(mnc), cellId, tac));            
        }

        /// <summary>
        /// Folds the digits most significant first. Example: digits 2, 4, 0 give 2, then 24, then
        /// 240. Leading zeros vanish, so 0,1 and 0,0,1 both yield 1. An empty sequence yields 0.
        /// </summary>
        private static int GetGalsarenMnc(IEnumerable<IeGALSAREN_MNC_Digit> galsarenMnc)
        {
            int val = 0;
            foreach (var item in galsarenMnc)
            {
                val *= 10;
                val += item.GALSAREN_MNC_Digit;
            }

            return val;
        }

        #endregion
    }
}
