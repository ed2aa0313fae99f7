/*
 * Turns decoded HiSilicon CS transmit indications into GSM timing advance values. It does so only
 * while the latest mode is Connected and the latest radio technology is GSM, both read from state
 * held by the base class. A message that fails any check produces nothing.
 */
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using Business;
    using Composer;
    using Domain.Refinement;
    using IdentityRepository;
    using Decoder.Messages.HiSilicon;

    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(MessageIdentity.HiSiliconGuUeRadioParameterCsTxInd)]
    public class GsmTimingAdvanceComposer : Shared.RadioMeasurement.GsmTimingAdvanceComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            // Combines the receiver for the CS transmit indication with the base class task, so
            // both feed the same composer.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GuUeRadioParameterCsTxInd>(msg => msg.IsMessage(MessageIdentity.HiSiliconGuUeRadioParameterCsTxInd),
                                     OnGuUeRadioParameterCsTxInd), BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmTimingAdvanceComposer();
        }

        private void OnGuUeRadioParameterCsTxInd(GuUeRadioParameterCsTxInd msg)
        {
            // All conditions must hold together, and the short-circuit && evaluates them in order.
            // A Ta of 64 or more is dropped rather than clamped.
            if (msg.TryDecodeMessage() && LatestMode.IsNotNullAndInContext() && LatestMode.Value == ModeValue.Connected &&
                LatestRadioTechnology.IsNotNullAndInContext() && LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Gsm && msg.Ta <= 63)
            {
                // The message time and raw Ta are passed on unchanged.
                Create(msg.UtcTime, msg.Ta);
            }
        }
        #endregion
    }
}
