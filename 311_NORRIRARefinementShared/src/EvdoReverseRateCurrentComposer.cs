/*
 * Closes the inherited EV-DO current reverse rate with CreateOutOfContext when a valid equipment
 * disconnect arrives, at that element's UTC time; the handler sits in a one-branch choice task
 * that derived composers can use or override.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoReverseRateCurrentComposer : NORRIRA.InformationElement.EvdoReverseRateCurrentComposer
    {
        protected EvdoReverseRateCurrentComposer()
            : base()
        { }

        #region IComposer Members

        /// <summary>
        /// Virtual so derived classes can replace or extend the task; equipment disconnect is its
        /// only branch.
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
            // An invalid disconnect does nothing; only one passing IsValid closes the current
            // rate.
            if(ie.IsValid())
                CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
