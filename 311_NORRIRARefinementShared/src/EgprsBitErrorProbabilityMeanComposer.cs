namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// &lt;para&gt;The class is inherited from &lt;see cref="NORRIRA.InformationElement.EgprsBitErrorProbabilityMeanComposer"/&gt;
    /// and provides the behavior for the EGPRS Bit Error Probability Mean algorithm.&lt;/para&gt;
    /// &lt;para&gt;The default implementation of the algorithm may be augmented with additional Shared and Advanced
    /// Refinements as required by extending this class and/or the &lt;see cref="NORRIRA.InformationElement.EgprsBitErrorProbabilityMeanComposer"/&gt;
    /// base class.&lt;/para&gt;
    /// &lt;para&gt;This class is abstract, not sealed, so it may be inherited and customized. The customized composer
    /// must be registered with the Composer Registry to run with the Refinement Processor.&lt;/para&gt;
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TfiDownlink)]
    [ComposerDependency(MessageIdentity.EGprsPacketDownlinkAckNack)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EgprsBitErrorProbabilityMeanComposer : NORRIRA.InformationElement.EgprsBitErrorProbabilityMeanComposer
    {
        private TfiDownlink latestTfiDownlink;

        /// <summary>
        /// Initializes a new instance of the &lt;see cref="EgprsBitErrorProbabilityMeanComposer"/&gt; class.
        /// </summary>
        protected EgprsBitErrorProbabilityMeanComposer()
        {
        }

        /// <summary>
        /// Gets the base composer task of the EGPRS Bit Error Probability Mean as defined by 3GPP specification.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Three inputs: the ack/nack report supplies values, while TFI and disconnect only
                // update state or clear the value. Derived classes may override this to add
                // inputs.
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

            // Only OnTfiDownlink sets this, so derived classes can read it but not replace it.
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
            // The default of 0 is never published on its own. It is only sent after it is
            // overwritten by the averaged value.
            byte value = 0;
            // A message that fails to decode or has no channel quality report creates nothing, and
            // the last mean stays current.
            if (msg.TryDecodeMessage() && msg.Optionalcqr != null)
            {
                if (msg.Optionalcqr.bep.OptionalGMSK != null && msg.Optionalcqr.bep.OptionalEIGHTPSK != null)
                {
                    // When both GMSK and 8-PSK means are reported, the result is their average,
                    // truncated. For example, 20 and 25 give 22.
                    value = (byte)((msg.Optionalcqr.bep.OptionalGMSK.GMSK_MEAN_BEP + msg.Optionalcqr.bep.OptionalEIGHTPSK.EIGHTPSK_MEAN_BEP) / 2);
                    this.Create(msg.UtcTime, value);
                }
                else
                {
                    // With only one modulation reported, that modulation's mean is used unchanged.
                    if (msg.Optionalcqr.bep.OptionalGMSK != null)
                    {
                        this.Create(msg.UtcTime, msg.Optionalcqr.bep.OptionalGMSK.GMSK_MEAN_BEP);
                    }
                    else
                    {
                        // If neither modulation is reported, no mean is created for this message.
                        if (msg.Optionalcqr.bep.OptionalEIGHTPSK != null)
                        {
                            this.Create(msg.UtcTime, msg.Optionalcqr.bep.OptionalEIGHTPSK.EIGHTPSK_MEAN_BEP);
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
            // An invalid TFI marks the mean out of context but does not return early. The invalid
            // element is still stored below.
            if (!ie.IsValid())
            {
                this.CreateEgprsBitErrorProbabilityMeanOutOfContext(ie.UtcTime);
            }

            // Kept for derived classes through LatestTfiDownlink. Nothing in this class reads it.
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
            // A disconnect always clears the mean, whatever the TFI state.
            this.CreateEgprsBitErrorProbabilityMeanOutOfContext(ie.UtcTime);
        }
    }
}
