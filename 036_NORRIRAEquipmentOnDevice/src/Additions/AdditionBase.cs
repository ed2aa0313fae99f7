/*
 * Base for additions that send one on-device request and wait for its answer. A derived class
 * passes a service id and an operation id to the constructor. ContextId looks these up in the
 * channel's descriptor, and derived classes put the result into their requests.
 * SendAndWaitForResult subscribes a handler to the channel's monitor before sending, blocks for up
 * to ten seconds and unsubscribes in every case. The static checks let a caller test a channel's
 * descriptor before it creates an addition.
 */
using System;
using System.Linq;
using System.Threading;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.DataModel;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.OnDevice.Additions
{
    [Serializable]
    [CLSCompliant(false)]
    public abstract class AdditionBase
    {
        // The message type of a response, as the data link names it (MessageTypeResponse); GenericOnDeviceMessage
        // names no types, so the check reads the number.
        private const byte MessageTypeResult = 2;

        /// <summary>
        /// Together these select the contexts that ContextId reads from the descriptor.
        /// </summary>
        private readonly ushort operationId;
        private readonly ServiceId serviceId;

        protected AdditionBase(IOnDeviceChannel channel, ServiceId serviceId, ushort operationId)
        {
            Channel = channel;
            this.serviceId = serviceId;
            this.operationId = operationId;
        }

        protected static bool ServiceSupported(IOnDeviceChannel channel)
        {
            var description = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            // Only a BaseOnDeviceChannelDescriptor can answer, so any other descriptor type, or
            // none, counts as unsupported.
            return null != description && description.HasOperation((ushort) ServiceId.CallControl, 0x16);
        }

        protected IOnDeviceChannel Channel { get; set; }

        protected bool SendAndWaitForResult(BaseRequest frame)
        {
            var success = false;

            // The handler signals this event, and the lambda captures success, so the outcome set
            // in the handler is the value the method returns.
            var resultIndication = new AutoResetEvent(false);
            Action<Message> handler = message =>
                                          {
                                              try
                                              {
                                                  var result = message as GenericOnDeviceMessage;
                                                  if (null != result && result.TryDecodeMessage())
                                                  {
                                                      // A reply for another context is ignored and does
                                                      // not end the wait, so it cannot be taken as this
                                                      // request's result.
                                                      if ((ushort) result.ContextId != ContextId)
                                                      {
                                                          return;
                                                      }
                                                      if (result.MessageType == MessageTypeResult)
                                                      {
                                                          success = true;
                                                      }
                                                      // Any decoded reply for this context ends the wait,
                                                      // but only a response type makes the call succeed; a
                                                      // reply of another type returns false at once rather
                                                      // than after the timeout.
                                                      resultIndication.Set();
                                                  }
                                              }
                                              catch (ServiceExecutionException)
                                              {
                                              }
                                          };
            try
            {
                // Subscribing before the send means that a reply arriving immediately still
                // reaches the handler.
                Channel.EquipmentMonitor.Subscribe(ChannelCategory.OnDevice, frame.ResponseIdentities, handler);

                Channel.DataLink.Send(frame);

                // The return value of WaitOne is not checked, so on a timeout success is still
                // false and the method returns false.
                resultIndication.WaitOne(new TimeSpan(0, 0, 10));
            }
            finally
            {
                Channel.EquipmentMonitor.Unsubscribe(handler);
            }

            return success;
        }

        protected ushort ContextId
        {
            get
            {
                var description = Channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
                if (null != description)
                {
                    var availableContexts = description.Contexts((ushort) serviceId, operationId).ToList();
                    // Uses the highest context number offered for this service and operation:
                    // contexts {1, 3, 2} give 3. Without a suitable descriptor the id is 0.
                    return availableContexts.Max();
                }
                return 0;
            }
        }

        protected static bool OperationSupported(
            IOnDeviceChannel channel,
            ServiceId requestServiceId,
            ushort requestOperationId)
        {
            var description = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            return null != description
                   && description.HasOperation((ushort) requestServiceId, requestOperationId);
        }

        protected void Trace(string format, params object[] arguments)
        {
            Channel.Tracer.Write(format, arguments);
        }

    }
}
