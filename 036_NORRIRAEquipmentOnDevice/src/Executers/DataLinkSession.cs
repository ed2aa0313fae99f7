namespace NORRIRA.Equipment.OnDevice.Executers
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using NORRIRA.Core.Utilities;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice.DataLinks;
    using NORRIRA.Equipment.OnDevice.Messages;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.OnDevice.Properties;
    using NORRIRA.Business;

    internal sealed class DataLinkSession<TSettings> : IDataLinkSession<TSettings> where TSettings : IServiceSettingsSet
    {
        private readonly ushort contextId;

        private readonly ISessionContext<TSettings> sessionContext;

        private readonly IDataLink dataLink;

        private readonly TimeSpan responseTimeout = TimeSpan.FromMilliseconds(-1);

        private readonly TimeSpan commandTimeout = TimeSpan.FromSeconds(10);

        private IEquipmentMonitor equipmentMonitor;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataLinkSession{TSettings}"/> class.
        /// </summary>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="datalink">The datalink.</param>
        /// <param name="contextId">The context identifier.</param>
        internal DataLinkSession(IEquipmentMonitor equipmentMonitor, ISessionContext<TSettings> sessionContext, IDataLink datalink, ushort contextId)
        {
            this.equipmentMonitor = Enforce.ArgumentNotNull(equipmentMonitor, "equipmentMonitor");
            this.sessionContext = Enforce.ArgumentNotNull(sessionContext, "sessionContext");
            this.dataLink = Enforce.ArgumentNotNull(datalink, "datalink");
            this.contextId = contextId;
        }

        /// <summary>
        /// Sends the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        public bool Send(DataFrame frame)
        {
            return this.dataLink.Send(frame);
        }

        /// <summary>
        /// Sends the and receives.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public Message SendAndReceive(BaseRequest frame, TimeSpan? timeout = null)
        {
            Message message = null;
            if (this.Send(frame, timeout ?? this.commandTimeout))
            {
                // use the generic WaitAndAnalyze method by providing an analyser
                this.WaitAndAnalyze(
                    frame.ContextId, 
                    frame.ResponseIdentities, 
                    received =>
                        {
                            message = received;

                            this.sessionContext.Done();
                        }, 
                    timeout ?? this.commandTimeout);
            }

            return message;
        }

        /// <summary>
        /// Waits for a certain message coming from the UE.
        /// The response time is determined by the composite of an analyser, a timeout value and the SessionContext class.
        /// </summary>
        /// <param name="contextId">The context identifier.</param>
        /// <param name="messageList">List of the expected messages.</param>
        /// <param name="messageAnalyzer">The analyser defined for the expected message</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public bool WaitAndAnalyze(ushort contextId, IList<MessageIdentity> messageList, Action<Message> messageAnalyzer, TimeSpan timeout)
        {
            // the analyser is a wrapper around the parameter passed to this method in order to add conditional processing and return values
            Action<Message> analyser = message =>
                {
                    try
                    {
                        var possibleAnswer = message as GenericOnDeviceMessage;

                        if (possibleAnswer != null && possibleAnswer.TryDecodeMessage() && (ushort)possibleAnswer.ContextId == contextId
                            && messageAnalyzer != null)
                        {
                            messageAnalyzer(message);
                        }
                    }

                        // the received message is not a decoded message or
                        // the decoded message is not what is expected or
                        // the analyzer is not suited to the received message
                    catch (ServiceExecutionException)
                    {
                        // the received message is not what is expected, do nothing here
                    }
                };

            this.equipmentMonitor.Subscribe(ChannelCategory.UEToEquipment, messageList, analyser);

            // attempt to receive the response
            var result = false;

            try
            {
                result = this.sessionContext.Wait(timeout);
            }
            finally
            {
                this.equipmentMonitor.Unsubscribe(analyser);                
            }
            
            return result;
        }

        /// <summary>
        /// Waits for a certain message coming from the UE.
        /// The response time is determined by the default (-1) or composite of an analyser, a timeout value and the SessionContext class.
        /// </summary>
        /// <param name="messageList">List of the expected messages.</param>
        /// <param name="messageAnalyzer">The analyser defined for the expected message</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public bool WaitAndAnalyze(IList<MessageIdentity> messageList, Action<Message> messageAnalyzer, TimeSpan? timeout = null)
        {
            return this.WaitAndAnalyze(
                this.contextId,
                messageList,
                messageAnalyzer,
                timeout ?? this.responseTimeout);
        }

        /// <summary>
        /// Sends a command and waits for the response for a certain amount of time.
        /// The difference with the other sending wait methods is subscription and unsubscription
        /// are included into the method and the TimeSpan parameter is mandatory
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public Message SendCommandReceiveResponse(BaseRequest frame, TimeSpan timeout)
        {
            Message response = null;

            var messageReceived = new AutoResetEvent(false);
            Action<Message> messageReceivedHandler = message =>
                {
                    var possibleAnswer = message as GenericOnDeviceMessage;

                    if (possibleAnswer != null && possibleAnswer.TryDecodeMessage() && (ushort)possibleAnswer.ContextId == this.contextId)
                    {
                        // signal that the response has arrived
                        response = message;
                        if (messageReceived != null)
                        {
                            messageReceived.Set();
                        }
                    }
                };

            try
            {
                this.equipmentMonitor.Subscribe(ChannelCategory.UEToEquipment, frame.ResponseIdentities, messageReceivedHandler);

                try
                {
                    if (this.Send(frame, timeout))
                    {
                        messageReceived.WaitOne(timeout, false);
                    }
                    else
                    {
                        this.sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultFailure, Resources.SendCommandFailed, frame.OperationId));
                    }
                }
                finally
                {
                    this.equipmentMonitor.Unsubscribe(messageReceivedHandler);
                }
            }
            finally
            {
                if (messageReceived != null)
                {
                    messageReceived.Dispose();    
                }
            }

            return response;
        }

        /// <summary>
        /// Sends the specified frame within the given timeout.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        private bool Send(DataFrame frame, TimeSpan timeout)
        {
            return this.dataLink.Send(frame, timeout);
        }
    }
}
