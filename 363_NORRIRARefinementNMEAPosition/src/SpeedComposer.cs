/*
 * Publishes speed over ground from NMEA RMC and VTG sentences, gated by a fix validator.
 * OnActivate offers three tasks that share one FixValidator, which is created per composer
 * instance. The validator handles the mode and fix indicator information elements and calls back
 * CheckIfValid. The RMC and VTG receivers read its ValidFix flag when a decoded sentence arrives.
 * A speed reaches CreateIfChanged only when the fix is valid and the sentence carries a speed;
 * otherwise the message's UTC time is marked out of context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.NMEA.Position
{
    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_RMC)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    [ComposerDependency(InformationElementIdentity.ModeIndicator)] // was Position_OR, Quality_OR: the two elements its fix validator reads, named as HeadingComposer names them
    [ComposerDependency(InformationElementIdentity.FixIndicator)]
    [CLSCompliant(false)]
    public class SpeedComposer : Refinement.Shared.SpeedComposer
    {
        private readonly FixValidator m_validator;

        public SpeedComposer()
        {
            m_validator = new FixValidator();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                m_validator.HandleInformationElements(CheckIfValid),
                ComposerTaskBuilder.Receive<RecommendedMinimumSpecificGpsTransitData>(
                item => item.IsMessage(MessageIdentity.NMEA_RMC), speed =>
                {
                    if (speed.TryDecodeMessage())
                    {
                        // For RMC, an invalid fix and a missing SpeedOverGround lead to the same
                        // out-of-context result, so both are tested in one condition.
                        if (!m_validator.ValidFix || speed.SpeedOverGround == null)
                        {
                            CreateOutOfContext(speed.UtcTime);
                        }
                        else
                        {
                            CreateIfChanged(speed.UtcTime, speed.SpeedOverGround);
                        }
                    }
                }),
                ComposerTaskBuilder.Receive<TrackMadeGoodGroundspeed>(
                item => item.IsMessage(MessageIdentity.NMEA_VTG), speed =>
                {
                    if (speed.TryDecodeMessage())
                    {
                        // VTG splits the same two checks into separate branches. The fix is tested
                        // first, so an invalid fix gives an out-of-context mark even when
                        // Groundspeed is present.
                        if (!m_validator.ValidFix)
                        {
                            CreateOutOfContext(speed.UtcTime);
                        }
                        else if (speed.Groundspeed != null)
                        {
                            CreateIfChanged(speed.UtcTime, speed.Groundspeed);
                        }
                        else
                        {
                            CreateOutOfContext(speed.UtcTime);
                        }
                    }
                }));
        }

        protected override IComposer OnCreateDefault()
        {
            return new Refinement.NMEA.Position.SpeedComposer();
        }

        /// <summary>
        /// Passed as the validator's callback. It only calls CreateOutOfContext and never creates a
        /// speed, which leaves valid fixes to the message receivers.
        /// </summary>
        private void CheckIfValid(UtcTime utcTime)
        {
            if (!m_validator.ValidFix)
            {
                CreateOutOfContext(utcTime);
            }
        }
    }
}
