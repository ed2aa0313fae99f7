/*
 * Validates and starts VoIP dial sessions on an on-device channel. Before start,
 * VoipDialExecuterBase requires MTSI service state for the target context and no active call. It
 * also requires a context the executer was built with and a valid codec with a valid rate set, and
 * it adds the base class checks. Start runs a VoipDialExecuterSession and disposes it after the
 * result is returned. DefaultDialExecuter.CreateIfSupported registers an executer when the
 * descriptor reports both the MTSI state operation and the codec-setting operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Diagnostics;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.State;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    [CLSCompliant(false)]
    public class VoipDialExecuterBase : BaseExecuter<DialSettingsParameters, SessionResult>, IDialExecuter
    {
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // The session is built for the settings' context id and disposed by the using block as
            // soon as Start returns.
            using (var session = new VoipDialExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                return session.Start();
            }
        }

        public override ServiceExecuterPriority ExecuterPriority
        {
            get { return (ServiceExecuterPriority)200000; } // between 150000 and 250000
        }

        public override string ExecuterLabel
        {
            get { return "OnDevice"; }
        }

        protected VoipDialExecuterBase(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            :
            base(channel, validContexts, mediator)
        {
            Tracer.Write(Tracer.CategoryExecuter,
                         Tracer.EventInfo,
                         "VoipDialExecuter created.");
        }

        /// <summary>
        /// All failures are collected into one result rather than stopping at the first.
        /// </summary>
        protected override ValidationResults OnCanStart(DialSettingsParameters settings)
        {
            ValidationResults results = new ValidationResults();

            //make sure we have service state
            MtsiState serviceState = Channel.ServiceStates.Get<MtsiState>(
                LteOperation.UpdateMtsiState,
                GetContextId(settings));
            if (serviceState == null)
            {
                results.AddResult(new ValidationResult(Properties.Resources.ServiceStateMissing, null, string.Empty, string.Empty, null));
            }
            // an existing call must not be active
            else if (serviceState.VoipCallActive)
            {
                results.AddResult(new ValidationResult(Properties.Resources.VoipCallAlreadyActive, null, string.Empty, string.Empty, null));
            }

            // The settings checks run even when the service state is missing or a call is active.
            results.AddAllResults(ValidateSettings(settings));

            // The base class checks are appended last, after the state and settings results.
            results.AddAllResults(base.OnCanStart(settings));

            return results;
        }

        private IEnumerable<ValidationResult> ValidateSettings(DialSettingsParameters settings)
        {
            ValidationResults results = new ValidationResults();

            // The context must be one of those taken from the descriptor at construction.
            if (!ValidContexts.Contains(GetContextId(settings)))
            {
                results.AddResult(new ValidationResult(Properties.Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
            }
            
            // The rate check runs before the codec check, but its result is used only when the
            // codec is valid. For example, an invalid codec with bad rates reports just
            // InvalidAudioCodec.
            bool valid = true;
            switch (settings.Codecs)
            {
                case VoipCodecs.Wb:
                    valid = Messages.Converters.AudioCodecRate.IsValid(settings.CodecRatesWideBand);
                    break;
                case VoipCodecs.Nb:
                    valid = Messages.Converters.AudioCodecRate.IsValid(settings.CodecRatesNarrowband);
                    break;
                case VoipCodecs.Evrc_B:
                    valid = Messages.Converters.AudioCodecRate.IsValid(settings.CodecRatesEvrcB);
                    break;
            }

            // Returns before the rate result is added, so an invalid codec hides any rate failure.
            if (!Messages.Converters.AudioCodec.IsValid(settings.Codecs))
            {
                results.AddResult(new ValidationResult(Properties.Resources.InvalidAudioCodec, null, string.Empty, string.Empty, null));
                return results;
            }

            // A codec that matches none of the switch cases keeps valid at true and gets no rate
            // error.
            if (!valid)
            {
                results.AddResult(new ValidationResult(Properties.Resources.InvalidAudioCodecRate, null, string.Empty, string.Empty, null));
            }

            return results;

        }
    }

    [CLSCompliant(false)]
    public class DefaultDialExecuter : VoipDialExecuterBase
    {
        public override string ExecuterLabel
        {
            get { return "OnDevice"; }
        }

        /// <summary>
        /// Does nothing unless the descriptor is a BaseOnDeviceChannelDescriptor with both
        /// operations. In that case it registers the executer as IDialExecuter, adds MtsiDial to
        /// the service list and adds the executer to the disposable list.
        /// </summary>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor != null)
            {
                if (descriptor.HasOperation(LteOperation.UpdateMtsiState, LteOperation.SetVoipCodec))
                {
                    // The valid contexts are those the descriptor reports for the two operations
                    // together.
                    var executer = new DefaultDialExecuter(channel, descriptor.Contexts(LteOperation.UpdateMtsiState, LteOperation.SetVoipCodec).ToList(), mediator);
                    factory.RegisterExecuter<IDialExecuter>(executer);
                    services.Add(ServiceIdentity.MtsiDial);
                    executers.Add(executer);
                }
            }
        }

        /// <summary>
        /// The constructor is protected, so in this file instances come from CreateIfSupported.
        /// </summary>
        protected DefaultDialExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            :
            base(channel, validContexts, mediator)
        {
            Tracer.Write(Tracer.CategoryExecuter,
                         Tracer.EventInfo,
                         "DefaultDialExecuter created.");
        }
    }
}
