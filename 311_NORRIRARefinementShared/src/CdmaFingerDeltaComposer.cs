/*
 * Decides when the CDMA finger delta output must be marked out of context, based on the latest
 * finger pilot PN, CDMA and EVDO searcher states, radio technology and equipment disconnect
 * elements. Each arriving element is routed by the receive choice to its handler, which stores it
 * in the matching latest-value field and, under certain conditions, calls CreateOutOfContext with
 * the element's time. The handlers share these stored values. The CDMA searcher-state check
 * depends on the radio technology received earlier, and the radio technology check depends on the
 * searcher state received earlier, so the outcome depends on arrival order.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
   /// <summary>
   /// Abstract base that tracks the latest input elements and raises out-of-context results. The
   /// protected properties expose those values read-only to derived classes.
   /// </summary>
   [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
   [ComposerDependency(InformationElementIdentity.RadioTechnology)]
   [ComposerDependency(InformationElementIdentity.CdmaSearcherState)]
   [ComposerDependency(InformationElementIdentity.CdmaFingerPilotPn)]
   [ComposerDependency(InformationElementIdentity.EvdoSearcherState)]
   public abstract class CdmaFingerDeltaComposer : NORRIRA.InformationElement.CdmaFingerDeltaComposer
   {
      private CdmaFingerPilotPn m_LastCdmaFingerPilotPn;
      private RadioTechnology m_LatestRadioTechnology;
      private CdmaSearcherState m_LatestCdmaSearcherState;
      private EvdoSearcherState m_LatestEvdoSearcherState;

      /// <summary>
      /// A new choice task is built on each read. It matches each incoming element by its identity
      /// and dispatches it to the private handler for that type, so one task covers all five
      /// inputs.
      /// </summary>
      protected IComposerTask BaseComposerTask
      {
         get { return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<CdmaFingerPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaFingerPilotPn), OnCdmaFingerPilotPn), ComposerTaskBuilder.Receive<CdmaSearcherState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaSearcherState), OnCdmaSearcherState), ComposerTaskBuilder.Receive<EvdoSearcherState>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoSearcherState), OnEvdoSearcherState), ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology), ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect) }); }
      }

      protected CdmaFingerPilotPn LatestCdmaFingerPilotPn
      {
         get { return m_LastCdmaFingerPilotPn; }
         private set
         {
            m_LastCdmaFingerPilotPn = value;
         }
      }

      protected RadioTechnology LatestRadioTechnology
      {
         get { return m_LatestRadioTechnology; }
         private set
         {
            m_LatestRadioTechnology = value;
         }
      }

      protected CdmaSearcherState LatestCdmaSearcherState
      {
         get { return m_LatestCdmaSearcherState; }
         private set
         {
            m_LatestCdmaSearcherState = value;
         }
      }

      protected EvdoSearcherState LatestEvdoSearcherState
      {
         get { return m_LatestEvdoSearcherState; }
         private set
         {
            m_LatestEvdoSearcherState = value;
         }
      }

      private void OnCdmaFingerPilotPn(CdmaFingerPilotPn ie)
      {
         LatestCdmaFingerPilotPn = ie;
         // A missing or out-of-context pilot PN immediately puts the output out of context. A
         // valid one only updates the stored value.
         if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaFingerPilotPn))
            this.CreateOutOfContext(ie.UtcTime);
      }

      private void OnCdmaSearcherState(CdmaSearcherState ie)
      {
         LatestCdmaSearcherState = ie;
         // The CDMA searcher state counts only while the last stored radio technology is in
         // context and equal to Cdma2000. Under any other technology, a non-idle CDMA searcher
         // does not trigger out-of-context here.
         if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology) && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Cdma2000 && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaSearcherState))
         {
            if (LatestCdmaSearcherState.Value == CdmaSearcherStateValue.Idle)
               return;
            this.CreateOutOfContext(ie.UtcTime);
         }
      }

      private void OnEvdoSearcherState(EvdoSearcherState ie)
      {
         LatestEvdoSearcherState = ie;
         // Unlike the CDMA case, any in-context non-idle EVDO searcher state triggers
         // out-of-context, whatever the current radio technology.
         if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEvdoSearcherState))
         {
            if (LatestEvdoSearcherState.Value == EvdoSearcherStateValue.Idle)
               return;
            this.CreateOutOfContext(ie.UtcTime);
         }
      }

      private void OnRadioTechnology(RadioTechnology ie)
      {
         if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
         {
            NORRIRA.IdentityRepository.RadioTechnology radioTechnology = ie.Value;
            // NoService and Evdo change nothing here. Cdma2000 re-checks the stored CDMA searcher
            // state, because a searcher that went active earlier was not checked under the
            // previous technology. Any other technology value puts the output out of context.
            switch (radioTechnology)
            {
               case NORRIRA.IdentityRepository.RadioTechnology.NoService:
               case NORRIRA.IdentityRepository.RadioTechnology.Evdo:
                  break;
               case NORRIRA.IdentityRepository.RadioTechnology.Cdma2000:
                  CheckForInvalidCdmaSearcherStateValaue(ie.UtcTime);
                  break;
               default:
                  this.CreateOutOfContext(ie.UtcTime);
                  break;
            }
         }
         // The element is stored even when it is null or invalid. That makes the technology check
         // in OnCdmaSearcherState fail until a valid Cdma2000 element arrives.
         LatestRadioTechnology = ie;

      }

      private void CheckForInvalidCdmaSearcherStateValaue(UtcTime utcTime)
      {

         // A stored searcher state that is missing, out of context or idle leaves the output
         // untouched.
         if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaSearcherState) && LatestCdmaSearcherState.Value != CdmaSearcherStateValue.Idle)
         {
            this.CreateOutOfContext(utcTime);

         }

      }
      /// <summary>
      /// A disconnect always marks the output out of context, with no condition.
      /// </summary>
      private void OnEquipmentDisconnect(EquipmentDisconnect ie)
      {
         this.CreateOutOfContext(ie.UtcTime);
      }
   }
}
