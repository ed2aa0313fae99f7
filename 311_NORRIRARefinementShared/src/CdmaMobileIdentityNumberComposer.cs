/*
 * Abstract base for CDMA mobile identity number composers. It keeps the latest CDMA radio
 * technology and phone state elements received, and on equipment disconnect it reports the
 * disconnect time through the base CreateOutOfContext. The three private handlers are wired up
 * only inside the task from BaseComposerTask, so the tracked values change only while a task built
 * from it is running.
 */
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect), ComposerDependency(InformationElementIdentity.CdmaPhoneState), ComposerDependency(InformationElementIdentity.CdmaRadioTechnology)]
    public abstract class CdmaMobileIdentityNumberComposer : NORRIRA.InformationElement.CdmaMobileIdentityNumberComposer
    {
        /// <summary>
        /// Replaced whole by each CdmaRadioTechnology element. Until the first one arrives it holds
        /// the type's default value.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Replaced whole by each CdmaPhoneState element. Until the first one arrives it holds the
        /// type's default value.
        /// </summary>
        private CdmaPhoneState latestCdmaPhoneState;

        public RadioTechnology LatestRadioTechnology
        {
            get
            {
                return latestRadioTechnology;
            }
            private set
            {
                latestRadioTechnology = value;
            }
        }

        public CdmaPhoneState LatestCdmaPhoneState
        {
            get
            {
                return latestCdmaPhoneState;
            }
            private set
            {
                latestCdmaPhoneState = value;
            }
        }

        protected CdmaMobileIdentityNumberComposer()
            : base()
        {
        }


        /// <summary>
        /// Builds a new Choice each time it is read. It has one receiver per dependency named on
        /// the class, and each receiver's predicate matches one element identity and routes that
        /// element to its handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)), ComposerTaskBuilder.Receive<RadioTechnology>(
                (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaRadioTechnology), new ComposerHandler<RadioTechnology>(this.OnRadioTechnology)), ComposerTaskBuilder.Receive<CdmaPhoneState>(
                (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), new ComposerHandler<CdmaPhoneState>(this.OnCdmaPhoneState)));
            }
        }

        /// <summary>
        /// Only marks the disconnect time as out of context. The stored radio technology and phone
        /// state are kept, not cleared.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }


        /// <summary>
        /// Keeps only the newest element, with no validity check. Older values are simply
        /// overwritten.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            LatestRadioTechnology = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            LatestCdmaPhoneState = ie;
        }
    }
}
