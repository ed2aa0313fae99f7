namespace BeldeNix
{
    /// <summary>
    /// Plain settings with public fields. The constructor supplies defaults, and nothing here
    /// checks ranges or consistency between fields.
    /// </summary>
    public class ClientSettings
    {
        public int jb_max;
        public int jb_init;
        public int jb_min_pre;
        public int jb_max_pre;

        public bool UseTcp;
        public bool UseUdp;

        public int SIPPort;
        public int RTPPort;
        public int ClockRate;

        public bool AllowContactRewrite;
        public int ContactRewriteMethod;
        public bool UseIMS;
        public bool DisableTimers;
        public bool AutoAnswer;

        public int logLevel;
        public int RegisterExpires;

        public bool StoreConversationWavFile;

        public int PreguardInMs;
        public int PostguardInMs;

        public int ExtraWaitBeforeFirstPlayInMs;

        public bool UseRouteHeader;

        public ClientSettings()
        {
            // -1 in the jitter buffer fields leaves PJSIP's own stream default in place.
            jb_max = -1;                    /**< Change jitter buffer max prefetch length.        */
            jb_init = -1;                   /**< Change initial jitter buffer prefetch length.    */
            jb_min_pre = -1;                /**< Change minimum pre-fetch value  */
            jb_max_pre = -1;                /**< Change maximum pre-fetch value  */

            // Independent flags. The defaults request UDP only.
            UseTcp = false;                 /**< UseTcp  */
            UseUdp = true;                  /**< UseUdp  */

            // Same default as SipekConfigurator.SIPPort.
            SIPPort = 5060;                 /**< SIP port for UASTester  */
            RTPPort = 4000;                 /**< RTP port for UASTester  */
            // At 8000 Hz, a 20 ms frame is 8000 × 0.02 = 160 samples.
            ClockRate = 8000;               /**< Sampling frequency for audio codec and sound device */

            AllowContactRewrite = false;    /**< Basically this sets the behavior of contact rewrite on REGISTER or INVITE. This is often useful when the application is behind asymmetric */
            ContactRewriteMethod = 1;       /**< Value: 0: no contact rebite, 1 REGISTER, 2 unregister + register */

            UseIMS = false;                 /**< Set to true to put some IMS SIP headers */
            DisableTimers = false;          /**< Set to true to skip conformance requirement to disable session timers when sending re-INVITE. */

            AutoAnswer = false;             /**< Set to true to specify if UASTester should answer calls automatically. */

            logLevel = 6;                   /**< PJSIP log level (1=FATAL, 2=ERROR, 3=WARNING, 4=INFO, 5=DEBUG, 6=TRACE) */

            RegisterExpires = 1000;          /**< Time period until re-register */

            StoreConversationWavFile = false;   /**< Set to true if record of conversation is needed. It will specify if file should be saved in temporary folder. */

            // With the defaults, the first sentence waits 1000 + 300 = 1300 ms when the extra wait
            // is added to the preguard. Each sentence is then followed by 2000 ms.
            PreguardInMs = 1000;            /**< Time in ms that we wait before playing provided sentence. */
            PostguardInMs = 2000;           /**< Time that we wait after playing provided sentence. */

            ExtraWaitBeforeFirstPlayInMs = 300; /**< Extra wait time until the first sentence is played. */
            
            UseRouteHeader = true;             /**< Use Route header for REGISTER request. */
        }
    }
}
