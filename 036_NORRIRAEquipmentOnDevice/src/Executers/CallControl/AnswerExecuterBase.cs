#region

using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.Equipment.OnDevice.Messages.Converters;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

#endregion

namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    [CLSCompliant(false)]
    public class AnswerExecuterBase : BaseExecuter<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
    {
        private readonly CallType callType;
        
        /// <summary>
        ///     Answers an incoming call in a new session.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>The result of the session.</returns>
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            using(var session = new AnswerExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings), callType))
            {
                return session.Start();
            }
        }

        /// <summary>
        ///     Gets the label of the executer.
        /// </summary>
        public override string ExecuterLabel
        {
            get
            {
                return Properties.Resources.LabelAnswerExecuter;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="AnswerExecuterBase" /> class.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="validContexts">The valid contexts.</param>
        /// <param name="callType">The call type.</param>
        /// <param name="mediator">The mediator.</param>
        protected AnswerExecuterBase(IOnDeviceChannel channel, List<ushort> validContexts, CallType callType, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.Hub, TraceEventType.Verbose, "Create AnswerExecuterBase", new object[] { callType });

            this.callType = callType;
        }

        /// <summary>
        ///     Determines whether this instance [can start] the specified settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>
        ///     <c>true</c> if this instance [can start] the specified settings; otherwise, <c>false</c>.
        /// </returns>
        protected override ValidationResults OnCanStart(AnswerSettingsParameters settings)
        {
            var errors = new ValidationResults();
            errors.AddAllResults(ValidateSettings(settings));
            errors.AddAllResults(base.OnCanStart(settings));

            return errors;
        }

        private ValidationResults ValidateSettings(AnswerSettingsParameters settings)
        {
            var errors = new ValidationResults();

            if(!ValidContexts.Contains(GetContextId(settings)))
            {
                errors.AddResult(new ValidationResult(Properties.Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
            }

            if(!AudioCodec.IsValid(settings.Codecs))
            {
                errors.AddResult(new ValidationResult(Properties.Resources.InvalidAudioCodec, null, string.Empty, string.Empty, null));
            }

            var isValidCodecType = true;
            switch(settings.Codecs)
            {
                case VoipCodecs.WideBand:
                    isValidCodecType = AudioCodecRate.IsValid(settings.CodecRatesWideBand);
                    break;
                case VoipCodecs.Narrowband:
                    isValidCodecType = AudioCodecRate.IsValid(settings.CodecRatesNarrowband);
                    break;
                case VoipCodecs.EvrcB:
                    isValidCodecType = AudioCodecRate.IsValid(settings.CodecRatesEvrcB);
                    break;
            }

            if(!isValidCodecType)
            {
                errors.AddResult(new ValidationResult(Properties.Resources.InvalidAudioCodecRate, null, string.Empty, string.Empty, null));
            }

            return errors;
        }
    }
}
