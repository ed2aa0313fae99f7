using System;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Derived Information Element : Class definition
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoForwardLinkThroughputComposer : NORRIRA.InformationElement.EvdoForwardLinkThroughputComposer
    {
        #region Data Members

        /// <summary>
        /// Both latest values are stored as received, including values that failed validation.
        /// </summary>
        private RadioTechnology _latestRadioTechnology;
        private EvdoRevision _latestEvdoRevision;

        #endregion

        #region Filter Predicate Initializers

        private static Predicate<IIdentifiable> _equipmentInformationFilter;
        private static Predicate<IIdentifiable> _radioTechnologyFilter;
        private static Predicate<IIdentifiable> _evdoRevisionFilter;

        #endregion

        #region Constructors

        /// <summary>
        /// Derived Information Element : Class constructor
        /// </summary>
        protected EvdoForwardLinkThroughputComposer()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Return the composer task as defined by this class and send it along with
        /// the base class's composer task to the framework
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // There are three branches: a disconnect, a radio technology change or an EVDO
                // revision change can each close the throughput out of context.
                return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology),
                ComposerTaskBuilder.Receive<EvdoRevision>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision),
                    OnEvdoRevision));
            }
        }

        /// <summary>
        /// Derived Information Element: Get the latest RadioTechnology
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get { return _latestRadioTechnology; }
            private set { _latestRadioTechnology = value; }
        }

        /// <summary>
        /// Derived Information Element: Get the latest EvdoRevision
        /// </summary>
        protected EvdoRevision LatestEvdoRevision
        {
            get { return _latestEvdoRevision; }
            private set { _latestEvdoRevision = value; }
        }

        #endregion

        #region Event Handler Block

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Invalid disconnects are ignored and do not close the throughput.
            if(ie.IsValid() == false)
            {
                return; //Returning as the packet is not correct
            }

            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid radio technology other than Cdma1x closes the throughput; a null,
            // invalid or Cdma1x value leaves it in context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != IdentityRepository.RadioTechnology.Cdma1x)
            {
                //Create Evdo Forward Link Throughput out of context.
                CreateOutOfContext(ie.UtcTime);
            }

            // The radio technology is stored after any close, whatever its value, so the latest
            // one is kept even when it is invalid.
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // The test here is the reverse of the radio technology one: a null or invalid revision
            // closes the throughput, while a valid revision only replaces the stored one.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false) //Indicates loss of EVDO
            {
                CreateOutOfContext(ie.UtcTime); //Send out partial Evdo Forward Link Throughput information
            }

            LatestEvdoRevision = ie; //Update our latest revision
        }


        #endregion
    }
}
