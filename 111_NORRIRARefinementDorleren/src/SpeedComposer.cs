/*
 * Reports the Velocity from decoded PvtData messages as speed for the Dorleren handheld GPS, but
 * only while the most recent Fix information element indicates a fix. The fix receiver stores that
 * state in m_fix and marks speed out of context as soon as the fix is lost.
 */
using System;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Dorleren;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Dorleren
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.DorlerenHandheldGPS)]
    [ComposerDependency(IdentityRepository.MessageIdentity.PvtData)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.Fix)]
    [CLSCompliant(false)]
    public class SpeedComposer : Shared.SpeedComposer
    {
        private FixIndicator m_fix;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FixIndicator>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.Fix), ie =>
                {
                    // A fix element that is not in context is treated as NoFix.
                    this.m_fix = ie.InContext ? ie.Value : FixIndicator.NoFix;
                    if (m_fix == FixIndicator.NoFix)
                    {
                        base.CreateOutOfContext(ie.UtcTime);
                    }
                }),
                ComposerTaskBuilder.Receive<PvtData>(message => message.IsMessage(IdentityRepository.MessageIdentity.PvtData), message =>
                {
                    // A PvtData message that fails to decode or arrives without a fix produces
                    // nothing. The out-of-context mark comes only from the fix receiver.
                    if (message.TryDecodeMessage() && this.m_fix != FixIndicator.NoFix)
                    {
                        base.CreateIfChanged(message.UtcTime, message.Velocity);
                    }
                })
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SpeedComposer();
        }
    }
}
