/*
 * Base for composers that publish seven transfer-time elements: WAP, email receive and send, and
 * UDP and TCP upload and download. Each kind has its own latest-value field, a Create method that
 * builds an element from a duration and sends it, and an OutOfContext method that sends a
 * value-less element only while the latest one is in context. The seven groups share no state, so
 * closing one kind leaves the others as they were. Unlike the local IP composer, Create sends
 * every value, even one equal to the last.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WapTransferTime)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.EmailReceiveTransferTime)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.EmailSendTransferTime)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.UdpUploadTransferTime)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.UdpDownloadTransferTime)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.TcpUploadTransferTime)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.TcpDownloadTransferTime)]
    public abstract class TransferTimesComposer : Composer
    {
        /// <summary>
        /// Last WAP element sent, with or without a value; it stays null until the first Create or
        /// out-of-context call assigns it, and the out-of-context check relies on that null.
        /// </summary>
        private WapTransferTime m_latestWapTransferTime;

        /// <summary>
        /// The email, UDP and TCP fields below follow the same rule as the WAP field: null until
        /// their own group first assigns them.
        /// </summary>
        private EmailReceiveTransferTime m_latestEmailReceiveTransferTime;

        private EmailSendTransferTime m_latestEmailSendTransferTime;

        private UdpUploadTransferTime m_latestUdpUploadTransferTime;

        private UdpDownloadTransferTime m_latestUdpDownloadTransferTime;

        private TcpUploadTransferTime m_latestTcpUploadTransferTime;

        private TcpDownloadTransferTime m_latestTcpDownloadTransferTime;

        /// <summary>
        /// Sends unconditionally, so reporting the same duration twice produces two elements, and
        /// the new element replaces the latest one before Send runs.
        /// </summary>
        protected void CreateWapTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value)
        {
            this.LatestWapTransferTime = new WapTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWapTransferTime);
        }

        /// <summary>
        /// Example: CreateWapTransferTime at t1 with 2 s, then this call at t2 sends one value-less
        /// element stamped t2, but only if the t1 element reports InContext.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification="It should not be read as Timeout Of Context, it's Time Out Of Context")]
        protected void CreateWapTransferTimeOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestWapTransferTime != null && this.LatestWapTransferTime.InContext)
            {
                this.LatestWapTransferTime = new WapTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWapTransferTime);
            }
        }

        /// <summary>
        /// Subclasses can read this but only the methods of this class assign it.
        /// </summary>
        protected WapTransferTime LatestWapTransferTime
        {
            get
            {
                return this.m_latestWapTransferTime;
            }

            private set
            {
                this.m_latestWapTransferTime = value;
            }
        }

        /// <summary>
        /// Same steps as the WAP Create method, for the email receive element; time stamp and
        /// provider identity are passed through as given.
        /// </summary>
        protected void CreateEmailReceiveTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value)
        {
            this.LatestEmailReceiveTransferTime = new EmailReceiveTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEmailReceiveTransferTime);
        }

        /// <summary>
        /// A null latest value means nothing has been sent for this kind, so there is no context to
        /// close and nothing is sent.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification="It should not be read as Timeout Of Context, it's Time Out Of Context")]
        protected void CreateEmailReceiveTransferTimeOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestEmailReceiveTransferTime != null && this.LatestEmailReceiveTransferTime.InContext)
            {
                this.LatestEmailReceiveTransferTime = new EmailReceiveTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEmailReceiveTransferTime);
            }
        }

        /// <summary>
        /// Holds whichever email receive element was sent last, valued or value-less.
        /// </summary>
        protected EmailReceiveTransferTime LatestEmailReceiveTransferTime
        {
            get
            {
                return this.m_latestEmailReceiveTransferTime;
            }

            private set
            {
                this.m_latestEmailReceiveTransferTime = value;
            }
        }

        /// <summary>
        /// Builds and sends the email send element from the given duration, replacing the stored
        /// latest one first.
        /// </summary>
        protected void CreateEmailSendTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value)
        {
            this.LatestEmailSendTransferTime = new EmailSendTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEmailSendTransferTime);
        }

        /// <summary>
        /// The stored element is replaced before Send, so a later call checks the InContext of this
        /// value-less element rather than the earlier one's.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification="It should not be read as Timeout Of Context, it's Time Out Of Context")]
        protected void CreateEmailSendTransferTimeOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestEmailSendTransferTime != null && this.LatestEmailSendTransferTime.InContext)
            {
                this.LatestEmailSendTransferTime = new EmailSendTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEmailSendTransferTime);
            }
        }

        protected EmailSendTransferTime LatestEmailSendTransferTime
        {
            get
            {
                return this.m_latestEmailSendTransferTime;
            }

            private set
            {
                this.m_latestEmailSendTransferTime = value;
            }
        }

        /// <summary>
        /// Builds and sends the UDP upload element; no comparison with the previous duration is
        /// made.
        /// </summary>
        protected void CreateUdpUploadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value)
        {
            this.LatestUdpUploadTransferTime = new UdpUploadTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestUdpUploadTransferTime);
        }

        /// <summary>
        /// Closes only the UDP upload context; the UDP download element is left untouched.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification="It should not be read as Timeout Of Context, it's Time Out Of Context")]
        protected void CreateUdpUploadTransferTimeOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestUdpUploadTransferTime != null && this.LatestUdpUploadTransferTime.InContext)
            {
                this.LatestUdpUploadTransferTime = new UdpUploadTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestUdpUploadTransferTime);
            }
        }

        protected UdpUploadTransferTime LatestUdpUploadTransferTime
        {
            get
            {
                return this.m_latestUdpUploadTransferTime;
            }

            private set
            {
                this.m_latestUdpUploadTransferTime = value;
            }
        }

        /// <summary>
        /// Builds and sends the UDP download element from the given duration.
        /// </summary>
        protected void CreateUdpDownloadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value)
        {
            this.LatestUdpDownloadTransferTime = new UdpDownloadTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestUdpDownloadTransferTime);
        }

        /// <summary>
        /// Same guard as the other out-of-context methods: both a stored element and InContext are
        /// needed before anything is sent.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification="It should not be read as Timeout Of Context, it's Time Out Of Context")]
        protected void CreateUdpDownloadTransferTimeOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestUdpDownloadTransferTime != null && this.LatestUdpDownloadTransferTime.InContext)
            {
                this.LatestUdpDownloadTransferTime = new UdpDownloadTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestUdpDownloadTransferTime);
            }
        }

        protected UdpDownloadTransferTime LatestUdpDownloadTransferTime
        {
            get
            {
                return this.m_latestUdpDownloadTransferTime;
            }

            private set
            {
                this.m_latestUdpDownloadTransferTime = value;
            }
        }

        /// <summary>
        /// Builds and sends the TCP upload element, storing it as the latest first.
        /// </summary>
        protected void CreateTcpUploadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value)
        {
            this.LatestTcpUploadTransferTime = new TcpUploadTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTcpUploadTransferTime);
        }

        /// <summary>
        /// Closes only the TCP upload context; the TCP download group keeps its own latest value.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification="It should not be read as Timeout Of Context, it's Time Out Of Context")]
        protected void CreateTcpUploadTransferTimeOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestTcpUploadTransferTime != null && this.LatestTcpUploadTransferTime.InContext)
            {
                this.LatestTcpUploadTransferTime = new TcpUploadTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTcpUploadTransferTime);
            }
        }

        protected TcpUploadTransferTime LatestTcpUploadTransferTime
        {
            get
            {
                return this.m_latestTcpUploadTransferTime;
            }

            private set
            {
                this.m_latestTcpUploadTransferTime = value;
            }
        }

        /// <summary>
        /// Builds and sends the TCP download element from the given duration.
        /// </summary>
        protected void CreateTcpDownloadTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value)
        {
            this.LatestTcpDownloadTransferTime = new TcpDownloadTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTcpDownloadTransferTime);
        }

        /// <summary>
        /// Sends nothing when no TCP download element exists yet or the latest one is already out
        /// of context.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification="It should not be read as Timeout Of Context, it's Time Out Of Context")]
        protected void CreateTcpDownloadTransferTimeOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestTcpDownloadTransferTime != null && this.LatestTcpDownloadTransferTime.InContext)
            {
                this.LatestTcpDownloadTransferTime = new TcpDownloadTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTcpDownloadTransferTime);
            }
        }

        protected TcpDownloadTransferTime LatestTcpDownloadTransferTime
        {
            get
            {
                return this.m_latestTcpDownloadTransferTime;
            }

            private set
            {
                this.m_latestTcpDownloadTransferTime = value;
            }
        }
    }
}
