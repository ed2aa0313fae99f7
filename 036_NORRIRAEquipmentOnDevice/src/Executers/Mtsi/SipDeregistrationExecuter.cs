using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Transformation.Shared;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.DataModel;
namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Mtsi Executer for deregistration of Sip
    /// </summary>
    [System.CLSCompliantAttribute(false)]
    public class SipDeregistrationExecuter : BaseExecuter<SipUnregisterSettings, SessionResult>, ISipUnregisterExecuter
    {
        /// <summary>
        /// Start the executer to deregister Sip
        /// </summary>
        /// <param name="sessionContext">session context</param>
        /// <returns>session result</returns>
        public override SessionResult Start(SessionContext<SipUnregisterSettings> sessionContext)
        {
            using (SipDeregistrationExecuterSession session = new SipDeregistrationExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
            {
                return session.Start();
            }
        }

        public override string ExecuterLabel
        {
            get
            {
                return Resources.ExecuterLabelODM;
            }
        }

        /// <summary>
        /// Create a new instance only if the supplied channel supports the required operations
        /// If successful this instance is place to the supplied collection of Executers
        /// </summary>
        /// <param name="channel">Channel used to building the services</param>
        /// <param name="factory">Service factory used to register the executer prior to use by MasterControllerService</param>
        /// <param name="services">Services created</param>
        /// <param name="executers">Executers created</param>
        /// <param name="mediator">Odm service mediator</param>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (null != channelDescriptor)
            {                
                if (false != channelDescriptor.HasOperation(12, 21))
                {
                    SipDeregistrationExecuter sipDeregistrationExecuter = new SipDeregistrationExecuter(channel, channelDescriptor.Contexts(12, 21).ToList(), mediator);
                    factory.RegisterExecuter<ISipUnregisterExecuter>(sipDeregistrationExecuter);
                    services.Add(ServiceIdentity.SipUnregisterService);
                    executers.Add(sipDeregistrationExecuter);
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="channel">Channel providing message exchanges</param>        
        /// <param name="validContexts">Valid context identifiers for use with Norrira Application Protocol Operation requests</param>
        /// <param name="mediator">OnDeviceMediator object.</param>
        protected SipDeregistrationExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            :
                base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.ODM_DRV_GENERIC, TraceEventType.Error, "MtsiExecuter$OnDevice$Constructor");
        }

        /// <summary>
        /// Determines whether the parameters used with a specific type of service and inside a given context are
        /// supported for the specified OnDeviceChannel
        /// </summary>
        /// <param name="settings">Settings to validate for support</param>
        /// <returns>Collection of validation results indicating issues with the supplied paramters.  If success +
        /// then no validation results are present.</returns>
        protected override ValidationResults OnCanStart(SipUnregisterSettings settings)
        {
            ValidationResults results = new ValidationResults();            
            results.AddAllResults(this.ValidateSettings(settings));
            results.AddAllResults(base.OnCanStart(settings));
            return results;
        }

        /// <summary>
        /// Validates SipUnregisterSettings
        /// </summary>
        /// <param name="settings">instance of SipUnregisterSettings</param>
        /// <returns>Collection of validation results indicating issues with the supplied paramters.  If success +
        /// then no validation results are present.</returns>
        private ValidationResults ValidateSettings(SipUnregisterSettings settings)
        {
            ValidationResults results = new ValidationResults();
            if (!this.ValidContexts.Contains(this.GetContextId(settings)))
            {
                results.AddResult(new ValidationResult(Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
            }            
            return results;
        }
    }
}
