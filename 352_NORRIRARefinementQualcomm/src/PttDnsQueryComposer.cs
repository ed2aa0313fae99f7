namespace NORRIRA.Refinement.Qualcomm
{
    using System.Net;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement;
    using NORRIRA.DataModel;

    /// <summary>
    /// This composer processes PTT Dns Messages
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PttDnsMessage)]
    [ComposerDependency(MessageIdentity.QUALCOMM_QCHAT_DNS_NAME_QUERY_RESPONSE)]
    [ComposerDependency(MessageIdentity.QualcommQChatDnsQueryReq)]
    [ComposerDependency(MessageIdentity.QualcommQChatDnsSrvQueryResponse)]
    public class PttDnsQueryComposer : NORRIRA.InformationElement.PttDnsQueryComposer
    {
        /// <summary>
        /// Unidientified address
        /// </summary>
        private readonly IPAddress unidentifiedAddress;

        /// <summary>
        /// Holds transaction ID
        /// </summary>
        private uint transactionId;

        /// <summary>
        /// Holds Dns start time
        /// </summary>
        private UtcTime dnsStartTime;

        /// <summary>
        /// Holds request count
        /// </summary>
        private uint requestCount;

        /// <summary>
        /// Holds response count
        /// </summary>
        private uint responseCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="PttDnsQueryComposer"/> class
        /// </summary>
        public PttDnsQueryComposer()
        {
            this.unidentifiedAddress = IPAddress.Any;
        }

        /// <summary>
        /// Gets or sets transaction id
        /// </summary>
        protected uint TransactionId
        {
            get { return this.transactionId; }
            set { this.transactionId = value; }
        }

        /// <summary>
        /// Gets or sets DnsStartTime
        /// </summary>
        protected UtcTime DnsStartTime
        {
            get { return this.dnsStartTime; }
            set { this.dnsStartTime = value; }
        }

        /// <summary>
        /// Gets or sets requestCount
        /// </summary>
        protected uint RequestCount
        {
            get { return this.requestCount; }
            set { this.requestCount = value; }
        }

        /// <summary>
        /// Gets or sets ResponseCount
        /// </summary>
        protected uint ResponseCount
        {
            get { return this.responseCount; }
            set { this.responseCount = value; }
        }

        /// <summary>
        /// Called when activated
        /// </summary>
        /// <returns>Composer task</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<QualcommQChatDnsQueryMessage>(
                            msg => msg.IsMessage(MessageIdentity.QualcommQChatDnsQueryReq),
                            this.OnQualcommQChatDnsQueryMessage),
                        ComposerTaskBuilder.Receive<QualcommQChatDnsSrvQueryResponseMessage>(
                            msg => msg.IsMessage(MessageIdentity.QualcommQChatDnsSrvQueryResponse),
                            this.OnQualcommQChatDnsSrvQueryResponseMessage),
                        ComposerTaskBuilder.Receive<QualcommQChatDnsNameQueryResponseMessage>(
                            msg => msg.IsMessage(MessageIdentity.QUALCOMM_QCHAT_DNS_NAME_QUERY_RESPONSE),
                            this.OnQualcommQChatDnsNameQueryResponseMessage));
        }

        /// <summary>
        /// Called when default
        /// </summary>
        /// <returns>Composer</returns>
        protected override IComposer OnCreateDefault()
        {
            return new PttDnsQueryComposer();
        }

        /// <summary>
        /// Handles QualcommQChatDnsQuery messages
        /// </summary>
        /// <param name="msg">QualcommQChatDnsQueryMessage message instance</param>
        private void OnQualcommQChatDnsQueryMessage(QualcommQChatDnsQueryMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.QueryType == QueryType.Query)
                {
                    if (this.TransactionId == msg.TransactionId)
                    {
                        this.RequestCount += 1;
                    }
                    else
                    {
                        this.RequestCount = 1;
                        this.TransactionId = msg.TransactionId;
                        this.DnsStartTime = ((Message)msg).UtcTime;
                        this.ResponseCount = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Handles QualcommQChatDnsSrvQueryResponse messages
        /// </summary>
        /// <param name="msg">QualcommQChatDnsSrvQueryResponse message instance</param>
        private void OnQualcommQChatDnsSrvQueryResponseMessage(QualcommQChatDnsSrvQueryResponseMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.QueryType == QueryType.Query && this.TransactionId == msg.TransactionId)
            {
                if (!msg.HostIpAddress.Equals(this.unidentifiedAddress))
                {
                    this.ProcessResponse(msg);
                }
            }
        }

        /// <summary>
        /// Handles QualcommQChatDnsNameQueryResponse messages
        /// </summary>
        /// <param name="msg">QualcommQChatDnsNameQueryResponse message instance</param>
        private void OnQualcommQChatDnsNameQueryResponseMessage(QualcommQChatDnsNameQueryResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (this.RequestCount == 0)
                {
                    return;
                }

                this.ProcessResponse(msg);
            }
        }

        /// <summary>
        /// Process response
        /// </summary>
        /// <param name="msg">Brew header message</param>
        private void ProcessResponse(QualcommBrewHeaderMessage msg)
        {
            this.ResponseCount += 1;
            if (this.ResponseCount == 2 && this.RequestCount == 2)
            {
                base.CreateDnsQuery(msg.UtcTime, msg.UtcTime.Time - this.DnsStartTime.Time);
                this.TransactionId = 0;
                this.RequestCount = 0;
                this.ResponseCount = 0;
            }
        }
    }
}
