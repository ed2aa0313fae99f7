namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice.Adb;
    using NORRIRA.Equipment.OnDevice.Messages;

    /// <summary>
    /// Mediates ODM requests sent to the device and the intercepts of ODM messages received on the aggregated data link.
    /// </summary>
    [CLSCompliant(false)]
    public class OdmDataLinkMediator : IDisposableImpl
    {
        private EventHandler<ErrorReceivedEventArgs> Error;
        private readonly object synchObject;
        private readonly Dictionary<ushort, Dictionary<ushort, Dictionary<ushort, Dictionary<ushort, Action<Data>>>>> serviceIds;

        /// <summary>
        /// Initializes a new instance of the <see cref="OdmDataLinkMediator"/> class.
        /// </summary>
        public OdmDataLinkMediator()
        {
            this.Error = (sender, arg) => { };
            this.synchObject = new object();
            this.serviceIds = new Dictionary<ushort, Dictionary<ushort, Dictionary<ushort, Dictionary<ushort, Action<Data>>>>>();
        }

        /// <summary>
        /// Occurs when an error is received within the link.
        /// </summary>
        public event EventHandler<ErrorReceivedEventArgs> ErrorReceived
        {
            add
            {
                EventHandler<ErrorReceivedEventArgs> handler, newHandler;
                do
                {
                    handler = this.Error;
                    newHandler = (EventHandler<ErrorReceivedEventArgs>)Delegate.Combine(handler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref this.Error, newHandler, handler)
                    != handler);
            }

            remove
            {
                EventHandler<ErrorReceivedEventArgs> handler, removedHandler;
                do
                {
                    handler = this.Error;
                    removedHandler = (EventHandler<ErrorReceivedEventArgs>)Delegate.Remove(handler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref this.Error, removedHandler, handler)
                    != handler);
            }
        }

        /// <summary>
        /// Adds an ODM intercept for the <see cref="OdmDataLink"/> class.
        /// </summary>
        /// <param name="serviceId">
        /// The ODM service to associate with.
        /// </param>
        /// <param name="contextId">
        /// The ODM context to associate with.
        /// </param>
        /// <param name="messageType">
        /// The type of ODM message to surface.
        /// </param>
        /// <param name="operationLogId">
        /// The operation log identifier.
        /// </param>
        /// <param name="dataReceiver">
        /// The action with the surfaced data.
        /// </param>
        /// <returns>Indicate whether the intercept has been successfully added.</returns>
        public bool AddIntercept(
            ushort serviceId, ushort contextId, ushort messageType, ushort operationLogId, Action<Data> dataReceiver)
        {
            var hasAddedNew = false;
            Dictionary<ushort, Dictionary<ushort, Dictionary<ushort, Action<Data>>>> contextIds;
            Dictionary<ushort, Dictionary<ushort, Action<Data>>> messageTypes;
            Dictionary<ushort, Action<Data>> operationLogIds;
            lock (this.synchObject)
            {
                if (!this.serviceIds.TryGetValue(serviceId, out contextIds))
                {
                    contextIds = new Dictionary<ushort, Dictionary<ushort, Dictionary<ushort, Action<Data>>>>();
                    this.serviceIds.Add(serviceId, contextIds);
                }
                if (!contextIds.TryGetValue(contextId, out messageTypes))
                {
                    messageTypes = new Dictionary<ushort, Dictionary<ushort, Action<Data>>>();
                    contextIds.Add(contextId, messageTypes);
                }
                if (!messageTypes.TryGetValue(messageType, out operationLogIds))
                {
                    operationLogIds = new Dictionary<ushort, Action<Data>>();
                    messageTypes.Add(messageType, operationLogIds);
                }
                if (!operationLogIds.ContainsKey(operationLogId))
                {
                    operationLogIds.Add(operationLogId, dataReceiver);
                    hasAddedNew = true;
                }
            }
            return hasAddedNew;
        }

        /// <summary>
        /// Removes an ODM intercept for the <see cref="OdmDataLink"/> class.
        /// </summary>
        /// <param name="serviceId">
        /// The ODM service to associate with.
        /// </param>
        /// <param name="contextId">
        /// The ODM context to associate with.
        /// </param>
        /// <param name="messageType">
        /// The type of ODM message to surface.
        /// </param>
        /// <param name="operationLogId">
        /// The operation log identifier.
        /// </param>
        public void RemoveIntercept(ushort serviceId, ushort contextId, ushort messageType, ushort operationLogId)
        {
            Dictionary<ushort, Dictionary<ushort, Dictionary<ushort, Action<Data>>>> contextIds;
            Dictionary<ushort, Dictionary<ushort, Action<Data>>> messageTypes;
            Dictionary<ushort, Action<Data>> operationLogIds;
            lock (this.synchObject)
            {
                if (this.serviceIds.TryGetValue(serviceId, out contextIds)
                    && contextIds.TryGetValue(contextId, out messageTypes)
                    && messageTypes.TryGetValue(messageType, out operationLogIds))
                {
                    operationLogIds.Remove(operationLogId);
                }
            }
        }

        /// <summary>
        /// Sends an ODM request.
        /// </summary>
        /// <param name="frame">
        /// The frame to send.
        /// </param>
        /// <returns>Determine if the ODM request has been successfully dispatched.</returns>
        public bool SendOdmRequest(DataFrame frame)
        {
            var sent = false;
            if ((frame != null) && (this.Send != null))
            {
                sent = this.Send(frame);
            }
            return sent;
        }

        private Func<DataFrame, bool> Send { get; set; }

        internal bool Intercept(PayloadMessage message)
        {
            var processed = false;
            lock (this.synchObject)
            {
                Dictionary<ushort, Dictionary<ushort, Dictionary<ushort, Action<Data>>>> contextIds;
                Dictionary<ushort, Dictionary<ushort, Action<Data>>> messageTypes;
                Dictionary<ushort, Action<Data>> operationLogIds;
                Action<Data> action;
                if (
                    this.serviceIds.TryGetValue(message.ServiceId, out contextIds)
                    && contextIds.TryGetValue(message.ContextId, out messageTypes)
                    && messageTypes.TryGetValue((ushort)message.MessageType, out operationLogIds)
                    && operationLogIds.TryGetValue(message.OperationId, out action))
                {
                    action(new Data(message.Payload));
                    processed = true;
                }
            }
            return processed;
        }

        internal void SetSendCallback(Func<DataFrame, bool> send)
        {
            this.Send = send;
        }

        internal void FireErrorReceived(object sender, ErrorReceivedEventArgs e)
        {
            if (this.Error != null)
            {
                this.Error(sender, e);
            }
        }

        /// <summary>
        /// Releases the managed resources used by the <see cref="IDisposableImpl"/> object and optionally releases the unmanaged resources used by the <see cref="IDisposableImpl"/>.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                lock (this.synchObject)
                {
                    this.serviceIds.Clear();
                    this.Send = null;
                }
            }
        }
    }
}
