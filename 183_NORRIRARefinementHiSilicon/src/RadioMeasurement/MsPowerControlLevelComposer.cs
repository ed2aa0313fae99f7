/*
 * Produces the GSM MS power control level and the commanded level from two HiSilicon messages.
 * GuUeRadioParameterCsTxInd supplies the transmit power, but only while the inherited LatestMode
 * is Common and LatestRadioTechnology is GsmEdge. HiSiliconReselectionParameterInd supplies
 * MsTxPwrMaxCch as the commanded level. Both handlers wrap the value in GsmTxPower with a paired
 * band from GetFrequencyBand, passing false and true respectively.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// This composer composes an MS Power Control Level
    /// from a GuUeRadioParameterCsTxInd and HiSiliconReselectionParameterInd message.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconReselectionParameterInd)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuUeRadioParameterCsTxInd)]
    public class MsPowerControlLevelComposer : NORRIRA.Refinement.Shared.MsPowerControlLevelComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Both message receives are listed before BaseComposerTask in the Choice, each
            // filtered on its own identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GuUeRadioParameterCsTxInd>(msg => { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuUeRadioParameterCsTxInd); }, OnGuUeRadioParameterCsTxInd),
                ComposerTaskBuilder.Receive<HiSiliconReselectionParameterInd>(msg => { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconReselectionParameterInd); }, OnHiSiliconReselectionParameterInd),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new NORRIRA.Refinement.HiSilicon.RadioMeasurement.MsPowerControlLevelComposer();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnGuUeRadioParameterCsTxInd(GuUeRadioParameterCsTxInd msg)
        {
            // The message is ignored without output when decoding fails, or when mode or
            // technology is missing, out of context or different from the required value. For
            // example, mode Common with no in-context technology drops the message.
            if (!msg.TryDecodeMessage() 
                || !LatestMode.IsNotNullAndInContext() || LatestMode.Value != ModeValue.Common
                || !LatestRadioTechnology.IsNotNullAndInContext() || LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.GsmEdge)
                return;


            // GetFrequencyBand is called with false here and with true for the commanded level.
            PairedBand frequencyBand = GetFrequencyBand(false);

            // TxPower is cast to byte and combined with the band into the published GsmTxPower.
            CreateMsPowerControlLevel(msg.UtcTime, new GsmTxPower(frequencyBand, (byte)msg.TxPower));
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnHiSiliconReselectionParameterInd(HiSiliconReselectionParameterInd msg)
        {
            // Only an MsTxPwrMaxCch from 0 to 31 is used, so 32 or -1 drops the message with no
            // output. Unlike the other handler, mode and technology are not checked here.
            if (!msg.TryDecodeMessage() || msg.MsTxPwrMaxCch < 0 || msg.MsTxPwrMaxCch > 31)
                return;

            PairedBand frequencyBand = GetFrequencyBand(true);

            // Published through the commanded variant, so it does not replace the level built from
            // TxPower.
            CreateMsPowerControlLevelCommanded(msg.UtcTime, new GsmTxPower(frequencyBand, (byte)msg.MsTxPwrMaxCch));
        }
    }
}
