/*
 * Supplies derived CdmaSearcherState composers with a base task handling two inputs. An
 * EquipmentDisconnect element leads to the inherited CreateOutOfContext call at its UtcTime, with
 * no validity check; a RadioTechnology element is only recorded, so derived code can read the
 * newest one through LatestRadioTechnology. The builder is called again on every read of
 * BaseComposerTask.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    public abstract class CdmaSearcherStateComposer : NORRIRA.InformationElement.CdmaSearcherStateComposer
    {
        #region Members

        /// <summary>
        /// Null until the first RadioTechnology element arrives; disconnects do not reset it.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Gets the latest radio technology.
        /// </summary>
        public NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            // Readable by any caller, but only OnRadioTechnology assigns it, through the private
            // setter.
            get { return latestRadioTechnology; }
            private set { latestRadioTechnology = value; }
        }

        /// <summary>
        /// Gets the base composer task.
        /// </summary>
        /// <value>
        /// The base composer task.
        /// </value>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive predicate admits elements only by identity, matching the two
                // dependency attributes on the class.
                return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),

                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                (ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology));

                
            }
        }

        /// <summary>
        /// Called when equipment disconnect.
        /// </summary>
        /// <param name="ie">The equipment disconnect information element.</param>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when RadioTechnology is received.
        /// </summary>
        /// <param name="ie">The RadioTechnology information element.</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Stored as received, valid or not, and no out-of-context call is made for a
            // technology change here.
            LatestRadioTechnology = ie;
        }

        #endregion
        #region Constructor

        protected CdmaSearcherStateComposer()
        {
            
        }

        #endregion
    }
}
