/*
 * Reports the vertical dilution of precision from decoded NMEA GSA sentences, choosing between a
 * GSA receiver routed to OnGpsDopActiveSatellites and the inherited shared task.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Position;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.NMEA.Position
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.NMEA)]
    [ComposerDependencyAttribute(MessageIdentity.NMEA_GSA)]
    [CLSCompliant(false)]
    public class VerticalDilutionOfPrecisionComposer : Refinement.Shared.VerticalDilutionOfPrecisionComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GpsDopActiveSatellites>(
                    delegate (IIdentifiable msg) { return msg.IsMessage(MessageIdentity.NMEA_GSA); },OnGpsDopActiveSatellites),
                    SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new VerticalDilutionOfPrecisionComposer();
        }

        private void OnGpsDopActiveSatellites(GpsDopActiveSatellites msg)
        {
            // An undecodable message produces nothing. A decoded message either creates a value
            // from its VDOP or, when VDOP is absent, marks its UTC time out of context.
            if (msg.TryDecodeMessage())
            {
                if (msg.Vdop != null)
                    Create(msg.UtcTime, msg.Vdop.Value);
                else
                    CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
