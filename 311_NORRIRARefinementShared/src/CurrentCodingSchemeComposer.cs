namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    ///  &lt;para&gt;The class is inherited from &lt;see cref="NORRIRA.InformationElement.CurrentCodingSchemeComposer"/&gt; and provides
    /// the behavior for the Current Coding Scheme or Modulation and Coding Scheme algorithms on downlink and uplink.&lt;/para&gt;
    ///  &lt;para&gt;This class is sealed and cannot be inherited.&lt;/para&gt;
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CodingSchemeUplink)]
    [ComposerProducerIdentity(ProducerIdentity.SharedRefinement)]
    [ComposerDependency(InformationElementIdentity.CodingSchemeDownlink)]
    public sealed class CurrentCodingSchemeComposer : NORRIRA.InformationElement.CurrentCodingSchemeComposer
    {
        /// <summary>
        /// Create and return the composer task that will be activated when the composer is activated.
        /// </summary>
        /// <returns>
        /// The composer task that will be activated when the composer is activated.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Each received element goes to exactly one handler, picked by its identity. Downlink
            // and uplink are handled separately.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.CodingSchemeDownlink),
                    new ComposerHandler<CodingSchemeDownlink>(this.OnCodingSchemeDownlink)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.CodingSchemeUplink),
                    new ComposerHandler<CodingSchemeUplink>(this.OnCodingSchemeUplink)));
        }

        /// <summary>
        /// Create a default composer. This is used for cloning.
        /// </summary>
        /// <returns>
        /// A default composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // This composer keeps no fields, so a fresh instance is a complete clone.
            return new CurrentCodingSchemeComposer();
        }

        /// <summary>
        /// Called when the CodingSchemeDownlink information element is received.
        /// </summary>
        /// <param name="ie">
        /// The CodingSchemeDownlink information element.
        /// </param>
        private void OnCodingSchemeDownlink(CodingSchemeDownlink ie)
        {
            // A valid value always sets one current scheme and marks the other out of context. MCS
            // and CS are therefore never both current for the same direction.
            if (ie.IsValid())
            {
                if (ie.Value.IsMcs())
                {
                    this.CreateCurrentModulationAndCodingSchemeDownlink(ie.UtcTime, ie.Value);
                    this.CreateCurrentCodingSchemeDownlinkOutOfContext(ie.UtcTime);
                }
                else
                {
                    this.CreateCurrentModulationAndCodingSchemeDownlinkOutOfContext(ie.UtcTime);
                    this.CreateCurrentCodingSchemeDownlink(ie.UtcTime, ie.Value);
                }
            }
            else
            {
                // An invalid value that is still in context changes nothing, so the previous
                // current values stay. Both are cleared only once context is lost.
                if (!ie.InContext)
                {
                    this.CreateCurrentModulationAndCodingSchemeDownlinkOutOfContext(ie.UtcTime);
                    this.CreateCurrentCodingSchemeDownlinkOutOfContext(ie.UtcTime);
                }
            }
        }

        /// <summary>
        /// Called when the CodingSchemeUplink information element is received.
        /// </summary>
        /// <param name="ie">
        /// The CodingSchemeUplink information element.
        /// </param>
        private void OnCodingSchemeUplink(CodingSchemeUplink ie)
        {
            // Same rule as downlink: a valid value sets one of MCS or CS and marks the other out
            // of context.
            if (ie.IsValid())
            {
                if (ie.Value.IsMcs())
                {
                    this.CreateCurrentModulationAndCodingSchemeUplink(ie.UtcTime, ie.Value);
                    this.CreateCurrentCodingSchemeUplinkOutOfContext(ie.UtcTime);
                }
                else
                {
                    this.CreateCurrentModulationAndCodingSchemeUplinkOutOfContext(ie.UtcTime);
                    this.CreateCurrentCodingSchemeUplink(ie.UtcTime, ie.Value);
                }
            }
            else
            {
                // Invalid but in context leaves the previous uplink values in place.
                if (!ie.InContext)
                {
                    this.CreateCurrentModulationAndCodingSchemeUplinkOutOfContext(ie.UtcTime);
                    this.CreateCurrentCodingSchemeUplinkOutOfContext(ie.UtcTime);
                }
            }
        }
    }
}
