/*
 * Adds disconnect handling to the echo-delay composer. Its choice task receives only elements
 * identified as EquipmentDisconnect. Each one goes to a handler that marks the composer out of
 * context at that element's UTC time.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AqmEchoDelayComposer : NORRIRA.InformationElement.AqmEchoDelayComposer
    {
        /// <summary>
        /// The getter calls the builder on every read. It is virtual, so a derived composer can put
        /// more branches into the choice.
        /// </summary>
        protected virtual IComposerTask SharedComposerTask
        {
            get { return ComposerTaskBuilder.Choice(new IComposerTask[] 
            { 
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            }
                ); }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
