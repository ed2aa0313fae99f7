/*
 * Validates and starts VoIP answer sessions on an on-device channel. Before start,
 * VoipAnswerExecuterBase checks that MTSI service state exists for the target context and that no
 * call is active. It also checks that the context is one the executer was built with and that the
 * codec and its rate set are valid, and it adds the base class checks. Start runs a
 * VoipAnswerExecuterSession for the settings' context and disposes it once the result is returned.
 * DefaultAnswerExecuter.CreateIfSupported builds and registers an executer when the channel
 * descriptor reports both required operations.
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
    public class VoipAnswerExecuterBase : BaseExecuter<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
    {
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            // The session is built for the context id taken from the settings. The using block
            // disposes it after Start returns, so a session serves exactly one request.
            using (var session = new VoipAnswerExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                return session.Start();
            }
        }

        public override ServiceExecuterPriority ExecuterPriority
        {
            // Casts a plain number to the priority enum. The dial and hang-up executers in this
            // namespace return the same 200000.
            get { return (ServiceExecuterPriority)200000; } // between 150000 and 250000
        }

        public override string ExecuterLabel
        {
            get { return "OnDevice"; }
        }

        protected VoipAnswerExecuterBase(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            :
            base(channel, validContexts, mediator)
        {
            Tracer.Write(Tracer.CategoryExecuter,
                         Tracer.EventInfo,
                         "VoipAnswerExecuter created.");
        }

        /// <summary>
        /// Gathers every failure into one result instead of stopping at the first, so a missing
        /// state, an invalid context and a bad codec can all be reported together.
        /// </summary>
        protected override ValidationResults OnCanStart(AnswerSettingsParameters settings)
        {
            ValidationResults results = new ValidationResults();

            // make sure we have service state
            MtsiState serviceState = Channel.ServiceStates.Get<MtsiState>(
                LteOperation.UpdateMtsiState, GetContextId(settings));
            if (serviceState == null)
            {
                results.AddResult(new ValidationResult(Properties.Resources.ServiceStateMissing, null, string.Empty, string.Empty, null));
            }
            // an existing call must not be active
            else if (serviceState.VoipCallActive)
            {
                results.AddResult(new ValidationResult(Properties.Resources.VoipCallAlreadyActive, null, string.Empty, string.Empty, null));
            }

            // The settings checks run even when the service state is missing or a call is active,
            // so their failures are added as well.
            results.AddAllResults(ValidateSettings(settings));

            results.AddAllResults(base.OnCanStart(settings));

            return results;
        }

        private IEnumerable<ValidationResult> ValidateSettings(AnswerSettingsParameters settings)
        {
            ValidationResults results = new ValidationResults();

            // The context id must be one of the contexts passed in at construction, which
            // CreateIfSupported takes from the descriptor.
            if (!ValidContexts.Contains(GetContextId(settings)))
            {
                results.AddResult(new ValidationResult(Properties.Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
            }

            if (!Messages.Converters.AudioCodec.IsValid(settings.Codecs))
            {
                results.AddResult(new ValidationResult(Properties.Resources.InvalidAudioCodec, null, string.Empty, string.Empty, null));
                // Returns early on an invalid codec because the rate set to test depends on the
                // codec, so no rate error is reported alongside it.
                return results;
            }

            // valid starts true, so a codec that passes the check above but matches none of the
            // cases gets no rate check. For Wb, only CodecRatesWideBand is tested, and the
            // narrowband and EVRC-B rates are ignored.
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
            if (!valid)
            {
                results.AddResult(new ValidationResult(Properties.Resources.InvalidAudioCodecRate, null, string.Empty, string.Empty, null));
            }

            return results;
        }
    }

    [CLSCompliant(false)]
    public class DefaultAnswerExecuter : VoipAnswerExecuterBase
    {
        /// <summary>
        /// Same steps as the base Start: one session for the settings' context, disposed when the
        /// result comes back.
        /// </summary>
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            using (var session = new VoipAnswerExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                return session.Start();
            }
        }

        public override string ExecuterLabel
        {
            get { return "OnDevice"; }
        }

        /// <summary>
        /// Does nothing when the descriptor is not a BaseOnDeviceChannelDescriptor or lacks either
        /// operation. Otherwise it registers the executer as IAnswerExecuter, adds MtsiAnswer to
        /// the service list and adds the executer to the disposable list passed in.
        /// </summary>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor != null)
            {
                if (descriptor.HasOperation(LteOperation.UpdateMtsiState, LteOperation.UpdateEventReportState))
                {
                    // The valid contexts are the ones the descriptor reports for the two
                    // operations together, copied into a new list.
                    var executer = new DefaultAnswerExecuter(channel, descriptor.Contexts(LteOperation.UpdateMtsiState, LteOperation.UpdateEventReportState).ToList(), mediator);
                    factory.RegisterExecuter<IAnswerExecuter>(executer);
                    services.Add(ServiceIdentity.MtsiAnswer);
                    executers.Add(executer);
                }
            }
        }

        /// <summary>
        /// The constructor is protected, so in this file instances are made through
        /// CreateIfSupported.
        /// </summary>
        protected DefaultAnswerExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            :
            base(channel, validContexts, mediator)
        {
            Tracer.Write(Tracer.CategoryExecuter,
                         Tracer.EventInfo,
                         "DefaultAnswerExecuter created.");
        }
    }
}
