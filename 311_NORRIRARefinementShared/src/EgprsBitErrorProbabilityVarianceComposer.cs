namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// &lt;para&gt;The class is inherited from &lt;see cref="NORRIRA.InformationElement.EgprsBitErrorProbabilityVarianceComposer"/&gt;
    /// and provides the behavior for the EGPRS Bit Error Probability Variance algorithm.&lt;/para&gt;
    /// &lt;para&gt;The default implementation of the algorithm may be augmented with additional Shared and Advanced
    /// Refinements as required by extending this class and/or the &lt;see cref="NORRIRA.InformationElement.EgprsBitErrorProbabilityVarianceComposer"/&gt;
    /// base class.&lt;/para&gt;
    /// &lt;para&gt;This class is abstract, not sealed, so it may be inherited and customized. The customized composer
    /// must be registered with the Composer Registry to run with the Refinement Processor.&lt;/para&gt;
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.TfiDownlink)]
    [ComposerDependency(MessageIdentity.EGprsPacketDownlinkAckNack)]
    public abstract class EgprsBitErrorProbabilityVarianceComposer : NORRIRA.InformationElement.EgprsBitErrorProbabilityVarianceComposer
    {
        private TfiDownlink latestTfiDownlink;

        /// <summary>
        /// Initializes a new instance of the &lt;see cref="EgprsBitErrorProbabilityVarianceComposer"/&gt; class.
        /// </summary>
        protected EgprsBitErrorProbabilityVarianceComposer()
        {
        }

        /// <summary>
        /// Gets the base composer task of the EGPRS Bit Error Probability Variance as defined by 3GPP specification.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The ack/nack report supplies variance values, TFI only updates state, and
                // disconnect clears the value. Derived classes may override this to add inputs.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        msg => msg.IsMessage(MessageIdentity.EGprsPacketDownlinkAckNack),
                        new ComposerHandler<EGprsPacketDownlinkAckNack>(this.OnEGprsPacketDownlinkAckNackMessage)),
                    ComposerTaskBuilder.Receive(
                        ie => ie.IsInformationElement(InformationElementIdentity.TfiDownlink),
                        new ComposerHandler<TfiDownlink>(this.OnTfiDownlink)),
                    ComposerTaskBuilder.Receive(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnectChange)));
            }
        }

        /// <summary>
        /// Gets the latest TfiDownlink.
        /// </summary>
        protected TfiDownlink LatestTfiDownlink
        {
            get
            {
                return this.latestTfiDownlink;
            }

            // Private setter: only OnTfiDownlink updates it, and subclasses only read it.
            private set
            {
                this.latestTfiDownlink = value;
            }
        }

        /// <summary>
        /// Called when the EGprsPacketDownlinkAckNack Message is received.
        /// </summary>
        /// <param name="msg">
        /// The EGprsPacketDownlinkAckNack Message.
        /// </param>
        private void OnEGprsPacketDownlinkAckNackMessage(EGprsPacketDownlinkAckNack msg)
        {
            // Starts at 0 but is published only after the averaging below overwrites it.
            byte value = 0;
            // An undecodable message, or one without a channel quality report, creates nothing.
            // The previous variance remains current.
            if (msg.TryDecodeMessage() && msg.Optionalcqr != null)
            {
                if (msg.Optionalcqr.bep.OptionalGMSK != null && msg.Optionalcqr.bep.OptionalEIGHTPSK != null)
                {
                    // With both GMSK and 8-PSK CV values present, the result is their truncated
                    // average. For example, 7 and 10 give 8.
                    value = (byte)((msg.Optionalcqr.bep.OptionalGMSK.GMSK_CV_BEP + msg.Optionalcqr.bep.OptionalEIGHTPSK.EIGHTPSK_CV_BEP) / 2);
                    this.Create(msg.UtcTime, value);
                }
                else
                {
                    // With a single modulation reported, its CV value passes through unchanged.
                    if (msg.Optionalcqr.bep.OptionalGMSK != null)
                    {
                        this.Create(msg.UtcTime, msg.Optionalcqr.bep.OptionalGMSK.GMSK_CV_BEP);
                    }
                    else
                    {
                        // No CV for either modulation means no variance is created for this
                        // message.
                        if (msg.Optionalcqr.bep.OptionalEIGHTPSK != null)
                        {
                            this.Create(msg.UtcTime, msg.Optionalcqr.bep.OptionalEIGHTPSK.EIGHTPSK_CV_BEP);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the TfiDownlink information element is received
        /// </summary>
        /// <param name="ie">
        /// The Tfi Downlink information element.
        /// </param>
        private void OnTfiDownlink(TfiDownlink ie)
        {
            // An invalid TFI marks the variance out of context, and the element is still recorded
            // as the latest.
            if (!ie.IsValid())
            {
                this.CreateEgprsBitErrorProbabilityVarianceOutOfContext(ie.UtcTime);
            }

            // Exposed to derived classes through LatestTfiDownlink and not read here.
            this.LatestTfiDownlink = ie;
        }

        /// <summary>
        /// Called when the EquipmentDisconnect information element is received.
        /// </summary>
        /// <param name="ie">
        /// The EquipmentDisconnect information element.
        /// </param>
        private void OnEquipmentDisconnectChange(EquipmentDisconnect ie)
        {
            // A disconnect clears the variance unconditionally.
            this.CreateEgprsBitErrorProbabilityVarianceOutOfContext(ie.UtcTime);
        }
    }
}
