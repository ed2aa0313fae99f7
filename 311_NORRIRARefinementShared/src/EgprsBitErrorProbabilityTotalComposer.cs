namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// &lt;para&gt;The class is inherited from &lt;see cref="NORRIRA.InformationElement.EgprsBitErrorProbabilityTotalComposer"/&gt;
    /// and provides the behavior for the EGPRS Bit Error Probability Total algorithm.&lt;/para&gt;
    /// &lt;para&gt;The default implementation of the algorithm may be augmented with additional Shared and Advanced
    /// Refinements as required by extending this class and/or the &lt;see cref="NORRIRA.InformationElement.EgprsBitErrorProbabilityTotalComposer"/&gt;
    /// base class.&lt;/para&gt;
    /// &lt;para&gt;This class is abstract, not sealed, so it may be inherited and customized. The customized composer
    /// must be registered with the Composer Registry to run with the Refinement Processor.&lt;/para&gt;
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EgprsBitErrorProbabilityTotalComposer : NORRIRA.InformationElement.EgprsBitErrorProbabilityTotalComposer
    {
        /// <summary>
        /// Initializes a new instance of the &lt;see cref="EgprsBitErrorProbabilityTotalComposer"/&gt; class.
        /// </summary>
        protected EgprsBitErrorProbabilityTotalComposer()
        {
        }

        /// <summary>
        /// Gets the base composer task of the EGPRS Bit Error Probability Total as defined by 3GPP specification.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            // Unlike the mean and variance composers, this property is not virtual.
            get
            {
                // This composer only reacts to disconnects. It computes no values itself.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)));
            }
        }

        /// <summary>
        /// Called when the EquipmentDisconnect information element is received.
        /// </summary>
        /// <param name="ie">
        /// The EquipmentDisconnect information element.
        /// </param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect clears mean and variance together with the same timestamp, so neither
            // outlives the other past a disconnect.
            this.CreateMeanOutOfContext(ie.UtcTime);
            this.CreateVarianceOutOfContext(ie.UtcTime);
        }
    }
}
