/*
 * Tracks whether uplink per-bearer PDCP throughput can be in context: an equipment disconnect, a
 * valid radio technology other than LTE, or an RRC state that is out of context or not Connected
 * each produces an out-of-context result at that element's time. BaseComposerTask sends each
 * incoming element, matched by its identity, to one of three handlers. The radio technology and
 * RRC state handlers also store the element they receive, so deriving classes can read the latest
 * ones through protected properties. Those properties only change while BaseComposerTask is the
 * task receiving elements.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using DATE = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These three dependencies match the three identities that BaseComposerTask filters on.
    /// </summary>
    [ComposerDependency((InformationElementIdentity) DATE.EQUIPMENT_DISCONNECT)]
    [ComposerDependency((InformationElementIdentity) DATE.RADIO_TECHNOLOGY)]
    [ComposerDependency((InformationElementIdentity) DATE.EPS_RRC_STATE)]
    public abstract class EpsPdcpRadioBearerThroughputUplinkComposer : NORRIRA.InformationElement.EpsPdcpRadioBearerThroughputUplinkComposer
    {
        /* Variables
         * #########################################################################################################*/
        private NORRIRA.InformationElement.RadioTechnology idi;
        private NORRIRA.InformationElement.EpsRrcState     idj;

        protected EpsPdcpRadioBearerThroughputUplinkComposer() {}

        /* Properties
         * #########################################################################################################*/
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new Choice is built on every get, and each Receive filter checks the identity
                // so only the matching element type reaches its handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(         ie => ie.IsInformationElement((InformationElementIdentity) DATE.EQUIPMENT_DISCONNECT), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(             ie => ie.IsInformationElement((InformationElementIdentity) DATE.RADIO_TECHNOLOGY),     OnRadioTechnology),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(                 ie => ie.IsInformationElement((InformationElementIdentity) DATE.EPS_RRC_STATE),        OnEpsRrcState));
            }
        }

        /// <summary>
        /// Set only by OnRadioTechnology, so it holds the last radio technology element handled,
        /// whether or not that element was valid.
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return idi;
            }

            private set
            {
                idi = value;
            }
        }

        /// <summary>
        /// Set only by OnEpsRrcState, so it holds the last RRC state element handled, including
        /// ones that caused an out-of-context result.
        /// </summary>
        protected NORRIRA.InformationElement.EpsRrcState LatestEpsRrcState
        {
            get
            {
                return idj;
            }

            private set
            {
                idj = value;
            }
        }

        /* Callbacks
         * #########################################################################################################*/
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only a valid element whose value differs from Lte ends context; a null or invalid
            // element leaves the output unchanged.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != IdentityRepository.RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            // Stored after the check regardless of its outcome.
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            // Any value other than Connected, Idle for example, ends context, as does an element
            // marked not in context.
            if (!ie.InContext || ie.Value != Business.EpsRrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEpsRrcState = ie;
        }
    }
}
