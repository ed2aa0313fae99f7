/*
 * Publishes positional dilution of precision from decoded DOP and active satellites messages, on
 * top of the shared composer. The shared composer's task runs in the same Choice. A message that
 * fails to decode is ignored. A decoded message without a PDOP value takes the output out of
 * context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.NMEA.Position
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentities.GpsDopAndActiveSatellitesMessageType)]
    [CLSCompliant(false)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Norrira)]
    public class PositionalDilutionOfPrecisionComposer : Shared.PositionalDilutionOfPrecisionComposer
    {
        public PositionalDilutionOfPrecisionComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GpsDopActiveSatellites>(
                    msg => msg.IsMessage(MessageIdentities.GpsDopAndActiveSatellitesMessageType),
                    OnGpsDopActiveSatellites),
                SharedComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PositionalDilutionOfPrecisionComposer();
        }

        private void OnGpsDopActiveSatellites(GpsDopActiveSatellites msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // An absent PDOP is treated as loss of context, not as a zero value.
            if (!msg.Pdop.HasValue)
            {
                CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                // This handler hands every present value to Create and compares nothing with
                // earlier values itself.
                Create(msg.UtcTime, msg.Pdop.Value);
            }
        }
    }
}
