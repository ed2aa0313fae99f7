/*
 * Records the location updating type from each LocationUpdatingRequest message, stamped with the
 * message's UTC time. Unlike the Choice-based composers, OnActivate returns the lone Receive task
 * directly.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.LocationUpdatingRequest)]
    [ComposerProducerIdentity(ProducerIdentity.L3SignalingDetails)]
    public sealed class LocationUpdatingTypeComposer : NORRIRA.InformationElement.LocationUpdatingTypeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<LocationUpdatingRequest>(
                msg => msg.IsMessage(MessageIdentity.LocationUpdatingRequest),
                OnLocationUpdatingRequestMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this sealed type.
            return new LocationUpdatingTypeComposer();
        }

        private void OnLocationUpdatingRequestMessage(LocationUpdatingRequest msg)
        {
            // A false decode result ends the handler before locationUpdatingType is touched.
            if (!msg.TryDecodeMessage()) return;
            base.Create(msg.UtcTime, msg.locationUpdatingType.LUT);
        }
    }
}
