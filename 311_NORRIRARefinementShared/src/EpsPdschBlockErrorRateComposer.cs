/*
 * Gives PDSCH block error rate composers shared handling of RRC state, radio technology and
 * equipment disconnect elements. Subclasses merge BaseComposerTask into their own task. Each
 * handler decides whether the current outputs lose context, and if so calls CreateAllOutOfContext
 * with the element's time. The RRC handler also stores every element it receives in
 * LatestEpsRrcState for subclasses to read.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Base for block error rate composers. Subclasses add their own receivers to BaseComposerTask.
    /// The rate and all per-transport-block counts are marked out of context on equipment
    /// disconnect, a radio technology other than Lte, or an RRC state that is invalid or not
    /// connected mode.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsPdschBlockErrorRateComposer : NORRIRA.InformationElement.EpsPdschBlockErrorRateComposer
    {
        /// <summary>
        /// Last RRC state element received, kept whether it was valid or not; null until the first
        /// one arrives.
        /// </summary>
        private EpsRrcState _latestEpsRrcState;


        protected EpsPdschBlockErrorRateComposer()
        {
        }

        /// <summary>
        /// A new choice of three receivers is built on each read. Its handlers only run if a
        /// subclass includes this task in its own.
        /// </summary>
        protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                                                         OnRadioTechnologyChange),
            ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState),
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));

        /// <summary>
        /// Subclasses can read it, but only OnEpsRrcState assigns it.
        /// </summary>
        protected EpsRrcState LatestEpsRrcState
        {
            get { return _latestEpsRrcState; }
            private set { _latestEpsRrcState = value; }
        }

        /// <summary>
        /// Resets seven outputs with one time stamp: the rate, the ack and nack counts for
        /// transport blocks 0 and 1, and the two per-block values.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime time)
        {
            CreateOutOfContext(time);
            CreateTb0AckCountOutOfContext(time);
            CreateTb1AckCountOutOfContext(time);
            CreateTb0NackCountOutOfContext(time);
            CreateTb1NackCountOutOfContext(time);
            CreateTb0OutOfContext(time);
            CreateTb1OutOfContext(time);
        }

        /// <summary>
        /// A null or out-of-context technology clears everything. An in-context Lte changes nothing
        /// and does not bring cleared values back.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)))
            {
                CreateAllOutOfContext(ie.UtcTime);
            }
            else
            {
                // A valid technology keeps the values only when it is Lte.
                if (!(ie.Value == IdentityRepository.RadioTechnology.Lte))
                {
                    CreateAllOutOfContext(ie.UtcTime);
                }
            }
        }

        /// <summary>
        /// A disconnect clears all outputs with no further check.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateAllOutOfContext(ie.UtcTime);
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Clears on a null or invalid state, and on a valid state with any value other than
            // ConnectedMode.
            if (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)) || ie.Value != EpsRrcStateValue.ConnectedMode) CreateAllOutOfContext(ie.UtcTime);
            // Stored after the check, so it is kept even when it caused a reset.
            LatestEpsRrcState = ie;
        }
    }
}
