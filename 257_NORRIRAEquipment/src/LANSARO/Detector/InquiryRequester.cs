/*
 * Waits for device replies on a data link and hands them back to a caller through CCR ports.
 * OnDataReceived parses incoming data and queues the relevant messages on responsePort. Send
 * failures, the timer and disposal post null to that same port. GetInquiryMessage, a CCR iterator,
 * takes a request from the caller's port and waits on responsePort for a reply with the same
 * operation code or a null signal. It then posts the result back on the caller's port and drains
 * responsePort. Dispose wakes any waiter and detaches from and disposes the layer.
 */
namespace NORRIRA.Equipment.PCTEL.Detector
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Timers;

    using Core;
    using Microsoft.Ccr.Core;

    using NORRIRA.Equipment.PCTEL.ApiDevices;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.DataLinkInterface;

    using NORRIRA.Core.Trace;

    using Timer = System.Timers.Timer;
    using Message = NORRIRA.Equipment.PCTEL.Application.Message;
    using MessageEventArgs = NORRIRA.Equipment.PCTEL.DataLinkInterface.MessageEventArgs;

    internal partial class InquiryRequester : IDisposableImpl
    {
        /// <summary>
        /// Shared queue fed by the data-link callbacks, the timer and disposal, and read by
        /// GetInquiryMessage; a null entry means no reply is coming and ends the current wait.
        /// </summary>
        private readonly Port<Message> responsePort;
        private DataLinkLayer dataLinkLayer;
        /// <summary>
        /// Device kind; OnDataReceived uses it to pick which operation code counts as a reply worth
        /// queuing.
        /// </summary>
        private PctelIdentifier lansaroIdentifier;

        /// <summary>
        /// Returns null when DataLinkLayer.Create yields no layer or the requester cannot be built,
        /// so callers must check the result.
        /// </summary>
        internal static InquiryRequester Create(ScanChannelDescriptor descriptor)
        {
            DataLinkLayer layer = null;
            InquiryRequester requester = null;
            try
            {
                layer = DataLinkLayer.Create(descriptor);
                if (layer != null)
                {
                    try
                    {
                        // The identifier is set here because OnDataReceived throws for any value
                        // other than EX, Pct or LX.
                        requester = new InquiryRequester(layer) { PctelIdentifier = descriptor.PctelIdentifier };

                    }
                    catch (ArgumentException ex)
                    {
                        // An ArgumentException from the constructor is only logged as a warning;
                        // requester stays null and null is returned.
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Exception received while creating inquiry requester, exception: {0}", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure disposes whatever was built so far before returning.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Exception received while creating inquiry requester, exception: {0}", ex);
                if (requester != null)
                {
                    requester.Dispose();
                }
                if (layer != null)
                {
                    layer.Dispose();
                }
            }
            return requester;
        }

        /// <summary>
        /// Wraps an existing layer without setting PctelIdentifier, so incoming data is classified
        /// by whatever value the field holds by default.
        /// </summary>
        internal static InquiryRequester Create(DataLinkLayer dataLinkLayer)
        {
            return new InquiryRequester(dataLinkLayer);     
        }

        internal IEnumerator<ITask> GetInquiryMessage(Port<Message> port)
        {
            // Test removes the request without blocking; an empty port ends the iterator at once
            // and nothing is posted back.
            var request = (Message)port.Test();
            if (request == null)
            {
                yield break;
            }

            // Accepting null lets a failure, timeout or disposal signal also end the wait; e.g. a
            // request with code 5 is matched only by a reply with code 5 or by null.
            Predicate<Message> isIdentityResponse = message => message == null || message.OperationCode == request.OperationCode;

            var timer = new Timer();
            timer.Elapsed += this.OnTimerElapsed;

            // Suspends the iterator until the predicate matches or the timeout passes; a
            // System.Timers.Timer's Interval is 100 ms unless set.
            yield return this.responsePort.Receive(isIdentityResponse).Timeout(timer.Interval);

            try
            {
                timer.Stop();
                // The caller reads the outcome from the same port it supplied the request on.
                port.Post((Message)this.responsePort.Test());
                yield break;
            }
            finally
            {
                // Runs also when the iterator is disposed before completing, so the timer is
                // released on every path.
                timer.Dispose();

                // Clean the port data
                var pending = this.responsePort.Test();
                // Drains leftovers, such as replies with other codes or extra null signals, so
                // they cannot end the next inquiry's wait early.
                while (pending != null)
                {
                    pending = this.responsePort.Test();
                }
            }
        }

        internal void Close() 
        {
            this.dataLinkLayer.StopRead();
            // Only stops and closes the link; handlers stay attached and the layer is disposed
            // later in OnDispose.
            this.dataLinkLayer.Close();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Releases a GetInquiryMessage still waiting, since its predicate accepts null.
                this.responsePort.Post(null);
            }

            if (this.dataLinkLayer != null)
            {
                this.CleanupDataLinklayer();
            }
        }

        private PctelIdentifier PctelIdentifier
        {
            get
            {
                return this.lansaroIdentifier;
            }
            set
            {
                this.lansaroIdentifier = value;
            }
        }    

        private void OnDataReceived(object sender, MessageEventArgs e)
        {
            // Parses the whole payload; a null result is dropped.
            var message = MessageFactory.Create(e.Data, e.Data.Length);

            if (message != null)
            {
                ushort unsolicitedOperationCode = 0;
                // Maps the device kind to its code; e.g. LX gives 2, so a message with code 2 on
                // an LX link is queued.
                switch (this.PctelIdentifier)
                {
                    case PctelIdentifier.EX:
                        unsolicitedOperationCode = 4;
                        break;
                    case PctelIdentifier.Pct:
                        unsolicitedOperationCode = 5;
                        break;
                    case PctelIdentifier.LX:
                        unsolicitedOperationCode = 2;
                        break;
                    default:
                        Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "device type: {0} not supported.", this.PctelIdentifier);
                        // An unknown device kind throws inside the data-received callback.
                        throw new InvalidOperationException(
                                string.Format(CultureInfo.CurrentCulture, "Device type: {0} not supported.", this.PctelIdentifier));
                }
              
                if (message.OperationCode == unsolicitedOperationCode)
                {
                    this.responsePort.Post(message);
                }
                else if (message.OperationCode == 512)
                {
                    // Code 512 is queued for every device kind.
                    this.responsePort.Post(message);
                }
                else if (message.OperationCodeUnsolicitedCheck == 1)
                {
                    // Flagged messages matching neither code post null, ending a pending wait with
                    // no reply; all other messages are ignored.
                    this.responsePort.Post(null);
                }
            }
        }

        private void OnSendMessageFailed(object sender, MessageEventArgs e)
        {
            // A failed send will produce no reply, so the waiter is released with null.
            this.responsePort.Post(null);
        }
        
        private void CleanupDataLinklayer()
        {
            // Handlers are detached before disposing so no callback reaches this object
            // afterwards; clearing the field makes OnDispose skip this on a repeated call.
            this.dataLinkLayer.DataReceived -= this.OnDataReceived;
            this.dataLinkLayer.SendMessageFailed -= this.OnSendMessageFailed;
            this.dataLinkLayer.Dispose();
            this.dataLinkLayer = null;
        }

        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Timeout path: null ends the wait the same way a missing reply does.
            this.responsePort.Post(null);
        }
    }
}
