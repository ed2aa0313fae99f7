/*
 * Abstract base for producers that turn raw readings into elements of this kind and pass each one
 * to Send. It remembers the last element it sent, so derived classes can skip repeats through
 * CreateIfChanged and can mark the stream out of context with CreateOutOfContext. The private
 * Create is the only path that builds an element carrying a value.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.EvdoFingerMobileStationTimeReferenceError)]
    public abstract class EvdoFingerMobileStationTimeReferenceErrorComposer : Composer
    {
        /// <summary>
        /// The last element sent, or null before the first send; both the value path and the
        /// out-of-context path overwrite it.
        /// </summary>
        private EvdoFingerMobileStationTimeReferenceError latestEvdoFingerMobileStationTimeReferenceError;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before any element exists or while the last one is already out of
            // context, so repeated calls emit at most one marker in a row.
            if (this.LatestEvdoFingerMobileStationTimeReferenceError != null)
            {
                if (this.LatestEvdoFingerMobileStationTimeReferenceError.InContext)
                {
                    this.LatestEvdoFingerMobileStationTimeReferenceError = new EvdoFingerMobileStationTimeReferenceError(utcTime, base.ProviderInstanceIdentity);
                    base.Send(this.LatestEvdoFingerMobileStationTimeReferenceError);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            if (this.LatestEvdoFingerMobileStationTimeReferenceError != null)
            {
                if (this.LatestEvdoFingerMobileStationTimeReferenceError.InContext)
                {
                    double latestValue = this.LatestEvdoFingerMobileStationTimeReferenceError.Value;
                    // CompareTo is used rather than ==, so NaN compares equal to NaN here and a
                    // repeated NaN is not sent again.
                    if (latestValue.CompareTo(value) == 0)
                    {
                        return;
                    }
                }
            }
            // Reached on the first call, after an out-of-context marker, or when the value
            // differs, for example a last value of 3.0 and a new one of 3.5.
            this.Create(utcTime, value);
        }

        protected EvdoFingerMobileStationTimeReferenceError LatestEvdoFingerMobileStationTimeReferenceError
        {
            get
            {
                return this.latestEvdoFingerMobileStationTimeReferenceError;
            }
            // Only this class replaces the reference; derived composers can read it but cannot set
            // it.
            private set
            {
                this.latestEvdoFingerMobileStationTimeReferenceError = value;
            }
        }

        private void Create(UtcTime utcTime, double value)
        {
            this.LatestEvdoFingerMobileStationTimeReferenceError = new EvdoFingerMobileStationTimeReferenceError(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestEvdoFingerMobileStationTimeReferenceError);
        }
    }
}
