namespace NORRIRA.Equipment.Data.Voip
{
    using NORRIRA.Services;

    /// <summary>
    /// Gives access to the SIP client implementations through a single shared instance.
    /// </summary>
    /// <remarks>
    /// This class is aggregated by all other assemblies and all sessions to do REGISTERs
    /// (and call events) in the SIP domain.
    /// </remarks>
    /// <seealso cref="PjsipClient"/>
    internal class SipClientMediator
    {
        /// <summary>
        /// Holds the singleton instance.
        /// </summary>
        private static readonly SipClientMediator s_instance;

        /// <summary>
        /// Indicates which of the abstracted implementations is currently being used.
        /// </summary>
        private SipClient currentClient;

        /// <summary>
        /// For saving away previous IP-sniffer filter state for restoring once done.
        /// </summary>
        private IPSniffingFilter previousFilterMode;

        /// <summary>
        /// For saving away previous IP-sniffer packet size for restoring once done.
        /// </summary>
        private IPSniffingPacketSize previousPacketSize;

        /// <summary>
        /// Gets an instance of the singleton.
        /// </summary>
        /// <returns>An instance of the SipClientMediator singleton.</returns>
        public static SipClientMediator Instance
        {
            get
            {
                return s_instance;
            }
        }

        /// <summary>
        /// Gets or sets the current client to be used by anyone referencing this class.
        /// </summary>
        public SipClient CurrentClient 
        {
            get
            {
                return this.currentClient;
            }

            set
            {
                this.currentClient = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the client is started - meaning connected and message pump running.
        /// </summary>
        public bool IsClientStarted
        {
            get
            {
                if ((this.CurrentClient == SipClient.Meltafen && this.MeltaFenClient.AgentStarted) 
                        || (this.CurrentClient == SipClient.Pjsip && this.PjsipClient.AgentStarted))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the client is registered.
        /// </summary>
        public bool IsClientRegistered
        {
            get
            {
                return 
                    (this.CurrentClient == SipClient.Meltafen && this.MeltaFenClient.AgentRegistered) 
                    || (this.CurrentClient == SipClient.Pjsip && this.PjsipClient.AgentRegistered);
            }
        }

        /// <summary>
        /// Gets a value indicating whether agent got an active call in progress.
        /// </summary>
        public bool IsClientCallActive
        {
            get
            {
                if (this.CurrentClient == SipClient.Meltafen && this.MeltaFenClient.AgentHasCallActive)
                {
                    return true;
                }
                else if (this.CurrentClient == SipClient.Pjsip)
                {
                    return this.PjsipClient.AgentHasCallActive;
                }
        
                return false;
            }
        }

        /// <summary>
        /// Gets the instance of the MeltaFenClient singleton that MUST be used in all assemblies.
        /// </summary>
        public MeltaFenClient MeltaFenClient
        {
            get
            {
                return MeltaFenClient.Instance;
            }
        }

        /// <summary>
        /// Gets the instance of the PjsipClient singleton that MUST be used in all assemblies.
        /// </summary>
        public PjsipClient PjsipClient
        {
            get
            {
                return PjsipClient.Instance;
            }
        }

        /// <summary>
        /// Gets or sets the previous IP-sniffer filter mode for restoring afterwards.
        /// </summary>
        public IPSniffingFilter PreviousFilterMode 
        {
            get
            {
                return this.previousFilterMode;
            }

            set
            {
                this.previousFilterMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the IP-sniffer packet size for restoring afterwards.
        /// </summary>
        public IPSniffingPacketSize PreviousPacketSize 
        {
            get
            {
                return this.previousPacketSize;
            }

            set
            {
                this.previousPacketSize = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SipClientMediator" /> class.
        /// </summary>
        public SipClientMediator()
        {
        }

        /// <summary>
        /// The advantage of using a .NET static constructor is the CLR initializes the singleton
        /// the first time the class is used, before it is created but without the need for locking.
        /// </summary>
        static SipClientMediator()
        {
            s_instance = new SipClientMediator();
        }
    }
}
