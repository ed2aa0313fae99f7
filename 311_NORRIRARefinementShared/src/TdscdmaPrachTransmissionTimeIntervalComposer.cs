/*
 * Base class providing a composer task that answers equipment disconnect by publishing the
 * TD-SCDMA PRACH transmission time interval as out of context at that element's UTC time. Derived
 * composers can combine SharedComposerTask with their own receives.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaPrachTransmissionTimeIntervalComposer : NORRIRA.InformationElement.TdscdmaPrachTransmissionTimeIntervalComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // A fresh task is created every time the property is read.
                return ComposerTaskBuilder.Choice
                            (
                                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                                    (
                                        (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                        OnEquipmentDisconnect
                                    )
                            );
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
