/*
 * Lets the quality measurement framework check and run voice quality sessions on a PESQ channel,
 * picking one of three audio source implementations per request. The constructor stores the
 * channel, identities, phone number resolver and helpers, and looks up an optional ACM selector in
 * the container. RegisterService adds this selector to the shared QualityMeasurementLink and a
 * managed dispose removes it again, so the two calls pair up. Before a start, OnCanStart validates
 * the settings for the chosen audio source. OnStart then builds the matching executer session from
 * the stored state, runs it, and disposes it once it returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.Equipment.Pesq.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Pesq
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.Pesq.Properties.Resources;

    [Serializable]
    public class PesqVoiceQualitySessionSelector :
        SessionSelector<VoiceQualitySettings, VoiceQualitySessionResult>,
        IPesqExecuterModule
    {
        /// <summary>
        /// Called with a tracer to obtain the phone number for circuit calls; the circuit checks
        /// skip the number test entirely when this is null.
        /// </summary>
        private readonly Func<ITracer, PhoneNumber> phoneNumberResolver;

        /// <summary>
        /// Kept after construction so that every start can resolve the scheduler link it hands to
        /// the session.
        /// </summary>
        private IUnityContainer container;

        /// <summary>
        /// Null when the container is null or has no default IAcmSelector registration; otherwise
        /// passed unchanged to every executer session.
        /// </summary>
        private IAcmSelector acmSelector;

        /// <summary>
        /// Written from its caller, PesqFactory. The selector is found by the voice quality executers (190) under the
        /// channel's provider, the voice quality service and the category they ask for the ACU, MTP4 and RMU audio
        /// sources; the ACM selector is the one the container holds, if any.
        /// </summary>
        public PesqVoiceQualitySessionSelector(PesqChannelDescriptor channelDescriptor, Identity modelIdentity, string ueIdentity,
            Func<Type, IList<IAddition>> additions, Func<ITracer, PhoneNumber> phoneNumberResolver, ILabelManager labelManager,
            IEquipmentMonitor equipmentMonitor, IUnityContainer container)
            : base(channelDescriptor.ProviderInstanceIdentity, ServiceIdentity.VoiceQuality, ChannelCategory.AllocationNeeded)
        {
            this.ChannelDescriptor = channelDescriptor;
            this.ModelIdentity = modelIdentity;
            this.UeIdentity = ueIdentity;
            this.Additions = additions;
            this.phoneNumberResolver = phoneNumberResolver;
            this.LabelManager = labelManager;
            this.EquipmentMonitor = equipmentMonitor;
            this.container = container;
            // IsRegistered is asked first so that a missing registration leaves the selector null
            // instead of making the Unity Resolve call fail.
            this.acmSelector = container != null && container.IsRegistered(typeof(IAcmSelector), null)
                ? container.Resolve<IAcmSelector>()
                : null;
        }

        /// <summary>
        /// Makes this instance known to the shared QualityMeasurementLink; OnDispose removes it
        /// again.
        /// </summary>
        public void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            QualityMeasurementLink.Instance.RegisterSessionSelector(this);
        }

        /// <summary>
        /// Assigned from outside; OnDispose clears it so that a disposed selector no longer holds
        /// on to the delegate's target.
        /// </summary>
        public Action<Frame> WriteCallback { get; set; }

        /// <summary>
        /// Returns an empty result when the settings may start. Each known audio source adds the
        /// findings of its own check method; those checks look at mutually exclusive call types, so
        /// at most one finding comes back per request.
        /// </summary>
        protected override ValidationResults OnCanStart(VoiceQualitySettings settings)
        {
            ValidationResults result = new ValidationResults();

            switch (settings.AudioSource)
            {
                case VoiceQualityAudioSource.AscomMtp4:
                    result.AddAllResults(Mtp4CanStart(settings));
                    break;

                case VoiceQualityAudioSource.AscomRmu:
                    result.AddAllResults(RmuCanStart(settings));
                    break;

                case VoiceQualityAudioSource.AscomAcuR2:
                    result.AddAllResults(AcuR2CanStart(settings));
                    break;

                // Any other audio source value yields a single InvalidAudioSource result with no
                // target, key or tag.
                default:
                    result.AddResult(
                        new ValidationResult(Resources.InvalidAudioSource, null, string.Empty, string.Empty, null));
                    break;
            }

            return result;
        }

        /// <summary>
        /// The session runs synchronously: Start produces the result, and the using block disposes
        /// the session before that result is handed back.
        /// </summary>
        protected override VoiceQualitySessionResult OnStart(SessionContext<VoiceQualitySettings> sessionContext)
        {
            VoiceQualitySessionResult result = new VoiceQualitySessionResult();

            switch (sessionContext.Settings.AudioSource)
            {
                case VoiceQualityAudioSource.AscomMtp4:
                    // Each branch passes the same stored state and differs only in the session
                    // type, so a new session argument has to be added in all three branches.
                    using (
                        AscomMtp4ExecuterSession session = new AscomMtp4ExecuterSession(
                            this.ChannelDescriptor,
                            this.ModelIdentity,
                            this.UeIdentity,
                            this.phoneNumberResolver,
                            this.Additions,
                            this.LabelManager,
                            this.EquipmentMonitor,
                            this.container.Resolve<IVoiceQualityMeasurementSchedulerLink>(),
                            acmSelector))
                    {
                        result = session.Start(sessionContext);
                    }

                    break;

                case VoiceQualityAudioSource.AscomRmu:
                    using (
                        AscomRmuExecuterSession session = new AscomRmuExecuterSession(
                            this.ChannelDescriptor,
                            this.ModelIdentity,
                            this.UeIdentity,
                            this.phoneNumberResolver,
                            this.Additions,
                            this.LabelManager,
                            this.EquipmentMonitor,
                            this.container.Resolve<IVoiceQualityMeasurementSchedulerLink>(),
                            acmSelector))
                    {
                        result = session.Start(sessionContext);
                    }

                    break;

                case VoiceQualityAudioSource.AscomAcuR2:

                    using (
                        AscomAcuR2ExecuterSession session = new AscomAcuR2ExecuterSession(
                            this.ChannelDescriptor,
                            this.ModelIdentity,
                            this.UeIdentity,
                            this.phoneNumberResolver,
                            this.Additions,
                            this.LabelManager,
                            this.EquipmentMonitor,
                            this.container.Resolve<IVoiceQualityMeasurementSchedulerLink>(),
                            acmSelector))
                    {
                        result = session.Start(sessionContext);
                    }

                    break;

                default:
                    // Reached only for an audio source that OnCanStart would have rejected; if
                    // this call returns, the empty result created at the top is what comes back.
                    sessionContext.ReportErrorAndThrow(new ErrorCause(
                                                           ErrorCauseIdentity.VoiceQualityFailure,
                                                           Resources.InvalidAudioSource));
                    break;
            }

            return result;
        }

        /// <summary>
        /// Only a call with disposing true unregisters from the link and drops the callback and the
        /// additions delegate; a call with false does nothing here.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                QualityMeasurementLink.Instance.UnregisterSessionSelector(this);
                this.WriteCallback = null;
                this.Additions = null;
            }
        }

        /// <summary>
        /// The three per-source checks apply the same two rules: a VoIP call must use the DlUl
        /// measurement type, and a circuit call needs a phone number. For example, Voip with
        /// another type gives OnlyDlUlSupported, while Circuit with a resolver whose number has
        /// empty Content gives the no-phone-number error. Circuit with no resolver at all passes.
        /// </summary>
        private IEnumerable<ValidationResult> AcuR2CanStart(VoiceQualitySettings settings)
        {
            ValidationResults result = new ValidationResults();

            if (settings.MeasurementType != VoiceQualityMeasurementType.DlUl &&
                settings.CallType == VoiceQualityCallType.Voip)
            {
                result.AddResult(
                    new ValidationResult(Resources.OnlyDlUlSupported, null, string.Empty, string.Empty, null));
            }

            if (settings.CallType == VoiceQualityCallType.Circuit)
            {
                // The tracer carries the settings label, so the number lookup is traced under that
                // session's label.
                ITracer tracer = new TracerWithContext(TraceCategory.Application, settings.Label, 0);
                if ((this.phoneNumberResolver != null) &&
                    (string.IsNullOrEmpty(this.phoneNumberResolver(tracer).Content)))
                {
                    // The long text becomes the message, this selector the target, and the short
                    // text the key; formatting with "{0}" yields each resource string unchanged.
                    result.AddResult(
                        new ValidationResult(
                            string.Format(
                                CultureInfo.CurrentCulture, "{0}", Resources.StringErrorNoPhoneNumber),
                            this,
                            string.Format(
                                CultureInfo.CurrentCulture, "{0}", Resources.StringErrorShortNoPhoneNumber),
                            null,
                            null));
                }
            }

            return result;
        }

        /// <summary>
        /// Same two rules as for the ACU R2 source; a change to the rules has to be made in all
        /// three check methods.
        /// </summary>
        private IEnumerable<ValidationResult> Mtp4CanStart(VoiceQualitySettings settings)
        {
            ValidationResults result = new ValidationResults();

            if (settings.MeasurementType != VoiceQualityMeasurementType.DlUl &&
                settings.CallType == VoiceQualityCallType.Voip)
            {
                result.AddResult(
                    new ValidationResult(Resources.OnlyDlUlSupported, null, string.Empty, string.Empty, null));
            }

            if (settings.CallType == VoiceQualityCallType.Circuit)
            {
                // Created per check, so every validation call resolves the number anew rather than
                // reusing an earlier answer.
                ITracer tracer = new TracerWithContext(TraceCategory.Application, settings.Label, 0);
                if ((this.phoneNumberResolver != null) &&
                    (string.IsNullOrEmpty(this.phoneNumberResolver(tracer).Content)))
                {
                    result.AddResult(
                        new ValidationResult(
                            string.Format(
                                CultureInfo.CurrentCulture, "{0}", Resources.StringErrorNoPhoneNumber),
                            this,
                            string.Format(
                                CultureInfo.CurrentCulture, "{0}", Resources.StringErrorShortNoPhoneNumber),
                            null,
                            null));
                }
            }

            return result;
        }

        /// <summary>
        /// Same two rules again, here for the RMU source.
        /// </summary>
        private IEnumerable<ValidationResult> RmuCanStart(VoiceQualitySettings settings)
        {
            ValidationResults result = new ValidationResults();

            if (settings.MeasurementType != VoiceQualityMeasurementType.DlUl &&
                settings.CallType == VoiceQualityCallType.Voip)
            {
                result.AddResult(
                    new ValidationResult(Resources.OnlyDlUlSupported, null, string.Empty, string.Empty, null));
            }

            if (settings.CallType == VoiceQualityCallType.Circuit)
            {
                ITracer tracer = new TracerWithContext(TraceCategory.Application, settings.Label, 0);
                if ((this.phoneNumberResolver != null) &&
                    (string.IsNullOrEmpty(this.phoneNumberResolver(tracer).Content)))
                {
                    result.AddResult(
                        new ValidationResult(
                            string.Format(
                                CultureInfo.CurrentCulture, "{0}", Resources.StringErrorNoPhoneNumber),
                            this,
                            string.Format(
                                CultureInfo.CurrentCulture, "{0}", Resources.StringErrorShortNoPhoneNumber),
                            null,
                            null));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Set only by the constructor and read by OnStart for every session it builds.
        /// </summary>
        private PesqChannelDescriptor ChannelDescriptor { get; set; }

        private Identity ModelIdentity { get; set; }

        private string UeIdentity { get; set; }

        /// <summary>
        /// Cleared on managed dispose, so a start after disposal would pass null to the session.
        /// </summary>
        private Func<Type, IList<IAddition>> Additions { get; set; }

        private ILabelManager LabelManager { get; set; }

        private IEquipmentMonitor EquipmentMonitor { get; set; }
    }
}
