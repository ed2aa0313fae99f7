/*
 * Publishes the satellites-in-view count from decoded GPS fix data, extending the shared
 * satellites composer with a fix check. A FixValidator, fed through its own information-element
 * receiver, holds whether the fix is valid. The count is sent only while it is, and otherwise the
 * output goes out of context. A count is judged against whatever validity state the validator
 * holds when its fix message arrives.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.NMEA.Position
{
    [ComposerDependency(MessageIdentities.GpsFixDataMessageType)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Norrira)]
    [ComposerDependency(InformationElementIdentities.ModeIndicatorInformationElementType)]
    [ComposerDependency(InformationElementIdentities.DateTimeHighResolutionInformationElementType)]
    [CLSCompliant(false)]
    public class NumberOfSatellitesComposer : Shared.NumberOfSatellitesComposer
    {
        private readonly FixValidator m_validator = new FixValidator();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTask,
                ComposerTaskBuilder.Receive<GlobalPositioningSystemFixData>(
                    message => message.IsMessage(MessageIdentities.GpsFixDataMessageType),
                        message =>
                        {
                            if (!message.TryDecodeMessage())
                            {
                                return;
                            }

                            // A missing count is treated like an invalid fix, so both cases end in
                            // out-of-context.
                            if (m_validator.ValidFix && message.NumberOfSatellitesInView.HasValue)
                            {
                                CreateIfChanged(message.UtcTime, message.NumberOfSatellitesInView.Value);
                            }
                            else
                            {
                                CreateOutOfContext(message.UtcTime);
                            }
                        }),
                m_validator.HandleInformationElements(
                    time =>
                    {
                        // When the validator invokes this callback, only a loss of validity is
                        // acted on. A valid fix publishes nothing here and waits for the next fix
                        // message to supply a count.
                        if (!m_validator.ValidFix)
                        {
                            CreateOutOfContext(time);
                        }
                    }));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new NumberOfSatellitesComposer();
        }
    }
}
