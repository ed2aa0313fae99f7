/*
 * Decides whether a narrowband POLQA measurement can start, and runs it. CanStart collects every
 * problem it finds into one ValidationResults: a missing phone number, pairing or receiver type,
 * and licence availability. Start runs only the Aqm receiver type: it reserves a licence, runs an
 * AQMSession with the Polqa algorithm and releases the licence in a finally block. Every other
 * type goes to PolqaNbUsingOldAqmBox, which reports an error on every path. Raw DSP messages come
 * in through dspMsgToMsgServer and are passed on as PesqFrame objects to WriteCallback, and
 * disposal clears that callback and releases the licence.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Globalization;

using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

#endregion


namespace NORRIRA.Equipment.Pesq
{
    #region Using directives

   
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Pesq;
    using NORRIRA.ServiceModel;
    

    #endregion


    /// <summary>
    /// The executer declares a limit of one concurrent session through MaxConcurrentSessions and is
    /// registered with the service factory by RegisterService.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [IdentityRepositoryLicense("{A401A7D5-0505-4BAB-BF39-7F718120561F}", "{ED0E7CF9-D34B-4A8C-A130-647F90F808F4}")]
    [System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
    public class PolqaNbExecuter : IPesqExecuter, IPesqWrapperCallback, IPesqExecuterModule, IDisposable
    {
        /// <summary>
        /// Key passed to the pair manager to look up the DSP wrapper in CanStart, and handed on to
        /// AQMSession in Start.
        /// </summary>
        string m_ueIdentity;
        /// <summary>
        /// Lookup from a type to its list of additions; it is never called here and is only
        /// forwarded to AQMSession.
        /// </summary>
        readonly Func<Type, IList<IAddition>> m_additions;
        /// <summary>
        /// Called by CanStart with a fresh tracer, and forwarded to AQMSession; an empty Content in
        /// its result is treated as having no phone number.
        /// </summary>
        readonly Func<ITracer, PhoneNumber> phoneNumberResolver;
        PesqPairManager m_pesqPairManager;
        /// <summary>
        /// May be null; then CanStart skips the licence check, but Start on the Aqm path reports
        /// NotEnoughLicenses.
        /// </summary>
        readonly CountLicenseHandler polqaLicenseHandler;

        /// <summary>
        /// Checks do not stop at the first failure: an unpaired Mob2File run with no phone number
        /// gives three results, and four if no licence is available.
        /// </summary>
        public ValidationResults CanStart(PesqSettings settings)
        {
            ValidationResults validationResults = new ValidationResults();

            // This tracer is only used for the phone number lookup; the channel check below writes
            // through the static Tracer.
            ITracer tracer = new TracerWithContext(TraceCategory.Protocol, settings.Label, 0);

            if (string.IsNullOrEmpty(phoneNumberResolver(tracer).Content))
            {
                validationResults.AddResult(
                    new ValidationResult(
                        String.Format(CultureInfo.CurrentCulture, "{0}", NORRIRA.Equipment.Pesq.Properties.Resources.StringErrorNoPhoneNumber),
                        this,
                        String.Format(CultureInfo.CurrentCulture, "{0}", NORRIRA.Equipment.Pesq.Properties.Resources.StringErrorShortNoPhoneNumber),
                        null,
                        null));
            }
            // A missing audio quality channel is only traced as an error and adds no result, so
            // CanStart can still pass for Aqm.
            if (settings.MeasurementType == PesqMeasurementReceiverType.Aqm)
            {
                if (!QualityMeasurementLink.Instance.IsQualityMeasurementChannelRegistered(pesqChannelDescriptor.ProviderInstanceIdentity, ProducerIdentities.QualityAudioClass))
                {
                    Tracer.Write(TraceCategory.Protocol, TraceEventType.Error, String.Format(CultureInfo.CurrentCulture, "{0}", NORRIRA.Equipment.Pesq.Properties.Resources.AudioQualityChannelMissing));
                }
            }
            else
            {
                // Pairing is checked only for receiver types other than Aqm.
                if (m_pesqPairManager.GetDspWrapper(m_ueIdentity) == null)
                {
                    validationResults.AddResult(
                        new ValidationResult(
                            String.Format(CultureInfo.CurrentCulture, "{0}", NORRIRA.Equipment.Pesq.Properties.Resources.StringErrorNotPaired),
                            this,
                            String.Format(CultureInfo.CurrentCulture, "{0}", NORRIRA.Equipment.Pesq.Properties.Resources.StringErrorShortNotPaired),
                            null,
                            null));
                }
                // Mob2File and MobilePlayer are rejected here, and again by PolqaNbUsingOldAqmBox
                // if Start is called anyway.
                if (settings.MeasurementType == PesqMeasurementReceiverType.Mob2File)
                {
                    validationResults.AddResult(
                        new ValidationResult(
                            String.Format(CultureInfo.CurrentCulture, "{0}",
                                          NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNotSupportedByM2F),
                            this,
                            String.Format(CultureInfo.CurrentCulture, "{0}",
                                          NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNarrowbandDisplayName), null, null));
                }
                if (settings.MeasurementType == PesqMeasurementReceiverType.MobilePlayer)
                {
                    validationResults.AddResult(
                        new ValidationResult(
                            String.Format(CultureInfo.CurrentCulture, "{0}",
                                          NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNotSupportedByMRU),
                            this,
                            String.Format(CultureInfo.CurrentCulture, "{0}",
                                          NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNarrowbandDisplayName), null, null));
                }
            }
            // This only asks whether a licence is available and reserves nothing; Start does the
            // reservation, so availability can change between the two calls.
            if (polqaLicenseHandler != null)
            {
                if (!polqaLicenseHandler.IsLicenseAvailable())
                {
                    validationResults.AddResult(
                        new ValidationResult(
                            String.Format(CultureInfo.CurrentCulture, "{0}",
                                          NORRIRA.Equipment.Pesq.Properties.Resources.NotEnoughPolqaLicenses), this,
                            String.Format(CultureInfo.CurrentCulture, "{0}",
                                          NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNarrowbandDisplayName), null, null));
                }
            }
            return validationResults;
        }

        public PesqChannelDescriptor pesqChannelDescriptor { get; private set; }
        public int MaxConcurrentSessions { get { return 1; } }
        public PersistentSettingsBase ContextSettings { get { return null; } }
        public virtual string ExecuterLabel { get { return NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNarrowbandDisplayName; } }
        public ServiceExecuterPriority ExecuterPriority { get { return ServiceExecuterPriority.Normal; } }

        public TraceCategory TraceCategory { get; private set; }

        /// <summary>
        /// Result stays null unless the Aqm session runs and returns one.
        /// </summary>
        public PesqSessionResult Start(SessionContext<PesqSettings> sessionContext)
        {
            PesqSessionResult result = null;
            if (sessionContext.Settings.MeasurementType == PesqMeasurementReceiverType.Aqm)
            {
                if (polqaLicenseHandler != null)
                {
                    // A failed reservation is reported as NotEnoughLicenses, and no session is
                    // created.
                    if (!polqaLicenseHandler.ReserveLicense())
                    {
                        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NotEnoughLicenses, NORRIRA.Equipment.Pesq.Properties.Resources.NotEnoughPolqaLicenses));
                    }
                    else
                    {
                        // The using block sits inside the try, so the session is disposed before
                        // the licence is released, and the release also runs if the session
                        // throws.
                        try
                        {
                            using (AQMSession session = new AQMSession(pesqChannelDescriptor, m_ueIdentity, m_additions, phoneNumberResolver, m_pesqPairManager, MosAlgorithmType.Polqa))
                            {
                                result = session.Start(sessionContext);
                            }
                        }
                        finally
                        {
                            polqaLicenseHandler.ReleaseLicense();
                        }
                    }
                }
                else
                {
                    // With no licence handler the Aqm path cannot run at all and reports the same
                    // licence error.
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NotEnoughLicenses, NORRIRA.Equipment.Pesq.Properties.Resources.NotEnoughPolqaLicenses));
                }
            }
            else
            {
                // Receiver types other than Aqm are sent to the handling without the AQM box.
                result = PolqaNbUsingOldAqmBox(sessionContext);
            }
            return result;
        }

        /// <summary>
        /// Each branch, including MobilePlayer and default, calls ReportErrorAndThrow with
        /// InvalidParameters and the PolqaNotSupportedByM2F text; if that call returns, null is
        /// returned.
        /// </summary>
        PesqSessionResult PolqaNbUsingOldAqmBox(SessionContext<PesqSettings> sessionContext)
        {
            PesqSessionResult result = null;
            switch (sessionContext.Settings.MeasurementType)
            {
                case PesqMeasurementReceiverType.Mob2File:
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidParameters, NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNotSupportedByM2F));
                    break;
                case PesqMeasurementReceiverType.MobilePlayer:
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidParameters, NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNotSupportedByM2F));
                    break;
                default:
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidParameters, NORRIRA.Equipment.Pesq.Properties.Resources.PolqaNotSupportedByM2F));
                    break;
            }
            return result;
        }

        /// <summary>
        /// Registers this instance as the IPesqExecuter and adds ServiceIdentity.Pesq to the
        /// caller's list; List.Add keeps duplicates, so a second call adds Pesq twice.
        /// </summary>
        public void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IPesqExecuter>(this);
            services.Add(ServiceIdentity.Pesq);
        }

        /// <summary>
        /// While null, messages from the DSP wrapper are dropped; OnDispose sets it back to null.
        /// </summary>
        [CLSCompliant(false)]
        public Action<Frame> WriteCallback { get; set; }

        #region IPesqWrapperCallback Members
        /// <summary>
        /// Taken from the channel descriptor, so it throws if the descriptor passed to the
        /// constructor was null.
        /// </summary>
        public Identity InstanceIdentity { get { return pesqChannelDescriptor.InstanceIdentity; } }

        /// <summary>
        /// Wraps the raw bytes in a PesqFrame and forwards it; because of params, a call with no
        /// arguments passes an empty array.
        /// </summary>
        public void dspMsgToMsgServer(params byte[] msg)
        {
            if (WriteCallback != null)
            {
                WriteCallback(new PesqFrame(msg));
            }
        }
        #endregion

        /// <summary>
        /// Stores the dependencies as given without checking them; TraceCategory is always
        /// Protocol.
        /// </summary>
        public PolqaNbExecuter(PesqChannelDescriptor pesqChannelDescriptor, string ueIdentity, Func<Type, IList<IAddition>> additions, Func<ITracer, PhoneNumber> phoneNumberResolver, PesqPairManager pesqPairManager, CountLicenseHandler polqaLicenseHandler)
        {
            this.pesqChannelDescriptor = pesqChannelDescriptor;
            m_ueIdentity = ueIdentity;
            m_additions = additions;
            this.phoneNumberResolver = phoneNumberResolver;
            m_pesqPairManager = pesqPairManager;
            this.polqaLicenseHandler = polqaLicenseHandler;
            TraceCategory = TraceCategory.Protocol;
        }

        #region IDispose

        /// <summary>
        /// Performs tasks associated with freeing, releasing, or resetting
        /// unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        ///     <c>true</c> to release both managed and unmanaged resources;
        ///     <c>false</c> to release only unmanaged resources.
        /// </param>
        void Dispose(bool disposing)
        {
            // The Disposed guard makes repeated Dispose calls do nothing.
            if (!Disposed)
            {
                try
                {
                    OnDispose(disposing);
                }
                finally
                {
                    // Set in finally, so a throwing OnDispose still marks the object disposed and
                    // is not run again.
                    Disposed = true;
                }
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        ///     <c>true</c> to release both managed and unmanaged resources;
        ///     <c>false</c> to release only unmanaged resources.
        /// </param>
        protected virtual void OnDispose(bool disposing)
        {
            // The class declares no finalizer, so the only call, from Dispose, passes true.
            if (disposing)
            {
                // Dropping the callback stops later DSP messages from reaching the frame writer.
                WriteCallback = null;
                if (polqaLicenseHandler != null)
                {
                    // Releases the licence through the handler even when Start has already
                    // released it in its finally block.
                    polqaLicenseHandler.ReleaseLicense();
                }
            }
        }

        /// <summary>
        /// Determines if the object has been disposed.
        /// </summary>
        /// <value>
        ///     <c>true</c> if the object has been disposed, otherwise <c>false</c>.
        /// </value>
        bool Disposed { get; set; }

        #endregion
    }
}
