namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using System;
    using System.Collections.Generic;
    using Properties;
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDevicePtt;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Base PTT executer session, contains common functionality.
    /// </summary>
    [CLSCompliant(false)]
    public abstract class PttBaseExecuterSession<TSettings, TResult> : BaseExecuterSession<TSettings, TResult> 
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult, new()
    {
        // Used for the purposes of monitoring the equipment to ensure delivery status, e.g. dropped call, of response re: commands.
        readonly List<MessageIdentity> logMessageIdentities;

        TimeSpan commandTimeout;

        MessageIdentity failureMessageIdentity;

        /// <summary>
        /// Starts the service execution.
        /// </summary>
        internal override TResult Start()
        {
            // Monitor key message identities before transmitting the response
            if (logMessageIdentities.Count > 0)
            {
                Channel.EquipmentMonitor.Subscribe(ChannelCategory.Diagnostic, logMessageIdentities, OnLogMessage);
            }

            try
            {
                SessionContext.ThrowIfCancelledOrFailed();

                Message response = SendCommandReceiveResponse(CreatePttOperationRequest(SessionContext.Settings), CommandTimeout);

                ProcessResponse(response);

                SessionContext.Wait();
            }
            finally
            {
                // Unsubscribe to message identities
                if (logMessageIdentities.Count > 0)
                {
                    Channel.EquipmentMonitor.Unsubscribe(OnLogMessage);
                }
            }

            return new TResult();
        }

        /// <summary>
        /// Gets the time to wait for a response to the ADB command issued.
        /// </summary>
        internal TimeSpan CommandTimeout
        {
            get
            {
                return commandTimeout;
            }
            set
            {
                commandTimeout = value;
            }
        }

        /// <summary>
        /// See summary on <see cref="BaseExecuterSession{TSettings,TResult}" />.
        /// </summary>
        protected PttBaseExecuterSession(ISessionContext<TSettings> sessionContext, IOnDeviceChannel channel, ushort contextId, MessageIdentity failureMessageIdentity, List<MessageIdentity> logMessageIdentities)
            : base(sessionContext, channel, contextId)
        {
            // Timeout protection, 10 seconds after the send.
            CommandTimeout = TimeSpan.FromSeconds(10);

            this.logMessageIdentities = logMessageIdentities;
            FailureMessageIdentity = failureMessageIdentity;
        }

        /// <summary>
        /// Gets the PTT failed message identity.
        /// </summary>
        protected MessageIdentity FailureMessageIdentity
        {
            get
            {
                return failureMessageIdentity;
            }
            private set
            {
                failureMessageIdentity = value;
            }
        }

        /// <summary>
        /// Callback for asynchronous message notifications.
        /// </summary>
        /// <remarks>
        /// The derived class should override this method only when they need to check for delivery status of a response.
        /// </remarks>
        /// <param name="message">The asynchronous notification message of interest.</param>
        protected virtual void OnLogMessage(Message message)
        {
        }

        /// <summary>
        /// Processes the response received and finalizes the session execution based on the response.
        /// </summary>
        /// <param name="response">The response to process.</param>
        private void ProcessResponse(Message response)
        {
            // NULL indicates timeout protection expired
            if (response == null)
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.TimeoutExceeded)));
                SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.Timeout, Resources.SendCommandFailedGettingResponse));
            }
            else if (response.IsMessage(FailureMessageIdentity))
            {
                HandleFailureMessage(response);
            }
        }

        /// <summary>
        /// Handle the service specific failure message.
        /// </summary>
        /// <param name="nackMessage">The failure message.</param>
        protected abstract void HandleFailureMessage(Message nackMessage);

        /// <summary>
        /// Create the service specific operation request.
        /// </summary>
        /// <param name="settings">
        /// The settings required for service request.
        /// </param>
        /// <returns>
        /// The service specific operation request.
        /// </returns>
        protected abstract BasePttRequest CreatePttOperationRequest(IServiceSettingsSet settings);
    }
}
