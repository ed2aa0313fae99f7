/*
 * Serves as a base for CDMA finger status composers: it tracks the latest pilot PN, CDMA and EVDO
 * searcher states and radio technology, and emits out-of-context results when these rule finger
 * status out. Derived composers get the shared receive choice through BaseComposerTask and read
 * the stored elements through protected getters; only the handlers here can replace those
 * elements. No finger status value is produced in this class. Each handler stores its element,
 * emits an out-of-context result, or does both.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaFingerPilotPn)]
    [ComposerDependency(InformationElementIdentity.CdmaSearcherState)]
    [ComposerDependency(InformationElementIdentity.EvdoSearcherState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaFingerStatusComposer : global::NORRIRA.InformationElement.CdmaFingerStatusComposer
    {
        #region "Protected Properties Declaration"
        /// <summary>
        /// Each read builds a fresh choice that routes the five dependency elements to the private
        /// handlers below. Those handlers run only where this task is part of the running composer
        /// task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<CdmaFingerPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaFingerPilotPn), OnCdmaFingerPilotPn),
                    ComposerTaskBuilder.Receive<CdmaSearcherState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaSearcherState), OnCdmaSearcherState),
                    ComposerTaskBuilder.Receive<EvdoSearcherState>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoSearcherState), OnEvdoSearcherState),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// The setters are private, so derived classes can read these latest elements but cannot
        /// replace them.
        /// </summary>
        protected CdmaFingerPilotPn LatestCdmaFingerPilotPn
        {
            get 
            { 
                return latestCdmaFingerPilotPn; 
            }
            private set 
            { 
                latestCdmaFingerPilotPn = value; 
            }
        }

        protected RadioTechnology LatestRadioTechnology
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

        protected CdmaSearcherState LatestCdmaSearcherState
        { 
            get
            { 
                return latestCdmaSearcherState; 
            }
            private set 
            { 
                latestCdmaSearcherState = value; 
            }
        }

        protected EvdoSearcherState LatestEvdoSearcherState
        { 
            get
            { 
                return latestEvdoSearcherState; 
            }
            private set 
            { 
                latestEvdoSearcherState = value; 
            }
        }
        #endregion

        #region "Private Methods"
        private void OnCdmaFingerPilotPn(CdmaFingerPilotPn ie)
        {   
            LatestCdmaFingerPilotPn = ie;
            // The check applies to the element just stored. A pilot PN that is not in context
            // yields out of context at once; one that is in context yields nothing here.
            if (!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaFingerPilotPn))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnCdmaSearcherState(CdmaSearcherState ie)
        {
            LatestCdmaSearcherState = ie;
            // A CDMA searcher state other than Invalid yields out of context only while the last
            // stored radio technology is in context and Cdma1x. Under any other technology the
            // state is just stored.
            if (     global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology)
                  && LatestRadioTechnology.Value == global::NORRIRA.IdentityRepository.RadioTechnology.Cdma1x 
                  && global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaSearcherState)
                  && (LatestCdmaSearcherState.Value != CdmaSearcherStateValue.Invalid))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEvdoSearcherState(EvdoSearcherState ie)
        {
            LatestEvdoSearcherState = ie;
            // Unlike the CDMA case, there is no radio technology check: any in-context EVDO
            // searcher state other than Invalid yields out of context.
            if (     global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEvdoSearcherState)
                  && (LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Invalid))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The tests use the incoming element, which is stored only at the end. The searcher
            // state check uses the state stored earlier.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                case global::NORRIRA.IdentityRepository.RadioTechnology.Cdma1x:
                    // A switch to Cdma1x re-checks the last CDMA searcher state, so the
                    // out-of-context result does not wait for the next searcher state element.
                    CheckForInvalidCdmaSearcherStateValaue(ie.UtcTime);
                    break;

                // Hdr and PagingOnly emit nothing here, but the element is still stored below.
                case global::NORRIRA.IdentityRepository.RadioTechnology.Hdr:
                case global::NORRIRA.IdentityRepository.RadioTechnology.PagingOnly:
                    break;

                default:
                    // Any other valid technology makes finger status out of context.
                    CreateOutOfContext(ie.UtcTime);
                    break;
                }
            }

            // The element is stored even when it failed the validity test, replacing the earlier
            // technology that OnCdmaSearcherState compares against Cdma1x.
            LatestRadioTechnology = ie;
        }

        private void CheckForInvalidCdmaSearcherStateValaue(UtcTime utcTime)
        {
            if(global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaSearcherState) && LatestCdmaSearcherState.Value != CdmaSearcherStateValue.Invalid)
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The stored elements are kept after a disconnect.
            CreateOutOfContext(ie.UtcTime);
        }

        private CdmaFingerPilotPn latestCdmaFingerPilotPn;
        private RadioTechnology latestRadioTechnology;
        private CdmaSearcherState latestCdmaSearcherState;
        private EvdoSearcherState latestEvdoSearcherState;
        #endregion
    }
}
