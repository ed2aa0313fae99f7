/*
 * Marks the EPS downlink RLC radio bearer id out of context when the radio technology leaves
 * context or differs from 8, or when equipment disconnects. Derived classes take both rules from
 * BaseComposerTask, and nothing is cached or created here.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
    using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// These two identities must match the predicates in BaseComposerTask.
    /// </summary>
    [ComposerDependency((InformationElementIdentity)0x18001), ComposerDependency((InformationElementIdentity)0x801F)]
    public abstract class EpsRlcRadioBearerIdDownlinkComposer : NORRIRA.InformationElement.EpsRlcRadioBearerIdDownlinkComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read builds a new choice task over the two branches.
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<RadioTechnology>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x18001);
                }, new ComposerHandler<RadioTechnology>(this.OnRadioTechnologyChange)), ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x801F);
                }, new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)) });
            }
        }

        /// <summary>
        /// For example, an in-context element with value 8 passes both tests and leaves the output
        /// untouched.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value != (RadioTechnologyValue)8)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Every disconnect ends the context at its own timestamp, without any condition.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
