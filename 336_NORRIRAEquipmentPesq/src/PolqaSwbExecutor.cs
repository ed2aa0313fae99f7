/*
 * Provides the POLQA super-wideband measurement executor that the service factory registers under
 * the PESQ service. CanStart collects validation results for several conditions: a missing phone
 * number, pairing or the quality-measurement channel, an unsupported receiver type, and licence
 * availability. Start runs AQM measurements in an AQMSession while a POLQA licence is held. It
 * sends every other receiver type to a path that reports an error. Raw DSP byte messages reach the
 * host as PesqFrame objects through WriteCallback. Disposal clears that callback and releases the
 * licence handler.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Pesq.Properties;
using NORRIRA.Equipment.PesqWrapper;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Services.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Pesq;
using NORRIRA.Equipment.QualityMeasurement.Common;
using NORRIRA.DspFreeController;

namespace NORRIRA.Equipment.Pesq
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.Pesq.Properties.Resources;

    [Serializable]
    [IdentityRepositoryLicense("{A401A7D5-0505-4BAB-BF39-7F718120561F}", "{ED0E7CF9-D34B-4A8C-A130-647F90F808F4}")]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [CLSCompliant(false)]
    public class PolqaSwbExecutor : IPesqExecuter, IPesqWrapperCallback, IPesqExecuterModule
    {
        /// <summary>
        /// Key used to look up this UE's DSP wrapper in the pair manager; it is also handed to each
        /// AQMSession.
        /// </summary>
        private string m_ueIdentity;
        private Func<Type, IList<IAddition>> m_additions;
        private readonly Func<ITracer, PhoneNumber> phoneNumberResolver;
        private PesqPairManager m_pesqPairManager;
        /// <summary>
        /// May be null. CanStart then skips the licence check, while Start reports
        /// NotEnoughLicenses for AQM because the null test short-circuits the reservation.
        /// </summary>
        private CountLicenseHandler polqaLicenseHandler;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Gathers every failing condition into one ValidationResults instead of stopping at the
        /// first. An empty result means no check objected.
        /// </summary>
        public ValidationResults CanStart(PesqSettings settings)
        {
            var resultTypesToValidate = new ValidationResults();
            // The resolver receives a tracer tagged with the settings label, so any tracing it
            // does carries that label.
            var tracer = new TracerWithContext(TraceCategory, settings.Label, 0);

            // A null or empty phone number blocks the start.
            if (String.IsNullOrEmpty(phoneNumberResolver(tracer).Content))
                resultTypesToValidate.AddResult(
                    new ValidationResult(
                        string.Format(CultureInfo.CurrentCulture, "{0}", Resources.StringErrorNoPhoneNumber),
                        this,
                        string.Format(CultureInfo.CurrentCulture, "{0}", Resources.StringErrorShortNoPhoneNumber),
                        null,
                        null));

            if (settings.MeasurementType == PesqMeasurementReceiverType.AQM)
            {
                // For AQM a missing audio quality channel is only traced as an error. It adds no
                // validation result, so this check alone never blocks a start.
                if (!QualityMeasurementLink.Instance.IsQualityMeasurementChannelRegistered(pesqChannelDescriptor.ProviderInstanceIdentity,
                                                                                            ProducerIdentities.QualityAudioClass))
                {
                    Tracer.Write(TraceCategory, TraceEventType.Error,
                        string.Format(CultureInfo.CurrentCulture, "{0}", Resources.AudioQualityChannelMissing));
                }
            }
            else
            {
                // Non-AQM receivers need a DSP wrapper paired with m_ueIdentity; without one a
                // "not paired" result is added.
                if (m_pesqPairManager.GetDspWrapper(m_ueIdentity) == null)
                    resultTypesToValidate.AddResult(
                        new ValidationResult(
                            string.Format(CultureInfo.CurrentCulture, "{0}", Resources.StringErrorNotPaired),
                            this,
                            string.Format(CultureInfo.CurrentCulture, "{0}", Resources.StringErrorShortNotPaired),
                            null,
                            null));

                // M2F and MRU each add their own "not supported" result on top of any pairing
                // failure.
                if (settings.MeasurementType == PesqMeasurementReceiverType.M2F)
                    resultTypesToValidate.AddResult(
                        new ValidationResult(
                            string.Format(CultureInfo.CurrentCulture, "{0}", Resources.PolqaNotSupportedByM2F),
                            this,
                            string.Format(CultureInfo.CurrentCulture, "{0}", Resources.PolqaSuperWidebandDisplayName),
                            null,
                            null));

                if (settings.MeasurementType == PesqMeasurementReceiverType.MRU)
                    resultTypesToValidate.AddResult(
                        new ValidationResult(
                            string.Format(CultureInfo.CurrentCulture, "{0}", Resources.PolqaNotSupportedByMRU),
                            this,
                            string.Format(CultureInfo.CurrentCulture, "{0}", Resources.PolqaSuperWidebandDisplayName),
                            null,
                            null));
            }

            // Checks availability only and reserves nothing; the reservation happens in Start.
            if (polqaLicenseHandler != null && !polqaLicenseHandler.IsLicenseAvailable())
            {
                resultTypesToValidate.AddResult(
                    new ValidationResult(
                        string.Format(CultureInfo.CurrentCulture, "{0}", Resources.NotEnoughPolqaLicenses),
                        this,
                        string.Format(CultureInfo.CurrentCulture, "{0}", Resources.PolqaNarrowbandDisplayName),
                        null,
                        null));
            }
            return resultTypesToValidate;
        }


        public PersistentSettingsBase ContextSettings { get { return null; } }
        public PesqChannelDescriptor pesqChannelDescriptor { get; private set; }

        /// <summary>
        /// Only one session may run at a time on this executor.
        /// </summary>
        public int MaxConcurrentSessions
        {
            get { return 1; }
        }

        public virtual String ExecuterLabel
        {
            get { return Resources.PolqaSuperWidebandDisplayName; }
        }

        public ServiceExecuterPriority ExecuterPriority
        {
            get { return ServiceExecuterPriority.Normal; }
        }

        public TraceCategory TraceCategory { get; private set; }

        /// <summary>
        /// Returns the AQMSession result for AQM receivers. The result stays null only if an
        /// error-reporting path returns instead of throwing.
        /// </summary>
        public PesqSessionResult Start(SessionContext<PesqSettings> sessionContext)
        {
            PesqSessionResult result = null;
            if (sessionContext.Settings.MeasurementType == PesqMeasurementReceiverType.AQM)
            {
                // ReserveLicense must succeed before the session is created, so a session never
                // runs without a reserved licence.
                if (polqaLicenseHandler != null && polqaLicenseHandler.ReserveLicense())
                {
                    try
                    {
                        // The using block disposes the session before the finally block releases
                        // the licence. LQO_UQO selects the MOS algorithm for this executor.
                        using (var session = new AQMSession(pesqChannelDescriptor, m_ueIdentity, m_additions, phoneNumberResolver, m_pesqPairManager, MosAlgorithmType.LQO_UQO))
                        {
                            result = session.Start(sessionContext);
                        }
                    }
                    finally
                    {
                        // Releasing in finally returns the licence even when the session throws.
                        polqaLicenseHandler.ReleaseLicense();
                    }
                }
                else
                {
                    // Reached when the licence handler is null or no licence could be reserved.
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NotEnoughLicenses, Resources.NotEnoughPolqaLicenses));
                }
            }
            else
                result = PolqaNbUsingOldAqmBox(sessionContext);

            return result;
        }

        /// <summary>
        /// Registers this instance as the IPesqExecuter and announces the Pesq service identity to
        /// the caller's list.
        /// </summary>
        public void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPesqExecuter>(this);
            services.Add(ServiceIdentity.Pesq);
        }

        public Action<Frame> WriteCallback
        {
            get;
            set;
        }

        public Identity InstanceIdentity
        {
            get
            {
                return pesqChannelDescriptor.InstanceIdentity;
            }
        }

        /// <summary>
        /// Wraps the DSP bytes in a PesqFrame. When no callback is set, the message is silently
        /// dropped.
        /// </summary>
        public void dspMsgToMsgServer(params byte[] msg)
        {
            if (WriteCallback != null)
                WriteCallback(new PesqFrame(msg));
        }

        /// <summary>
        /// Stores the collaborators unchanged; TraceCategory is fixed to Framework for every
        /// instance.
        /// </summary>
        public PolqaSwbExecutor(PesqChannelDescriptor pesqChannelDescriptor, string ueIdentity, Func<Type, IList<IAddition>> additions, Func<ITracer, PhoneNumber> phoneNumberResolver,
                            PesqPairManager pesqPairManager, CountLicenseHandler polqaLicenseHandler)
        {

            this.pesqChannelDescriptor = pesqChannelDescriptor;
            m_ueIdentity = ueIdentity;
            m_additions = additions;
            this.phoneNumberResolver = phoneNumberResolver;
            m_pesqPairManager = pesqPairManager;
            this.polqaLicenseHandler = polqaLicenseHandler;
            this.TraceCategory = TraceCategory.Framework;
        }

        #region IDisposable Members
        private bool m_disposed;

        /// <summary>
        /// Releases all resources used by this <see cref="PolqaSwbExecutor"/>.
        /// </summary>
        void Dispose(bool disposing)
        {
            // The Disposed guard makes repeated Dispose calls no-ops. Setting the flag in finally
            // means a disposal whose OnDispose threw is never retried.
            if (!Disposed)
            {
                try
                {
                    OnDispose(disposing);
                }
                finally
                {
                    Disposed = true;
                }
            }
        }

        /// <summary>
        /// Called by Dispose(bool) to release resources.
        /// </summary>
        protected virtual void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the callback stops any later DSP messages from being forwarded as
                // frames.
                WriteCallback = null;
                if (polqaLicenseHandler != null)
                {
                    // Releases a licence through the handler at disposal as well as after each
                    // session in Start.
                    polqaLicenseHandler.ReleaseLicense();
                }
            }
        }

        private bool Disposed
        {
            get { return m_disposed; }
            set { m_disposed = value; }
        }
        #endregion

        /// <summary>
        /// All three branches report InvalidParameters with the same PolqaNotSupportedByM2F
        /// message. The null result is returned only if ReportErrorAndThrow returns without
        /// throwing.
        /// </summary>
        private PesqSessionResult PolqaNbUsingOldAqmBox(SessionContext<PesqSettings> sessionContext)
        {
            PesqSessionResult result = null;

            var r = sessionContext.Settings.MeasurementType;
            if (r == PesqMeasurementReceiverType.M2F)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidParameters, Resources.PolqaNotSupportedByM2F));
            }
            else if (r == PesqMeasurementReceiverType.MRU)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidParameters, Resources.PolqaNotSupportedByM2F));
                
            }
            else
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidParameters, Resources.PolqaNotSupportedByM2F));
            }
            return result;
        }
    }
}
