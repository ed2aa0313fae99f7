/*
 * Extends the TD-SCDMA HS TS3 valid composer with handlers for equipment disconnect and radio
 * technology elements, each routed by its identity through the composer task. A disconnect always
 * creates an out-of-context entry at its UTC time. A radio technology element replaces the stored
 * latest technology, and it triggers the same creation only if the new value is a known technology
 * rather than Unsupported or Undefined.
 */
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [Refinement.Composer.ComposerDependency(InternalInformationElementIdentity.EquipmentDisconnectInformationElementIdentity)]
    [Refinement.Composer.ComposerDependency(GeneralInformationElementIdentity.RadioTechnologyInformationElementIdentity)]
    public abstract class TdscdmaHsTs3ValidComposer : NORRIRA.InformationElement.TdscdmaHsTs3ValidComposer
    {
        #region Implementation

		/// <summary>
		/// Set only by OnRadioTechnology; before any radio technology element arrives it holds the
		/// enum's default value.
		/// </summary>
		protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; private set; }
        /// <summary>
        /// Because of new, this hides the base property rather than overriding it, so base-class
        /// references still get the base task.
        /// </summary>
        protected new NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return Composer.ComposerTaskBuilder.Choice(new Composer.IComposerTask[]
	            {
		            Composer.ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InternalInformationElementIdentity.EquipmentDisconnectInformationElementIdentity), this.OnEquipmentDisconnect),
		            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(GeneralInformationElementIdentity.RadioTechnologyInformationElementIdentity), this.OnRadioTechnology)
	            });
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
        
		private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Null and out-of-context elements both collapse to Unsupported, which the check below
            // rejects, so ie.UtcTime is only read on a real element.
            this.LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.Unsupported;
            // Example: an in-context element carrying Unsupported or Undefined updates the stored
            // value but creates nothing; any other value creates an out-of-context entry stamped
            // with the element's time.
            if (this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Unsupported && this.LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Undefined)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion
    }
}
