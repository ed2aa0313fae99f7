/*
 * Decides whether a voice quality session can run on an on-device channel, and runs it. The
 * constructor captures the channel's context ids for service 12, operation 25. CanStart checks the
 * tracked MtsiState, operation support and the settings against those ids. Start runs a
 * VoipVoiceQualityExecuterSession on the context chosen by GetContextId and returns its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core;
using NORRIRA.Equipment.OnDevice.State;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.OnDevice.Properties;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    [Serializable()]
    internal class MtsiVoiceQualitySessionSelector : IDisposableImpl, IVoiceQualitySessionSelector
    {
        
        IOnDeviceChannel channel;
        
        List<ushort> contextIds;

        
    
        public MtsiVoiceQualitySessionSelector(IOnDeviceChannel channel)
        {
            this.Channel = channel;
            // The direct cast throws InvalidCastException for any other descriptor type; the ids
            // are copied into a new list once, so this selector keeps the contexts seen at
            // construction.
            this.ContextIds = new List<ushort>((((BaseOnDeviceChannelDescriptor)(channel.ChannelDescriptor)).Contexts(12, 25)));
        }

        public ValidationResults CanStart(VoiceQualitySettings settings)
        {
            ValidationResults results = new ValidationResults();
            // An empty context list yields only VoiceQualityNotSupported, and this guard also
            // keeps GetContextId from calling Max on an empty list, which throws.
            if (this.ContextIds.Any())
            {
                // A missing state and an inactive call each add one result, and the checks below
                // still run, so several results can come back together.
                MtsiState state = this.Channel.ServiceStates.Get<MtsiState>(12, this.GetContextId(settings));
                if (state == null)
                {
                    results.AddResult(new ValidationResult(Resources.ServiceStateMissing, (object) null, string.Empty, string.Empty, (Validator) null));
                }
                else
                {                    
                    if (!state.VoipCallActive)
                    {
                        results.AddResult(new ValidationResult(Resources.VoipCallNotActive, (object) null, string.Empty, string.Empty, (Validator) null));
                    }
                }
                if (!((BaseOnDeviceChannelDescriptor) this.Channel.ChannelDescriptor).HasOperation(12, 0x19))
                {
                    results.AddResult(new ValidationResult(Resources.DigitalAudioPlayNotSupported, (object) null, string.Empty, string.Empty, (Validator) null));
                }
                // Results from ValidateSettings are appended, so an empty collection means every
                // check passed.
                results.AddAllResults(this.ValidateSettings(settings));
            }
            else
            {
                results.AddResult(new ValidationResult(Resources.VoiceQualityNotSupported, (object) null, string.Empty, string.Empty, (Validator) null));
            }
            return results;
        }

        public VoiceQualitySessionResult Start(SessionContext<VoiceQualitySettings> sessionContext)
        {
            VoiceQualitySessionResult sessionResult;
            // The using block disposes the executer session even when Start throws.
            using (VoipVoiceQualityExecuterSession session = new VoipVoiceQualityExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
            {
                sessionResult = session.Start();
            }
            return sessionResult;
        }

        
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Only the channel reference is dropped; ContextIds stays populated after
                // disposal.
                this.Channel = null;
            }
        }

        private ValidationResults ValidateSettings(VoiceQualitySettings settings)
        {
            ValidationResults results = new ValidationResults();
            if (!this.ContextIds.Contains(this.GetContextId(settings)))
            {
                results.AddResult(new ValidationResult(Resources.TargetContextInvalid, (object) null, string.Empty, string.Empty, (Validator) null));
            }
            // Example: MobileToMobile with Both adds nothing here; any other call type or
            // measurement type adds one result each.
            if (settings.CallType != VoiceQualityCallType.MobileToMobile)
            {
                results.AddResult(new ValidationResult(Resources.OnlyM2MSupported, (object) null, string.Empty, string.Empty, (Validator) null));
            }
            if (settings.MeasurementType != VoiceQualityMeasurementType.Both)
            {
                results.AddResult(new ValidationResult(Resources.OnlyDlUlSupported, (object) null, string.Empty, string.Empty, (Validator) null));
            }
            return results;
        }

        /// <summary>
        /// Always returns the highest id in ContextIds whatever the settings hold, so for ids {1,
        /// 3} context 3 is used, and the TargetContextInvalid check passes whenever the list is
        /// non-empty.
        /// </summary>
        private ushort GetContextId(VoiceQualitySettings settings)
        {
            return Enumerable.Max(ContextIds);
        }


        private IOnDeviceChannel Channel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }
        
        private List<ushort> ContextIds
        {
            get
            {
                return contextIds;
            }
            set
            {
                contextIds = value;
            }
        }
    }
}
