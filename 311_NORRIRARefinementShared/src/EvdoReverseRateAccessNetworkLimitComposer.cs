/*
 * Closes the inherited EV-DO reverse rate access network limit value when a valid equipment
 * disconnect arrives, using that element's UTC time, through a choice task that derived composers
 * can use or replace.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoReverseRateAccessNetworkLimitComposer : NORRIRA.InformationElement.EvdoReverseRateAccessNetworkLimitComposer
    {
        #region IComposer Members

        /// <summary>
        /// Virtual, so a derived composer can replace the task or add branches; the choice
        /// currently holds one receive.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get 
            { 
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect that fails IsValid is ignored and the value stays in context.
            if (ie.IsValid())
                CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
