/*
 * Derives the UE category from a decoded EPS UE capability information message and calls
 * CreateOutOfContext on equipment disconnect. SharedComposerTask combines one receive branch for
 * each of these two inputs into a single choice, which is exposed to derived composers. The
 * capability handler reports the category through CreateIfChanged, using the message time.
 */
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer to set EPS_UE_CAT
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsUeCapabilityInformation)]
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsUeCategoryComposer : NORRIRA.InformationElement.EpsUeCategoryComposer
    {
        /// <summary>
        /// Creates a new instance of EpsUeCategoryComposer.
        /// </summary>
        protected EpsUeCategoryComposer() { }

        /// <summary>
        /// SharedComposerTask
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask SharedComposerTask
        {
            // Each read builds a new choice task; the task is not cached.
            get
            {
                return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityInformation>( 
                    msg => msg.IsMessage( NORRIRA.IdentityRepository.MessageIdentity.EpsUeCapabilityInformation ), 
                    OnEpsUeCapabilityInformation ),
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect ), 
                    OnEquipmentDisconnect ) );
            }
        }

        /// <summary>
        /// OnEpsUeCapabilityInformation(cateogry 1 - 6(7))
        /// </summary>
        private void OnEpsUeCapabilityInformation(NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityInformation msg)
        {
            // Messages that fail to decode are ignored, and no create call is made.
            if (!msg.TryDecodeMessage()) { return; }

            var ueEutraCapability = NORRIRA.Decoder.Messages.L3Eps.ExtendsEpsUeCapabilityInformation.GetUeEutraCapability(msg);
            // A message without an EUTRA capability part produces nothing.
            if (ueEutraCapability == null) { return; }  
            
            // The category field is passed on exactly as decoded, with no range check or mapping.
            CreateIfChanged(msg.UtcTime, ueEutraCapability.ue_Category);
        }

        /// <summary>
        /// OnEquipmentDisconnect
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Each matching disconnect calls CreateOutOfContext without checking the element.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
