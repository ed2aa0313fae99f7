/*
 * Turns each decoded ABM stop request into one stop item that carries only the message time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentityAttribute((ProducerIdentity)ProducerIdentityConstant.OnDevice)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceAbmStopRequest)]
    public class AvailableBandwidthMeasurementsStopComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsStopComposer
    {
        /// <summary>
        /// The identity check keeps messages of this type but with another identity out of the
        /// handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<OnDeviceAbmStopRequest>(msg => msg.IsMessage(MessageIdConstant.OnDeviceAbmStopRequest), OnOnDeviceAbmStopRequest);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this derived type so new instances keep the on-device receiver.
            return new AvailableBandwidthMeasurementsStopComposer();
        }

        private void OnOnDeviceAbmStopRequest(OnDeviceAbmStopRequest msg)
        {
            // Undecodable requests are dropped, so no stop item is created for them.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime);
            }
        }
    }
}
