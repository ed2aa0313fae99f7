namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer that creates a valid EpsPdschTransportBlockCount.
    /// </summary>
    [ComposerDependency(ProducerInformationElementIdentity.EpsPdschModulationCodingScheme)]
    [ComposerProducerIdentity(ProducerIdentity.InternalComposer)]
    [ComposerDependency(ConfigurationMessageIdentity.EquipmentDisconnect)]
    public sealed class EpsPdschTransportBlockCountComposer : NORRIRA.InformationElement.EpsPdschTransportBlockCountComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschTransportBlockCountComposer"/> class.
        /// </summary>
        public EpsPdschTransportBlockCountComposer()
        {
        }

        /// <summary>
        /// Called when the instance should activate itself.
        /// </summary>
        /// <returns>The task to perform.</returns>
        protected override IComposerTask OnActivate()
        {
            // Reacts to whichever of the two inputs arrives. Each Receive filter matches one
            // ComposerDependency attribute on the class, so keep the filters and attributes in
            // step.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsPdschModulationCodingScheme>(ie => ie.IsInformationElement(ProducerInformationElementIdentity.EpsPdschModulationCodingScheme), this.OnEpsPdschModulationCodingScheme),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(ConfigurationMessageIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Called when the default instance is to be created.
        /// </summary>
        /// <returns>A new instance.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The class holds no state, so a fresh instance is an exact default.
            return new EpsPdschTransportBlockCountComposer();
        }

        /// <summary>
        /// Called when a EquipmentDisconnect information element is received.
        /// </summary>
        /// <param name="ie">The information element received.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // After a disconnect the count is marked out of context rather than left at its last
            // value.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when a EpsPdschModulationCodingScheme information element is received.
        /// </summary>
        /// <param name="ie">The information element received.</param>
        private void OnEpsPdschModulationCodingScheme(EpsPdschModulationCodingScheme ie)
        {
            if (ie.InContext)
            {
                // Counts the codewords with a valid key, giving 0 to 2. Only key 0 valid gives 1;
                // keys 0 and 1 valid give 2.
                byte numCodeWords = 0;
                if (ie.IsKeyValid(0))
                {
                    numCodeWords++;
                }

                if (ie.IsKeyValid(1))
                {
                    numCodeWords++;
                }

                // With no valid codeword the result is marked out of context instead of reporting
                // a count of zero.
                if (numCodeWords > 0)
                {
                    this.CreateIfChanged(ie.UtcTime, numCodeWords);
                }
                else
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // An out-of-context modulation element supplies no codewords, so the count is
                // invalidated as well.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
