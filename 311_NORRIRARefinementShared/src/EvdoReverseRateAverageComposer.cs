/*
 * Closes the inherited EV-DO reverse rate average with CreateOutOfContext at the UTC time of a
 * valid equipment disconnect; the handler sits in a one-branch choice task that derived composers
 * can use or override.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoReverseRateAverageComposer : NORRIRA.InformationElement.EvdoReverseRateAverageComposer
    {
        protected EvdoReverseRateAverageComposer()
            : base()
        { }

        #region IComposer Members

        /// <summary>
        /// Virtual so derived classes can supply their own task; this one reacts only to equipment
        /// disconnect elements.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get 
            { 
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie =>ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnects failing IsValid leave the average in context; valid ones close it at
            // their own time.
            if (ie.IsValid())
                CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
