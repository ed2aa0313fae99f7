/*
 * Ends a TD-SCDMA HS-PDSCH end channelization code value when the equipment disconnects; radio
 * technology reports play no part here. BaseComposerTask wraps a single receive step in a choice,
 * matching only disconnect elements and passing them to OnEquipmentDisconnect. That handler ends
 * the value at the element's UTC time. The abstract class declares no constructor, so it gets an
 * implicit protected one.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHspdschEndChannelizationCodeComposer : NORRIRA.InformationElement.TdscdmaHspdschEndChannelizationCodeComposer
    {
        #region Properties
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
                        },
                        OnEquipmentDisconnect
                        )
                    );
            }
        }

        #endregion

        #region Methods

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
