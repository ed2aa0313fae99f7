namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using NORRIRA.Core.Trace;
    using NORRIRA.Core.Utilities;
    using NORRIRA.Decoder.Messages.OnDeviceCallControl;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.Equipment.OnDevice.Properties;
    using NORRIRA.Equipment.OnDevice.Messages.Converters;
    using CallType = NORRIRA.Equipment.OnDevice.CallType;
    
    /// <summary>
    /// CallControlDialExecuter base class, common for GSM and CDMA
    /// </summary>
    [System.CLSCompliant(false)]
    public class DialExecuterBase : BaseExecuter<DialSettingsParameters, SessionResult>, IDialExecuter
    {

        /// <summary>
        /// The call type.
        /// </summary>
        private readonly CallType callType;

        /// <summary>
        /// The list of all executers of this service.
        /// </summary>
        private readonly List<IDisposable> executers;

        /// <summary>
        /// Gets the executer label
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "Answer-GSM"; }
        }

        /// <summary>
        /// Initializes a new instance of the DialExecuterBase class
        /// </summary>
        /// <param name="channel">On-Device channel</param>
        /// <param name="validContexts">valid contexts list</param>
        /// <param name="executers">a list of all executers of this service.</param>
        /// <param name="callType">the call type.</param>
        /// <param name="mediator">the mediator component that provides access to other services.</param>
        protected DialExecuterBase(IOnDeviceChannel channel, List<ushort> validContexts, List<IDisposable> executers, CallType callType, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            this.callType = callType;
            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "DialExecuter with calltype: {0} is created", this.callType);
            this.executers = Enforce.ArgumentNotNull(executers, "executers");
        }

        /// <summary>
        /// Start On-Device Dial executor method
        /// </summary>
        /// <param name="sessionContext"> Session Context</param>
        /// <returns>SUCCESS OR EXCEPTION</returns>
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            using (var session = new DialExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings), this.callType, this.HangUpExecuter))
            {
                return session.Start();
            }
        }

        /// <summary>
        /// verifies all of the settings are valid 
        /// </summary>
        /// <param name="settings">the DialSettingsParameters instance provided by the user</param>
        /// <returns>the combined results.</returns>
        protected override ValidationResults OnCanStart(DialSettingsParameters settings)
        {
            var results = new ValidationResults();
            results.AddAllResults(this.ValidateSettings(settings));
            results.AddAllResults(base.OnCanStart(settings));
            return results;
        }

        /// <summary>
        /// Validate session settings to be used inside executor session.
        /// </summary>
        /// <param name="settings">the DialSettingsParameters instance provided by the user</param>
        /// <returns>a collection of validation results.</returns>
        private IEnumerable<ValidationResult> ValidateSettings(DialSettingsParameters settings)
        {
            var results = new ValidationResults();

            if (!this.ValidContexts.Contains(this.GetContextId(settings)))
            {
                results.AddResult(new ValidationResult(Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
            }
            else if (!AudioCodec.IsValid(settings.Codecs))
            {
                results.AddResult(new ValidationResult(Resources.InvalidAudioCodec, null, string.Empty, string.Empty, null));
            }
            else
            {
                var validCodecRate = true;
                switch (settings.Codecs)
                {
                    case VoipCodecs.Amr:
                        validCodecRate = AudioCodecRate.IsValid(settings.CodecRatesNarrowband);
                        break;
                    case VoipCodecs.AmrWb:
                        validCodecRate = AudioCodecRate.IsValid(settings.CodecRatesWideBand);
                        break;
                    case VoipCodecs.EvrcB:
                        validCodecRate = AudioCodecRate.IsValid(settings.CodecRatesEvrcB);
                        break;
                }

                if (!validCodecRate)
                {
                    results.AddResult(new ValidationResult(Resources.InvalidAudioCodecRate, null, string.Empty, string.Empty, null));
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the on device hangup that is a peer of this call dial executor 
        /// </summary>
        public IHangUpExecuter HangUpExecuter
        {
            get
            {
                var answerExecuter = this.executers.Select(executer => new { executer, hangup = executer as IHangUpExecuter })
                                                    .Where(temp => temp.hangup != null)
                                                    .Where(temp => ((IServiceExecuter)temp.hangup).ExecuterLabel == this.ExecuterLabel)
                                                    .Select(temp => temp.hangup)
                                                    .FirstOrDefault();
                return Enforce.NotNull(answerExecuter, "No Answer Executer specified for this service");
            }
        }

    }
}
