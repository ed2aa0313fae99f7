/*
 * Checks whether a voice quality measurement can run on an on-device channel, and runs it. The
 * constructor reads the descriptor's contexts for the pair 14/16 once into ContextIds. CanStart
 * checks that list, the descriptor's support for the same operation pair and the settings, and
 * gathers every failure into one ValidationResults. Start checks for an ongoing call, then hands
 * the work to a VoiceQualityPolqaExecuterSession bound to the context from GetContextId. Start
 * does not repeat CanStart's checks, and GetContextId needs ContextIds to be non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.OnDevice.Executers.Polqa
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    [Serializable]
    internal class VoiceQualityPolqaSessionSelector : IDisposableImpl, IVoiceQualitySessionSelector
    {
        public VoiceQualityPolqaSessionSelector(IOnDeviceChannel channel)
        {
            Channel = channel;
            // The descriptor is cast directly, so a descriptor that is not a
            // BaseOnDeviceChannelDescriptor throws InvalidCastException here. The contexts are
            // copied into a list once and are not read again.
            ContextIds = ((BaseOnDeviceChannelDescriptor)channel.ChannelDescriptor).Contexts(14, 16).ToList();
        }

        public ValidationResults CanStart(VoiceQualitySettings settings)
        {
            var results = new ValidationResults();

            // With no contexts nothing else is checked and one result is returned at once. This
            // also keeps GetContextId's Max away from an empty list.
            if (!ContextIds.Any())
            {
                results.AddResult(new ValidationResult(
                    Resources.PolqaNotSupported, null, string.Empty, string.Empty, null));
                return results;
            }

            var channelDescriptor = this.Channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            // The as-cast skips this check when the descriptor is another type. A failure here
            // does not stop the settings checks below.
            if (channelDescriptor != null && !channelDescriptor.HasOperation(14, 16))
            {
                results.AddResult(new ValidationResult(
                    Resources.PolqaStartNotSupported, null, string.Empty, string.Empty, null));
            }

            // Settings failures are added to any earlier ones, so one call can return several
            // results.
            results.AddAllResults(ValidateSettings(settings));

            return results;
        }

        public VoiceQualitySessionResult Start(SessionContext<VoiceQualitySettings> sessionContext)
        {
            // A null EquipmentMonitor skips the call check. Only an Unknown call direction counts
            // as no ongoing call, and that error is reported before any session is built.
            if (Channel.EquipmentMonitor != null && Channel.EquipmentMonitor.ActiveCallDirection == CallDirection.Unknown)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NoOngoingCall, Resources.NoOngoingCall));
            }

            // The session is disposed whether Start returns or throws, and its result is passed
            // back unchanged.
            using (var executerSession = new VoiceQualityPolqaExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                return executerSession.Start();
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Start, and CanStart once ContextIds is non-empty, both read Channel, so a
                // disposed selector cannot run either.
                Channel = null;
            }
        }

        private ValidationResults ValidateSettings(VoiceQualitySettings settings)
        {
            var results = new ValidationResults();

            // The third argument is the result key, taken from a resource for each settings check.
            // The two earlier checks leave the key empty.
            if (!ContextIds.Contains(GetContextId(settings)))
            {
                results.AddResult(new ValidationResult(
                    Resources.TargetContextInvalid, null, Resources.OdmPolqaWrongContextKey, string.Empty, null));
            }

            if (settings.CallType != VoiceQualityCallType.M2M)
            {
                results.AddResult(new ValidationResult(
                    Resources.OnlyM2MSupported, null, Resources.OdmPolqaWrongCallTypeKey, string.Empty, null));
            }

            if (settings.MeasurementType != VoiceQualityMeasurementType.DL_UL)
            {
                results.AddResult(new ValidationResult(
                    Resources.OnlyDlUlSupported, null, Resources.OdmPolqaMeasurementTypeKey, string.Empty, null));
            }

            // Each algorithm check calls Algorithm() on the executer label, and a match adds one
            // result with its own key.
            if (settings.ExecuterLabel.Algorithm() == MosAlgorithmType.Polqa20NonIntrusive)
            {
                results.AddResult(new ValidationResult(
                    Resources.OdmPolqaAlgorithmNonitrusiveNotSupported, null, Resources.OdmPolqaAlgorithmKey, string.Empty, null));
            }

            if (settings.ExecuterLabel.Algorithm() == MosAlgorithmType.PesqITU_T_P_862)
            {
                results.AddResult(new ValidationResult(
                    Resources.OdmPolqaAlgorithmPesqNotSupported, null, Resources.OdmPolqaAlgorithmExtensionKey, string.Empty, null));
            }

            return results;
        }

        /// <summary>
        /// The settings argument is not read, and the largest context id is returned. For example,
        /// ContextIds [3, 7] gives 7. Max throws InvalidOperationException on an empty list.
        /// </summary>
        private ushort GetContextId(VoiceQualitySettings settings)
        {
            return ContextIds.Max();
        }

        private IOnDeviceChannel Channel { get; set; }
        private List<ushort> ContextIds { get; set; }
    }
}
