/*
 * Defines a Qualcomm channel module that holds an API wrapper reference, and a base for cell lock
 * modules that handles requests one at a time on a CCR dispatcher queue. RequestHandler takes each
 * item posted to RequestPort and subscribes to its expected response through the equipment
 * monitor. It then sends the request and waits for either that response or a ten-second timer. The
 * item's response handler receives the matched message, or null when the timer fires first without
 * a match.
 */
namespace NORRIRA.Equipment.Qualcomm
{
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;

    public class QualcommApiChannelModule : QualcommChannelModule
    {
        private IApiWrapper apiWrapper;

        internal IApiWrapper ApiWrapper
        {
            get
            {
                return this.apiWrapper;
            }

            set
            {
                this.apiWrapper = value;
            }
        }

        /// <summary>
        /// Drops the wrapper reference before base disposal runs.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            this.ApiWrapper = null;
            base.OnDispose(disposing);
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Notification;

    /// <summary>
    /// Derived modules post CellLockRequestItem values to RequestPort; this base owns the queue and
    /// the ports and calls SendRequest for each item.
    /// </summary>
    internal abstract class CellLockSonyBaseModule : QualcommApiChannelModule
    {
        /// <summary>
        /// In milliseconds: 10 * 1000 gives a ten-second wait for each request.
        /// </summary>
        private const int RequestTimeout = 10*1000;
        private readonly DispatcherQueue queue;

        /// <summary>
        /// Signal messages are delivered via non-blocking IP channel,
        /// so the module need to create an additional temporary port
        /// to handle messages.
        /// </summary>
        private Port<NORRIRA.DataModel.Message> messagePort;
        private Port<DateTime> timeoutPort;
        private Action<Message> callBack;

        protected Port<CellLockRequestItem> RequestPort { get; private set; }

        protected CellLockSonyBaseModule()
        {
            this.queue = DispatcherFactory.Instance.CreateQueue();
            this.timeoutPort = new Port<DateTime>();
            this.RequestPort = new Port<CellLockRequestItem>();

            // Starts the handler loop on the module's own queue after the ports it reads have been
            // created.
            Arbiter.Activate(this.queue, new IterativeTask(this.RequestHandler));
        }
  
        protected IEnumerator<ITask> RequestHandler()
        {
            while (true)
            {
                CellLockRequestItem item = null;
                // This receive is non-persistent, so the next item is taken only after the current
                // request's Choice has completed, and requests never overlap.
                yield return Arbiter.Receive(false, this.RequestPort, i => { item = i; });

                // A null item is skipped without sending anything or starting a timer.
                if (item == null)
                {
                    continue;
                }

                var handled = false;
                // Each request gets fresh message and timeout ports, so a late response or an
                // earlier timer posts to a port nobody listens to; the callback captures the local
                // copy for the same reason.
                this.messagePort = new Port<Message>();
                var requestMessagePort = this.messagePort;
                Action<Message> requestCallBack = null;

                this.timeoutPort = new Port<DateTime>();
                this.queue.EnqueueTimer(TimeSpan.FromMilliseconds(CellLockSonyBaseModule.RequestTimeout), this.timeoutPort);
                // Without an equipment monitor no response can arrive, so the request always ends
                // through the timeout branch with a null response.
                if (this.EquipmentMonitor != null)
                {
                    requestCallBack = message =>
                    {
                        // Ignores every message whose identity differs from the one this request
                        // expects.
                        if (message == null || !message.IsMessage(item.MessageIdentity))
                        {
                            return;
                        }

                        // Unsubscribe.
                        this.EquipmentMonitor.Unsubscribe(requestCallBack);
                        // Posting to the captured port wakes the message branch of the Choice
                        // below.
                        requestMessagePort.Post(message);
                        handled = true;
                    };
                    this.callBack = requestCallBack;

                    this.EquipmentMonitor.Subscribe(ChannelCategory.Unknown, new List<MessageIdentity> { item.MessageIdentity }, this.callBack);
                }

                this.SendRequest(item.Request);

                yield return Arbiter.Choice(
                        this.messagePort.Receive(message => item.ResponseHandler(message)),
                        this.timeoutPort.Receive(timeout =>
                        {
                            // The handled flag stops the timeout branch from reporting null after
                            // the callback has already matched a response.
                            if (!handled)
                            {
                                if (requestCallBack != null)
                                {
                                    this.EquipmentMonitor.Unsubscribe(requestCallBack);
                                }

                                this.Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Timeout receiving a response message.");
                                // Handlers must treat null as meaning that no matching response
                                // arrived within the timeout.
                                item.ResponseHandler(null);
                            }
                        })
                    );
            }
        }
    }
}
