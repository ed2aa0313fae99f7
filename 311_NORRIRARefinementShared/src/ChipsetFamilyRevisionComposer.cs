/*
 * Marks this composer's output out of context when the equipment disconnects or when a valid radio
 * technology other than Gsm, Tdma or Cdma_1X arrives. Derived classes use BaseComposerTask as
 * their receive step, which sends RadioTechnology elements to OnRadioTechnology and
 * EquipmentDisconnect elements to OnEquipmentDisconnect. OnRadioTechnology also stores every
 * element it gets in LatestRadioTechnology, which derived classes can read but only this class can
 * set.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Represents a composer for the chipset family revision.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    public abstract class ChipsetFamilyRevisionComposer : NORRIRA.InformationElement.ChipsetFamilyRevisionComposer
    {
        /// <summary>
        /// Backing store for LatestRadioTechnology, overwritten by each element passed to
        /// OnRadioTechnology.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Initializes a new instance of this type.
        /// </summary>
        protected ChipsetFamilyRevisionComposer()
        {
        }

        /// <summary>
        /// Gets the base composer task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new task is built on every read; Choice combines the two receives so each
                // element is matched by its identity check and handed to its own handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Gets the latest here radio technology.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            private set { this.latestRadioTechnology = value; }
        }

        /// <summary>
        /// Handles RadioTechnology.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid element skips the technology check, so it never marks the output
            // out of context, but it is still stored below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                var radioTechnology = ie.Value;
                // Example: a valid element whose Value is Gsm leaves the output as it is, while
                // any value other than Gsm, Tdma or Cdma_1X calls CreateOutOfContext at the
                // element's UtcTime.
                if (radioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Gsm && radioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Tdma && radioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Cdma_1X)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }

            // Stored after the check whatever its validity, so LatestRadioTechnology can hold an
            // element that failed IsNotNullAndIsValid.
            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Handles EquipmentDisconnect.
        /// </summary>
        /// <param name="ie">The information element.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Any disconnect marks the output out of context at the disconnect's time, whatever
            // radio technology was last seen.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
