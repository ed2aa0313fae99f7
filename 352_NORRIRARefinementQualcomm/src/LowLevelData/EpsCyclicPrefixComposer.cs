namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Cyclic prefix.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommComposerAndroid)]
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_GRANT_MANAGER_COMMOM_CFG)]
    public class EpsCyclicPrefixComposer : NORRIRA.Refinement.Shared.EpsCyclicPrefixComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EpsCyclicPrefixComposer"/> class.
        /// </summary>
        public EpsCyclicPrefixComposer()
        {
        }

        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>
        /// The on activate.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommLteGrantManagerCommonConfiguration>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_GRANT_MANAGER_COMMOM_CFG), this.OnQualcommLteGrantManagerCommonConfiguration));
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The <see cref="IComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCyclicPrefixComposer();
        }

        /// <summary>
        /// On Qualcomm LTE grant manager common configuration.
        /// </summary>
        /// <param name="msg">
        /// The message.
        /// </param>
        private void OnQualcommLteGrantManagerCommonConfiguration(QualcommLteGrantManagerCommonConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A value is produced only when the version 2 layout exists, carries an uplink
                // cyclic prefix configuration, and its presence bit says Configured.
                if (msg.OptionalVersion2 != null && 
                    msg.OptionalVersion2.OptionalUlCyclicPrefixConfiguration != null && // The rest of Cyclic prefix configuration is only set for eMTC
                    msg.OptionalVersion2.UlCyclicPrefixCfgPresent == ConfigurationBit.Configured)
                {
                    // Passes the configured uplink cyclic prefix length with the message time.
                    this.CreateIfChanged(msg.UtcTime, (NORRIRA.InformationElement.EpsCyclicPrefixValue)msg.OptionalVersion2.OptionalUlCyclicPrefixConfiguration.UlCyclicPrefixLength);
                }
                else 
                {
                    // Any other decoded message, including other versions or an unconfigured
                    // prefix, marks the value out of context. Undecodable messages produce
                    // nothing.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
