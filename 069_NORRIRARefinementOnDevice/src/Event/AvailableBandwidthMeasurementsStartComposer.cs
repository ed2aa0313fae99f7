/*
 * Turns a decoded ABM start request into one start item that lists its measurement servers, one
 * entry per server in the message's order.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentityAttribute((ProducerIdentity)ProducerIdentityConstant.OnDevice)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceAbmStartRequest)]
    public class AvailableBandwidthMeasurementsStartComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsStartComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<OnDeviceAbmStartRequest>(msg => msg.IsMessage(MessageIdConstant.OnDeviceAbmStartRequest), OnOnDeviceAbmStartRequest);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AvailableBandwidthMeasurementsStartComposer();
        }

        private void OnOnDeviceAbmStartRequest(OnDeviceAbmStartRequest msg)
        {
            if (!msg.TryDecodeMessage()) return;
            // The list is built fresh for each message and handed to Create, so servers from
            // earlier requests never carry over; an empty ListOfServers still yields an item with
            // an empty list.
            var list = new List<AvailableBandwidthMeasurementServer>();
            foreach (var el in msg.ListOfServers)
            {
                // The address text is read from the server's stringBuffer and the port is cast to
                // int.
                list.Add(new AvailableBandwidthMeasurementServer(el.ServerId, el.ServerAddress.stringBuffer.String, (int)el.Port));
            }
            Create(msg.UtcTime, list);
        }
    }
}
