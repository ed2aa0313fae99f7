/*
 * Extends the TD-SCDMA HS sub-SFN composer so that an equipment disconnect element, matched by its
 * identity, triggers an out-of-context creation at the disconnect's UTC time.
 */
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [Refinement.Composer.ComposerDependency(InternalInformationElementIdentity.EquipmentDisconnectInformationElementIdentity)]
    public abstract class TdscdmaHsSubSfnComposer : NORRIRA.InformationElement.TdscdmaHsSubSfnComposer
    {
        #region Implementation

        /// <summary>
        /// Because this is declared with new, it hides the base property; callers using a
        /// base-class reference get the base task instead.
        /// </summary>
        protected new NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return Composer.ComposerTaskBuilder.Choice(new Composer.IComposerTask[]
	            {
		            Composer.ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InternalInformationElementIdentity.EquipmentDisconnectInformationElementIdentity), this.OnEquipmentDisconnect)
	            });
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The timestamp is taken from the disconnect element rather than from any clock.
            base.CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
