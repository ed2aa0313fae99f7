using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This shared composer can be used when creating FingerPilotPnComposer and GpsFingerPilotStrengthComposer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnectIe)]
    [ComposerDependency(InformationElementIdentity.CdmaSearcherStateIe)]
    [ComposerDependency(InformationElementIdentity.EvdoSearcherStateIe)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class CdmaFingerPilotPnComposer
        : NORRIRA.InformationElement.CdmaFingerPilotPnComposer
    {
        /// <summary>
        /// Each receiver matches one of the four dependency attributes. None of them forwards the
        /// element; they only update state or mark output out of context.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<CdmaSearcherState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaSearcherStateIe),
                        OnCdmaSearcherState),

                    ComposerTaskBuilder.Receive<EvdoSearcherState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoSearcherStateIe),
                        OnEvdoSearcherState),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnectIe),
                        OnEquipmentDisconnect)
                    );
            }
        }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        protected CdmaSearcherState LatestCdmaSearcherState { get; private set; }

        protected EvdoSearcherState LatestEvdoSearcherState { get; private set; }

        private void OnCdmaSearcherState(CdmaSearcherState ie)
        {
            LatestCdmaSearcherState = ie;

            // LatestCdmaSearcherState was just set to ie, so this tests the incoming element. The
            // rule must match CheckForInvalidCdmaSearcherStateValaue, which runs the same test
            // when EVDO arrives.
            if (DomainInformationElement.IsNotNullAndInContext(LatestRadioTechnology)
                && (LatestRadioTechnology.Value == RadioTechnologyValue.Evdo) 
                && (DomainInformationElement.IsNotNullAndInContext(LatestCdmaSearcherState)) 
                && (LatestCdmaSearcherState.Value != CdmaSearcherStateValue.RecentlyDisabled))
            {
                //if radiotechnology is Evdo and cdmasearcherState is in context 
                //and the cdmasearcherstate value is not RecentlyDisabled
                //should be out of context
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEvdoSearcherState(EvdoSearcherState ie)
        {
            LatestEvdoSearcherState = ie;

            if ((DomainInformationElement.IsNotNullAndInContext(LatestEvdoSearcherState)) 
                && (LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Disabled))
            {
                //If the EvdoSearcherStateValue != Disabled, then we are sure that we are capturing on Evdo.
                //But, if we get an Disabled on this IE during capturing, does not mean that we are capturing on CDMA.
                //This IE only says that the state of the EvDO searcher in the phone is not clear.
                //So, it the correct case to only get out of context with this value not in context (on is enough)
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An invalid radio technology marks output out of context but is still stored below as
            // the latest value.
            if (DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    case RadioTechnologyValue.Cdma:
                    // AMPS is treated like CDMA, so no output is produced.
                    case RadioTechnologyValue.Amps:
                        //If Radio Technology is Cdma, we are sure that we are capturing on CDMA. 
                        //We does not look for out of context on CDMASearcherState, because that ie allways have some value on CDMA capture
                        break;

                    case RadioTechnologyValue.Evdo:
                        //If Radio Technology is Evdo, we have to check if we have an out of context on CDMA Searcher State
                        CheckForInvalidCdmaSearcherStateValaue(ie.UtcTime);
                        break;

                    default:
                        //If any other value, should be out of context
                        CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored after the switch so that a later CdmaSearcherState sees this value. It is
            // stored even when invalid, which is why OnCdmaSearcherState re-checks it with
            // IsNotNullAndInContext.
            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Out of context only when the stored CDMA searcher state is present, in context and not
        /// RecentlyDisabled. A missing state leaves the output untouched.
        /// </summary>
        private void CheckForInvalidCdmaSearcherStateValaue(UtcTime utcTime)
        {
            if ((DomainInformationElement.IsNotNullAndInContext(LatestCdmaSearcherState) && (LatestCdmaSearcherState.Value != CdmaSearcherStateValue.RecentlyDisabled)))
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
