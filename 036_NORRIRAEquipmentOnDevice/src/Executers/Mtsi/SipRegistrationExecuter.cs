using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using NORRIRA.Business;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests;
    using NORRIRA.Equipment.OnDevice.Properties;
    using NORRIRA.ServiceModel;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Represents implementation of ISipRegisterExecuter.
    /// </summary>
    [CLSCompliant(false)]
    public class SipRegistrationExecuter : BaseExecuter<SipRegisterSettings, SessionResult>, ISipRegisterExecuter
    {
        /// <summary>
        /// Delegates starting of the request transmission sequence to the executer session, providing the session context parameter.
        /// </summary>
        /// <param name="sessionContext">Session context with which to start the session.</param>
        /// <returns>The result from running and completing the session.</returns>
        public override SessionResult Start(SessionContext<SipRegisterSettings> sessionContext)
        {
            using (var executerSession = new SipRegistrationExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
            {
                return executerSession.Start();
            }
        }

        /// <summary>
        /// Gets name of this executer.
        /// </summary>
        public override string ExecuterLabel
        {
            get { return Resources.ExecuterLabelODM; }
        }

        /// <summary>
        /// Create an instance of this executer if supported on given channel
        /// </summary>
        /// <param name="channel">Channel.</param>
        /// <param name="factory">Service Factory.</param>
        /// <param name="services">List of services.</param>
        /// <param name="executers">List of executers.</param>
        /// <param name="mediator">Service mediator kept alive while SipRegisterExecuter lives.</param>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            if (channelDescriptor != null && channelDescriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, (byte)NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.SipRegistration))
            {
                var executer = new SipRegistrationExecuter(channel, channelDescriptor.Contexts((byte)(ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, (byte)NORRIRA.Equipment.OnDevice.Messages.Mtsi.Enums.OperationIdMtsi.SipRegistration).ToList(), mediator);

                factory.RegisterExecuter<ISipRegisterExecuter>(executer);
                services.Add(ServiceIdentity.SipRegister);
                executers.Add(executer);
            }
        }

        /// <summary>
        /// The SipRegistrationExecuter constructor.
        /// </summary>
        protected SipRegistrationExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.ExecuterCreation, TraceEventType.Information, "Created sip registration executer");
        }

        protected override ValidationResults OnCanStart(SipRegisterSettings settings)
        {
            ValidationResults validationResult = new ValidationResults();
            validationResult.AddAllResults(this.ValidateSettings(settings));
            validationResult.AddAllResults(base.OnCanStart(settings));

            return validationResult;
        }

        private ValidationResults ValidateSettings(SipRegisterSettings settings)
        {
            ValidationResults validationResult = new ValidationResults();
            if (!this.ValidContexts.Contains(this.GetContextId(settings)))
            {
                validationResult.AddResult(new ValidationResult(Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
                return validationResult;
            }

            return validationResult;
        }
    }
}
