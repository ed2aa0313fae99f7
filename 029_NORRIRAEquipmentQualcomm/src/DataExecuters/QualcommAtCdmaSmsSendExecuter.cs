namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Represent QualcommAtCdmaSmsSendExecuter class.
    /// </summary>
    [Serializable]
    public class QualcommAtCdmaSmsSendExecuter : SmsExecuterBase<SmsSendSettings, SmsSendSessionResult>, ISmsSendExecuter
    {
        /// <summary>
        /// Checks if test can be executed.
        /// </summary>
        /// <param name="overrideSmsCentre">overrideSmsCentre</param>
        /// <param name="requestDeliveryReport">requestDeliveryReport</param>
        /// <param name="smsMessage">smsMessage</param>
        /// <returns>validation result</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Usage",
            "CA1801:ReviewUnusedParameters",
            MessageId = "smsMessage",
        Justification = "As designed")]
        public ValidationResults CanStart(bool overrideSmsCentre, bool requestDeliveryReport, string smsMessage)
        {
            var results = new ValidationResults();
            if (!this.IsActivated)
            {
                results.AddResult(new ValidationResult(Properties.Resources.NotActivated, this, "NotActivated", null, null));
            }

            if (overrideSmsCentre)
            {
                results.AddResult(new ValidationResult(Properties.Resources.NotPossibleToSetSMSC, this, "NotPossibleToSetSMSC", string.Empty, null));
            }

            if (requestDeliveryReport)
            {
                results.AddResult(new ValidationResult(Properties.Resources.NotPossibleToHaveDeliveryReport, this, "NotPossibleToHaveDeliveryReport", string.Empty, null));
            }

            return results;
        }

        /// <summary>
        /// Initializes a new instance of the QualcommAtCdmaSmsSendExecuter class.
        /// </summary>
        /// <param name="instanceIdentity">The executer instance identity.</param>
        /// <param name="mediator">The data service mediator.</param>
        /// <param name="atPortSupervisor">The AT port supervisor.</param>
        [CLSCompliant(false)]
        public QualcommAtCdmaSmsSendExecuter(Identity instanceIdentity, DataServiceMediator mediator, IAtPortSupervisor atPortSupervisor)
            : base(instanceIdentity, mediator, atPortSupervisor, ServiceIdentity.SmsSend)
        {
        }

        /// <summary>
        /// Registers supported methods.
        /// </summary>
        /// <param name="factory">The service factory.</param>
        /// <param name="services">List of supported services.</param>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<ISmsSendExecuter>(this);
            services.Add(this.ServiceIdentity);
        }

        /// <summary>
        /// Sends the SMS through the phone's AT port (the body stood nowhere; written as QualcommSwitchedSmsSendExecuter
        /// does it in CDMA mode).
        /// </summary>
        public override SmsSendSessionResult Start(SessionContext<SmsSendSettings> sessionContext)
        {
            using (var helper = new QualcommAtCdmaSmsSendHelper(AtPortSupervisor, ReportErrorAndThrow, WriteCallback))
            {
                return helper.Start(sessionContext);
            }
        }

        /// <summary>
        /// Makes the report error operation.
        /// </summary>
        /// <typeparam name="TSetting">The type of setting.</typeparam>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="error">The error object.</param>
        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            this.ReportError<TSetting, Equipment.Frames.Data.SmsSendErrorFrame>(sessionContext, error);
        }
    }
}
