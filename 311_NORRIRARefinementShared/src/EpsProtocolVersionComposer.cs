namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer to set EPS_PROTOCOL_VERSION from UeCapability
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsUeCapabilityInformation)]
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [NORRIRA.Refinement.Composer.ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Refinement)]
    public sealed class EpsProtocolVersionComposer : NORRIRA.InformationElement.EpsProtocolVersionComposer
    {
        /// <summary>
        /// Creates a new instance of class EpsProtocolVersionComposer.
        /// </summary>
        public EpsProtocolVersionComposer() {}

        /// <summary>
        /// OnActivate
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityInformation>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsUeCapabilityInformation ), 
                    OnEpsUeCapabilityInformation ),
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect ), 
                    OnEquipmentDisconnect ) );
        }

        /// <summary>
        /// Creates a default instance of IComposer.
        /// </summary>
        /// <remarks>
        /// This method is called if a composer has been configured as optional, 
        /// but it's not configured in the client studio. 
        /// This method should be overridden by any derived classes to actually create the required composer.
        /// </remarks>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() 
        {
            return new EpsProtocolVersionComposer();
        }
        
        /// <summary>
        /// OnEpsUeCapabilityInformation
        /// </summary>
        private void OnEpsUeCapabilityInformation(NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityInformation msg)
        {
            if (!msg.TryDecodeMessage()) { return; }

            var ueEutraCapability = NORRIRA.Decoder.Messages.L3Eps.ExtendsEpsUeCapabilityInformation.GetUeEutraCapability(msg);
            if (ueEutraCapability == null) { return; }

            // PrimPaging7 4.4.14 EPSProtocolVersion
            if ( ueEutraCapability.OptionalaccessStratumRelease.HasValue == false ) { return; }            

            switch(ueEutraCapability.OptionalaccessStratumRelease.Value)
            {
                case  NORRIRA.Decoder.Messages.L3Eps.AccessStratumRelease.Release8 :
                    CreateIfChanged(msg.UtcTime, NORRIRA.Refinement.Utility.LteProtocolVersion.Rel8);
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.AccessStratumRelease.Release9 :
                    CreateIfChanged(msg.UtcTime, NORRIRA.Refinement.Utility.LteProtocolVersion.Rel9);
                    break;
                case NORRIRA.Decoder.Messages.L3Eps.AccessStratumRelease.Release10:
                    CreateIfChanged(msg.UtcTime, NORRIRA.Refinement.Utility.LteProtocolVersion.Rel10);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// OnEquipmentDisconnect
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
