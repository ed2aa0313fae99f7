/*
 * Validates and starts VoIP hang-up sessions on an on-device channel. Before start,
 * VoipHangUpExecuterBase requires MTSI service state for the target context and a context the
 * executer was built with, and it adds the base class checks. Start runs a
 * VoipHangUpExecuterSession and returns its result after disposing it.
 * DefaultHangUpExecuter.CreateIfSupported registers an executer when the descriptor reports the
 * MTSI state and hang-up operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.State;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    [CLSCompliant(false)]
    public class VoipHangUpExecuterBase : BaseExecuter<HangUpSettingsParameters, SessionResult>, IHangUpExecuter
    {
        public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
        {
            // The result is kept in a local so it can be returned after the using block has
            // disposed the session.
            SessionResult result;

            using (var session = new VoipHangUpExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                result = session.Start();
            }

            return result;
        }

        public override ServiceExecuterPriority ExecuterPriority
        {
            get { return (ServiceExecuterPriority)200000; } // between 150000 and 250000
        }

        public override string ExecuterLabel
        {
            get { return "OnDevice"; }
        }

        protected VoipHangUpExecuterBase(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            :
            base(channel, validContexts, mediator)
        {
            Tracer.Write(Tracer.CategoryExecuter,
                         Tracer.EventInfo,
                         "VoipHangUpExecuter created.");
        }

        protected override ValidationResults OnCanStart(HangUpSettingsParameters settings)
        {
            ValidationResults results = new ValidationResults();

            //make sure we have service state
            MtsiState serviceState = Channel.ServiceStates.Get<MtsiState>(LteOperation.UpdateMtsiState, GetContextId(settings));
            // Unlike answer and dial, this does not test VoipCallActive, so the check passes
            // whether or not a call is up.
            if (serviceState == null)
            {
                results.AddResult(new ValidationResult(Properties.Resources.ServiceStateMissing, null, string.Empty, string.Empty, null));
            }

            // The context check runs even when the service state is missing, so both failures can
            // be reported.
            results.AddAllResults(ValidateSettings(settings));

            results.AddAllResults(base.OnCanStart(settings));

            return results;
        }

        private IEnumerable<ValidationResult> ValidateSettings(HangUpSettingsParameters settings)
        {
            ValidationResults results = new ValidationResults();

            // This is the only settings check: the context id must be among those taken from the
            // descriptor at construction.
            if (!ValidContexts.Contains(GetContextId(settings)))
            {
                results.AddResult(new ValidationResult(Properties.Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
            }

            return results;
        }
    }

    [CLSCompliant(false)]
    public class DefaultHangUpExecuter : VoipHangUpExecuterBase
    {
        public override string ExecuterLabel
        {
            get { return "OnDevice"; }
        }

        protected DefaultHangUpExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            :
            base(channel, validContexts, mediator)
        {
            Tracer.Write(Tracer.CategoryExecuter,
                         Tracer.EventInfo,
                         "DefaultHangUpExecuter created.");
        }

        /// <summary>
        /// Does nothing unless the descriptor is a BaseOnDeviceChannelDescriptor reporting both
        /// operations. In that case it registers the executer as IHangUpExecuter, adds MtsiHangUp
        /// to the service list and adds the executer to the disposable list.
        /// </summary>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor != null)
            {
                if (descriptor.HasOperation(LteOperation.UpdateMtsiState, LteOperation.HangUpVoipCall))
                {
                    // The valid contexts are the ones the descriptor reports for the two
                    // operations together, copied into a list.
                    var executer = new DefaultHangUpExecuter(channel, descriptor.Contexts(LteOperation.UpdateMtsiState, LteOperation.HangUpVoipCall).ToList(), mediator);
                    factory.RegisterExecuter<IHangUpExecuter>(executer);
                    services.Add(ServiceIdentity.MtsiHangUp);
                    executers.Add(executer);
                }
            }
        }
    }
}
