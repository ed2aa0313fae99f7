/*
 * Gives derived composers one create-and-send helper per FTP upload and download transfer-time or
 * transfer-cutoff information element, covering the plain, method A and method B variants. Each
 * helper builds the element from the caller's timestamp, the inherited ProviderInstanceIdentity
 * and a value, keeps it as the latest element of that kind, and then passes it to Send. A matching
 * protected property lets a subclass read back what it last emitted. Because each property has
 * only a private setter, its helper is the only code that can change it. Every kind has its own
 * field, so creating one kind never alters another kind's latest element.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// These attributes declare the information element identities that this composer is registered
    /// as producing.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.FtpUploadDataTransferTime)] // 114705
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadDataTransferTime)] // 114700
    [ComposesInformationElement(InformationElementIdentity.FtpUploadDataTransferTimeGroup)] // 115119
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadDataTransferTimeGroup)] // 115135
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadDataTransferCutoff)] // 114702
    [ComposesInformationElement(InformationElementIdentity.FtpUploadDataTransferCutoffGroup)] // 115112
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadDataTransferCutoffGroup)] // 115114
    [ComposesInformationElement(InformationElementIdentity.FtpUploadDataTransferCutoff)] // 114703
    [ComposesInformationElement(InformationElementIdentity.FtpUploadDataTransferTimeMethodAGroup)] // 115121
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadDataTransferTimeMethodAGroup)] // 115126
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadDataTransferCutoffMethodAGroup)] // 115128
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadDataTransferTimeMethodBGroup)] // 115133
    public abstract class FtpDataTransferTimeComposer : Composer
    {
        /// <summary>
        /// Backing field for the latest upload transfer time. It keeps its default value until
        /// CreateFtpUploadDataTransferTime first runs, so a subclass reading it earlier gets
        /// nothing useful.
        /// </summary>
        private FtpUploadDataTransferTime mLatestFtpUploadDataTransferTime;

        /// <summary>
        /// The element is stored before it is sent, so LatestFtpUploadDataTransferTime already
        /// refers to the element handed to Send. Each call replaces the previous element and keeps
        /// no history. The value is not checked here, so whatever the caller passes is wrapped and
        /// sent.
        /// </summary>
        protected void CreateFtpUploadDataTransferTime(UtcTime utcTime, MultiMethodDurationValue value)
        {
            LatestFtpUploadDataTransferTime = new FtpUploadDataTransferTime(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadDataTransferTime);
        }

        /// <summary>
        /// Subclasses can read this property but not assign it; the private setter leaves the
        /// helper above as its only writer.
        /// </summary>
        protected FtpUploadDataTransferTime LatestFtpUploadDataTransferTime
        {
            get { return this.mLatestFtpUploadDataTransferTime; }

            private set { this.mLatestFtpUploadDataTransferTime = value; }
        }

        /// <summary>
        /// Holds null until CreateFtpDownloadDataTransferTime first runs, because
        /// FtpDownloadDataTransferTime is a class.
        /// </summary>
        private FtpDownloadDataTransferTime mLatestFtpDownloadDataTransferTime;

        /// <summary>
        /// Follows the same record-then-send order as the upload helper. One
        /// MultiMethodDurationValue carries both the method A and method B durations, which the
        /// event later exposes as separate properties.
        /// </summary>
        protected void CreateFtpDownloadDataTransferTime(UtcTime utcTime, MultiMethodDurationValue value)
        {
            LatestFtpDownloadDataTransferTime = new FtpDownloadDataTransferTime(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpDownloadDataTransferTime);
        }

        protected FtpDownloadDataTransferTime LatestFtpDownloadDataTransferTime
        {
            get { return this.mLatestFtpDownloadDataTransferTime; }

            private set { this.mLatestFtpDownloadDataTransferTime = value; }
        }

        /// <summary>
        /// Cutoff kinds carry a ReceivedTriggerAndSessionIdentity instead of a duration. This field
        /// holds null until the first download cutoff is created.
        /// </summary>
        private FtpDownloadDataTransferCutoff mLatestFtpDownloadDataTransferCutoff;

        /// <summary>
        /// Records the cutoff and then sends it. A later call, even for a different session,
        /// overwrites it, so the property reflects only the most recent cutoff.
        /// </summary>
        protected void CreateFtpDownloadDataTransferCutoff(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpDownloadDataTransferCutoff = new FtpDownloadDataTransferCutoff(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpDownloadDataTransferCutoff);
        }

        protected FtpDownloadDataTransferCutoff LatestFtpDownloadDataTransferCutoff
        {
            get { return this.mLatestFtpDownloadDataTransferCutoff; }

            private set { this.mLatestFtpDownloadDataTransferCutoff = value; }
        }

        /// <summary>
        /// Upload counterpart of the download cutoff field, with the same
        /// default-until-first-create rule.
        /// </summary>
        private FtpUploadDataTransferCutoff mLatestFtpUploadDataTransferCutoff;

        /// <summary>
        /// Records the upload cutoff and then sends it; the last call wins.
        /// </summary>
        protected void CreateFtpUploadDataTransferCutoff(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpUploadDataTransferCutoff = new FtpUploadDataTransferCutoff(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadDataTransferCutoff);
        }

        protected FtpUploadDataTransferCutoff LatestFtpUploadDataTransferCutoff
        {
            get { return this.mLatestFtpUploadDataTransferCutoff; }

            private set { this.mLatestFtpUploadDataTransferCutoff = value; }
        }

        /// <summary>
        /// Latest method A download time, kept apart from the combined download time above.
        /// </summary>
        private FtpDownloadDataTransferTimeMethodA mLatestFtpDownloadDataTransferTimeMethodA;

        /// <summary>
        /// Uses the same MultiMethodDurationValue type as the combined time helper, and follows the
        /// same record-then-send order.
        /// </summary>
        protected void CreateFtpDownloadDataTransferTimeMethodA(UtcTime utcTime, MultiMethodDurationValue value)
        {
            LatestFtpDownloadDataTransferTimeMethodA = new FtpDownloadDataTransferTimeMethodA(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpDownloadDataTransferTimeMethodA);
        }

        protected FtpDownloadDataTransferTimeMethodA LatestFtpDownloadDataTransferTimeMethodA
        {
            get { return this.mLatestFtpDownloadDataTransferTimeMethodA; }

            private set { this.mLatestFtpDownloadDataTransferTimeMethodA = value; }
        }

        /// <summary>
        /// Latest method A download cutoff; it holds its default until the helper below first runs.
        /// </summary>
        private FtpDownloadDataTransferCutoffMethodA mLatestFtpDownloadDataTransferCutoffMethodA;

        protected void CreateFtpDownloadDataTransferCutoffMethodA(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpDownloadDataTransferCutoffMethodA = new FtpDownloadDataTransferCutoffMethodA(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpDownloadDataTransferCutoffMethodA);
        }

        protected FtpDownloadDataTransferCutoffMethodA LatestFtpDownloadDataTransferCutoffMethodA
        {
            get { return this.mLatestFtpDownloadDataTransferCutoffMethodA; }

            private set { this.mLatestFtpDownloadDataTransferCutoffMethodA = value; }
        }

        /// <summary>
        /// Latest method B download time; each method variant has its own field, so they never
        /// overwrite each other.
        /// </summary>
        private FtpDownloadDataTransferTimeMethodB mLatestFtpDownloadDataTransferTimeMethodB;

        protected void CreateFtpDownloadDataTransferTimeMethodB(UtcTime utcTime, MultiMethodDurationValue value)
        {
            LatestFtpDownloadDataTransferTimeMethodB = new FtpDownloadDataTransferTimeMethodB(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpDownloadDataTransferTimeMethodB);
        }

        protected FtpDownloadDataTransferTimeMethodB LatestFtpDownloadDataTransferTimeMethodB
        {
            get {return this.mLatestFtpDownloadDataTransferTimeMethodB;}
            private set {this.mLatestFtpDownloadDataTransferTimeMethodB = value;}
        }

        private FtpDownloadDataTransferCutoffMethodB mLatestFtpDownloadDataTransferCutoffMethodB;

        /// <summary>
        /// Records the method B download cutoff and then sends it.
        /// </summary>
        protected void CreateFtpDownloadDataTransferCutoffMethodB(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpDownloadDataTransferCutoffMethodB = new FtpDownloadDataTransferCutoffMethodB(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpDownloadDataTransferCutoffMethodB);
        }

        protected FtpDownloadDataTransferCutoffMethodB LatestFtpDownloadDataTransferCutoffMethodB
        {
            get {return this.mLatestFtpDownloadDataTransferCutoffMethodB;}
            private set { this.mLatestFtpDownloadDataTransferCutoffMethodB = value; }
        }

        /// <summary>
        /// Latest method A upload time; like every Latest field here, it is replaced on each create
        /// call.
        /// </summary>
        private FtpUploadDataTransferTimeMethodA mLatestFtpUploadDataTransferTimeMethodA;

        protected void CreateFtpUploadDataTransferTimeMethodA(UtcTime utcTime, MultiMethodDurationValue value)
        {
            LatestFtpUploadDataTransferTimeMethodA = new FtpUploadDataTransferTimeMethodA(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadDataTransferTimeMethodA);
        }

        protected FtpUploadDataTransferTimeMethodA LatestFtpUploadDataTransferTimeMethodA
        {
            get { return this.mLatestFtpUploadDataTransferTimeMethodA; }

            private set { this.mLatestFtpUploadDataTransferTimeMethodA = value; }
        }

        private FtpUploadDataTransferCutoffMethodA mLatestFtpUploadDataTransferCutoffMethodA;

        /// <summary>
        /// Records the method A upload cutoff and then sends it.
        /// </summary>
        protected void CreateFtpUploadDataTransferCutoffMethodA(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpUploadDataTransferCutoffMethodA = new FtpUploadDataTransferCutoffMethodA(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadDataTransferCutoffMethodA);
        }

        protected FtpUploadDataTransferCutoffMethodA LatestFtpUploadDataTransferCutoffMethodA
        {
            get {
                return this.mLatestFtpUploadDataTransferCutoffMethodA;}
            private set {this.mLatestFtpUploadDataTransferCutoffMethodA = value;}
        }

        private FtpUploadDataTransferTimeMethodB mLatestFtpUploadDataTransferTimeMethodB;

        /// <summary>
        /// Records the method B upload time and then sends it.
        /// </summary>
        protected void CreateFtpUploadDataTransferTimeMethodB(UtcTime utcTime, MultiMethodDurationValue value)
        {
            LatestFtpUploadDataTransferTimeMethodB = new FtpUploadDataTransferTimeMethodB(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadDataTransferTimeMethodB);
        }

        protected FtpUploadDataTransferTimeMethodB LatestFtpUploadDataTransferTimeMethodB
        {
            get { return this.mLatestFtpUploadDataTransferTimeMethodB; }

            private set { this.mLatestFtpUploadDataTransferTimeMethodB = value; }
        }

        private FtpUploadDataTransferCutoffMethodB mLatestFtpUploadDataTransferCutoffMethodB;

        /// <summary>
        /// Records the method B upload cutoff and then sends it; afterwards the property below
        /// returns this element until the next call.
        /// </summary>
        protected void CreateFtpUploadDataTransferCutoffMethodB(UtcTime utcTime, ReceivedTriggerAndSessionIdentity value)
        {
            LatestFtpUploadDataTransferCutoffMethodB = new FtpUploadDataTransferCutoffMethodB(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestFtpUploadDataTransferCutoffMethodB);
        }

        protected FtpUploadDataTransferCutoffMethodB LatestFtpUploadDataTransferCutoffMethodB
        {
            get
            {
                return this.mLatestFtpUploadDataTransferCutoffMethodB;
            }
            private set { this.mLatestFtpUploadDataTransferCutoffMethodB = value;}
        }
    }
}
