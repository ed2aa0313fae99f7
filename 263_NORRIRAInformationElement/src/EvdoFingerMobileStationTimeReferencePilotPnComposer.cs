/*
 * Abstract base for producers of this element type. Derived classes call Create with each new
 * reading, which is always sent, and call CreateOutOfContext to send a single marker with no value
 * once the data stops applying. The last element sent is kept, so the marker is emitted only while
 * the previous element was in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.EvdoFingerMobileStationTimeReferencePilotPn)]
    public abstract class EvdoFingerMobileStationTimeReferencePilotPnComposer : Composer
    {
        private EvdoFingerMobileStationTimeReferencePilotPn latestEvdoFingerMobileStationTimeReferencePilotPn;

        /// <summary>
        /// Unlike the time reference error composer, this has no change check, so identical
        /// consecutive values are each sent.
        /// </summary>
        protected void Create(UtcTime utcTime, short value)
        {
            this.LatestEvdoFingerMobileStationTimeReferencePilotPn = new EvdoFingerMobileStationTimeReferencePilotPn(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestEvdoFingerMobileStationTimeReferencePilotPn);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Null means nothing has been sent yet, so no marker is needed.
            if ((this.LatestEvdoFingerMobileStationTimeReferencePilotPn != null) && this.LatestEvdoFingerMobileStationTimeReferencePilotPn.InContext)
            {
                this.LatestEvdoFingerMobileStationTimeReferencePilotPn = new EvdoFingerMobileStationTimeReferencePilotPn(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestEvdoFingerMobileStationTimeReferencePilotPn);
            }
        }

        protected EvdoFingerMobileStationTimeReferencePilotPn LatestEvdoFingerMobileStationTimeReferencePilotPn
        {
            get
            {
                return this.latestEvdoFingerMobileStationTimeReferencePilotPn;
            }
            private set
            {
                this.latestEvdoFingerMobileStationTimeReferencePilotPn = value;
            }
        }
    }
}
