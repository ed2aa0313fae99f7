/*
 * Decides whether the voice quality service can run on a TVP channel and, when it can, starts it
 * through a dedicated executer session. OnCanStart gathers every failed precondition into one
 * result set instead of stopping at the first. OnStart checks the audio source again and passes
 * the context, channel, synchronizer, provider instance identity and product to a
 * TvpVoiceQualityExecuterSession. The channel, synchronizer and product come from the constructor
 * and are shared by both methods.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.EMP.TVP.Services
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// The channel, synchronizer and product fields are NonSerialized, so a deserialized copy holds
    /// null in all three until they are assigned again.
    /// </summary>
    [Serializable]
    class TvpVoiceQualitySessionSelector : SessionSelector<VoiceQualitySettings, VoiceQualitySessionResult>
    {
        // Written from its caller (the product registers it for its TVP channel), as the PESQ session selector names the voice
        // quality service of its provider instance.
        internal TvpVoiceQualitySessionSelector(TVPChannel channel, NORRIRA.Core.Synchronization.Synchronizer synchronizer, NORRIRA.Equipment.MIVOTO.Products.ProductBase product)
            : base(channel.Identity, ServiceIdentity.VoiceQuality, ChannelCategory.AllocationNeeded)
        {
            _channel = channel;
            _synchronizer = synchronizer;
            this.product = product;
        }

        TVPChannel Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        [NonSerialized]
        private NORRIRA.Equipment.MIVOTO.Products.ProductBase product;
        [NonSerialized]
        TVPChannel _channel;

        NORRIRA.Core.Synchronization.Synchronizer Synchronizer
        {
            get { return _synchronizer; }
            set { _synchronizer = value; }
        }
        [NonSerialized]
        NORRIRA.Core.Synchronization.Synchronizer _synchronizer;
        /// <summary>
        /// An empty result set means every check passed; for example, a mobile-originated call on
        /// an inactive channel whose product resolves no phone number yields two entries, one for
        /// the number and one for activation.
        /// </summary>
        protected override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults OnCanStart(VoiceQualitySettings settings)
        {
            Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
            TracerWithContext tc = new TracerWithContext(TraceCategory.TraceUser2, () => Channel.Label.Content);

            // Only mobile-originated calls need the equipment's own number, which the product
            // resolves with a tracer that reads the channel label through a delegate.
            if (settings.CallType == VoiceQualityCallType.MobileOriginated)
            {
                var phoneNumberResult = product.PhoneNumberResolver(tc);
                if (string.IsNullOrWhiteSpace(phoneNumberResult.Content))
                {
                    results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Resources.NoEquipmentPhonenumber, null, string.Empty, string.Empty, null));
                }
            }

            if (!Channel.IsActive)
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Resources.NotActivated, null, string.Empty, string.Empty, null));

            if (Channel.EquipmentMonitor == null)
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Resources.EquipmentMonitorNotAvailable, null, string.Empty, string.Empty, null));
            }

            var audioSource = settings.AudioSource;

            // Test equipment is the only audio source accepted; any other value adds an invalid
            // audio source entry.
            if (audioSource != VoiceQualityAudioSource.TestEquipment)
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(Resources.InvalidAudioSource, null, string.Empty, string.Empty, null));

            return results;
        }

        protected override VoiceQualitySessionResult OnStart(SessionContext<VoiceQualitySettings> sessionContext)
        {
            var sessionResult = new VoiceQualitySessionResult();

            var settings = sessionContext.Settings;
            var audioSource = settings.AudioSource;

            // The audio source check is repeated here, so a context whose source is not test
            // equipment reports an invalid parameter error instead of opening a session.
            if (audioSource == VoiceQualityAudioSource.TestEquipment)
            {
                var session = new TvpVoiceQualityExecuterSession(sessionContext, Channel, Synchronizer, ProviderInstanceIdentity, product);
                sessionResult = session.Start(sessionContext);
                return sessionResult;
            }
            sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidParameter, Resources.InvalidAudioSource));
            return sessionResult;
        }

        /// <summary>
        /// Only the channel reference is released on dispose; the product and synchronizer fields
        /// keep their values.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
                Channel = null;
        }


    }
}
