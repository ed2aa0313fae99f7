/*
 * Base state for a handover-tracking state machine. Each handler reacts to one decoded radio
 * message by updating flags on the shared HandoverEventContext, reporting handover events through
 * its EventSink, or moving the context to another singleton state with SetCurrentState. Derived
 * states override only the handlers whose behaviour differs while that state is current; all other
 * messages get the default reaction here. Some handlers store values in the context, such as the
 * E-UTRAN handover target and timestamp, before switching state, so that the target state can read
 * them when a later message completes or fails the handover.
 */
namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
   using System;

   using NORRIRA.Business;
   using NORRIRA.Decoder.Messages.L3;
   using NORRIRA.Decoder.Messages.L3Eps;
   using NORRIRA.Domain.Refinement;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Refinement.Utility.Event;
   using NORRIRA.Refinement.Utility.Event.Handover;

   internal abstract class HandoverStateDefault : IHandoverState
   {
      #region Implementation of BaseEventContext

      /// <summary>
      /// Entry point for the untyped context. A context that is not a HandoverEventContext,
      /// including null because the 'as' cast yields null, raises ArgumentException. A typed
      /// context is passed on to the virtual overload below, so derived states can override timer
      /// handling.
      /// </summary>
      public void OnTimerExpiry(BaseEventContext context, DataModel.IIdentifiable input, TimerIdentity timerId)
      {
         HandoverEventContext typedContext = (context as HandoverEventContext);

         if (typedContext != null)
         {
            this.OnTimerExpiry(typedContext, input, timerId);
         }
         else
         {
            throw new ArgumentException("Type of context was not Handover.EventContext.", "context");
         }
      }

      #endregion

      #region Implementation of IHandoverState.

      /// <summary>
      /// By default an expired timer is only stopped, with no event and no state change.
      /// </summary>
      public virtual void OnTimerExpiry(HandoverEventContext context, DataModel.IIdentifiable input, TimerIdentity timerId)
      {
         context.StopTimer(timerId);
      }

      /// <summary>
      /// The intracell flag is cleared only when the channel type has just changed from non-speech
      /// to speech and the current channel type carries the same UtcTime as this message. Every
      /// other combination marks an intracell handover as in progress, which the complete and
      /// failure handlers below read.
      /// </summary>
      public virtual void OnGsmAssignmentCommand(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         if (!context.PreviousGsmChannelTypeSpeech && context.CurrentGsmChannelTypeSpeech)
         {
            if (context.CurrentGsmChannelType.UtcTime == input.UtcTime)
            {
               context.GsmIntracellHandoverInProgress = false;
            }
            else
            {
               context.GsmIntracellHandoverInProgress = true;
            }
         }
         else
         {
            context.GsmIntracellHandoverInProgress = true;
         }
      }

      /// <summary>
      /// Reports a successful intracell handover when one is pending. The flag is left set here;
      /// only the failure handlers clear it.
      /// </summary>
      public virtual void OnGsmAssignmentComplete(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         if (context.GsmIntracellHandoverInProgress)
         {
            context.EventSink.GenerateHandoverIntracell();
         }
      }

      /// <summary>
      /// A failure is reported only for a pending intracell handover, and the flag is then cleared.
      /// </summary>
      public virtual void OnGsmAssignmentFailure(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         if (context.GsmIntracellHandoverInProgress)
         {
            context.EventSink.GenerateHandoverIntracellFailure();
            context.GsmIntracellHandoverInProgress = false;
         }
      }

      public virtual void OnGsmPhysicalInformation(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         if (context.CurrentRadioTechnology == RadioTechnology.Wcdma)
         {
            context.SetCurrentState(HandoverStateIntersystemHandoverFromUtranToGsmInProgress.Instance, input);
         }
      }

      /// <summary>
      /// The previous serving cell is updated before the decision. If the current BCCH ARFCN was
      /// recorded at this message's UtcTime, the command counts as an inter-cell handover: the
      /// intracell flag is cleared and the GSM handover state is entered. Otherwise the command is
      /// handled like an assignment command.
      /// </summary>
      public virtual void OnGsmHandoverCommand(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.UpdatePreviousServingCell(input);
         if (context.CurrentArfcnBcch.UtcTime.Equals(input.UtcTime))
         {
            context.GsmIntracellHandoverInProgress = false;
            context.SetCurrentState(HandoverStateGsmHandoverInProgress.Instance, input);
         }
         else
         {
            this.OnGsmAssignmentCommand(context, input);
         }
      }

      /// <summary>
      /// A pending intracell handover only produces its event and the state stays the same.
      /// Otherwise a handover is generated and the failure-pending state is entered.
      /// </summary>
      public virtual void OnGsmHandoverComplete(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         if (context.GsmIntracellHandoverInProgress)
         {
            context.EventSink.GenerateHandoverIntracell();
         }
         else
         {
            context.GenerateHandover();
            context.SetCurrentState(HandoverStateGsmHandoverFailurePending.Instance, input);
         }
      }

      /// <summary>
      /// The intracell flag is cleared whether or not a failure event was reported.
      /// </summary>
      public virtual void OnGsmHandoverFailure(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         if (context.GsmIntracellHandoverInProgress)
         {
            context.EventSink.GenerateHandoverIntracellFailure();
         }

         context.GsmIntracellHandoverInProgress = false;
      }

      public virtual void OnGsmIntersystemToUtranHandoverCommand(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.SetCurrentState(HandoverStateIntersystemHandoverFromGsmToUtranInProgress.Instance, input);
      }

      public virtual void OnHandoverFromUtranCommandGsm(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.SetCurrentState(HandoverStateIntersystemHandoverFromUtranToGsmInProgress.Instance, input);
      }

      /// <summary>
      /// No reaction by default.
      /// </summary>
      public virtual void OnHandoverToUtranCommand(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnHandoverToUtranComplete(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.EventSink.GenerateHandoverToUtran();
         context.SetCurrentState(HandoverStateIdle.Instance, input);
      }

      public virtual void OnHandoverFromUtranFailure(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.EventSink.GenerateHandoverFromUtranFailure();
         context.SetCurrentState(HandoverStateIdle.Instance, input);
      }

      public virtual void OnCellChangeOrderFromUtran(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.SetCurrentState(HandoverStateCellChangeOrderToGsmInProgress.Instance, input);
      }

      public virtual void OnGsmHandoverToGanAccess(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.SetCurrentState(HandoverStateGsmHandoverToGanInProgress.Instance, input);
      }

      public virtual void OnGanHandoverToGsmCommand(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.SetCurrentState(HandoverStateGanHandoverToGsmFailurePending.Instance, input);
      }

      public virtual void OnGanRegisterRequest(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.SetCurrentState(HandoverStateGsmRoveInToGanInProgress.Instance, input);
      }

      /// <summary>
      /// Tu3920 changes only when the message decodes and carries the optional TU3920 value.
      /// Otherwise the previous value is kept.
      /// </summary>
      public virtual void OnGanRegisterUpdateDownlink(HandoverEventContext context, RegisterUpdateDownlink msg)
      {
         if (msg.TryDecodeMessage() && msg.OptionalvalueTU3920Timer != null)
         {
            context.Tu3920 = msg.OptionalvalueTU3920Timer.value;
         }
      }

      public virtual void OnGanDeregister(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.EventSink.GenerateRoveOutFromGan();
      }

      /// <summary>
      /// Nothing happens if the message does not decode or names no target technology. Otherwise
      /// the attempt is reported, and the timestamp and target are stored before the state change
      /// so that the target state can compute the duration and build failure details. A target with
      /// no mapped state is still reported and stored, but leads to Idle.
      /// </summary>
      public virtual void OnEpsMobilityFromEutraCommand(HandoverEventContext context, EpsMobilityFromEutraCommand msg)
      {
         if (msg.TryDecodeMessage())
         {
            RadioTechnology? type = GetHandoverTargetOrDefault(msg);

            if (type.HasValue)
            {
               context.EventSink.GenerateHandoverFromEutranAttempt(type.Value);
               context.HandoverFromEutranTimestamp = msg.UtcTime;
               context.HandoverFromEutranTarget = type;

               IHandoverState state = FindHandoverFromEutranTargetState(type.Value);
               context.SetCurrentState(state, msg);
            }
         }
      }

      /// <summary>
      /// Source and timestamp are stored before entering the UTRAN-to-E-UTRAN state, which relies
      /// on them.
      /// </summary>
      public virtual void OnHandoverFromUtranCommandEutra(HandoverEventContext context, DataModel.IIdentifiable input)
      {
         context.HandoverToEutranSource = RadioTechnology.Wcdma;
         context.HandoverToEutranTimestamp = input.UtcTime;
         context.SetCurrentState(HandoverStateHandoverFromUtranToEutranInProgress.Instance, input);
      }

      /// <summary>
      /// Only reconfigurations carrying mobility control info are treated as handovers. T304 is
      /// reset to 0 and intra-frequency is assumed. It turns false when the serving EARFCN is
      /// known, the target EARFCN is valid and the two primaries differ. A handover is recognised
      /// when the target PCI differs from the serving PCI or the frequency changes. For example,
      /// serving PCI 100 with target PCI 200 on the same EARFCN builds info with an invalid target
      /// EARFCN. Serving and target PCI 100 on the same EARFCN changes no state and sets
      /// intra-frequency to false.
      /// </summary>
      public virtual void OnEpsRrcConnectionReconfiguration(HandoverEventContext context, EpsRrcConnectionReconfiguration msg)
      {
         if (msg.TryDecodeMessage())
         {
            IeMobilityControlInfo info = msg.GetMobilityControlInfo();

            if (info != null)
            {
               context.T304 = 0;

               Earfcn targetPhysEarfcn = info.GetDownlinkCarrierFrequency();

               bool handoverIsInterFrequency = false;

               context.EutranHandoverIsIntraFrequency = true;

               // The frequency comparison is skipped when either side is unknown, so the handover
               // then stays marked intra-frequency.
               if (InformationElement.IsNotNullAndInContext(context.CurrentEpsServingCellDownlinkEarfcn) && targetPhysEarfcn.IsValid)
               {
                  if (context.CurrentEpsServingCellDownlinkEarfcn.PrimaryEarfcn != targetPhysEarfcn)
                  {
                     context.EutranHandoverIsIntraFrequency = false;
                     handoverIsInterFrequency = true;
                  }
               }

               // Without a known serving cell identity, no handover state is entered and T304
               // stays 0.
               if (InformationElement.IsNotNullAndInContext(context.CurrentEpsServingCellIdentity))
               {
                  int targetPhysEarfcnId = info.targetPhysCellId.PhysCellId;
                  int? primaryEarfcn = context.CurrentEpsServingCellIdentity.PrimaryCellIdentity;
                  if (targetPhysEarfcnId != primaryEarfcn || handoverIsInterFrequency)
                  {
                     Earfcn targetEarfcn = Earfcn.InvalidValue;
                     Earfcn sourceSecEarfcn = Earfcn.InvalidValue;

                     context.EutranHandoverInformation = new EutranHandoverInfo();

                     // The target EARFCN is filled only for inter-frequency handovers; it stays
                     // invalid otherwise.
                     if (!context.EutranHandoverIsIntraFrequency)
                     {
                        targetEarfcn = targetPhysEarfcn;
                     }

                     if (InformationElement.IsNotNullAndInContext(context.CurrentEpsServingCellDownlinkEarfcn))
                     {
                        sourceSecEarfcn = context.CurrentEpsServingCellDownlinkEarfcn.GetEarfcn(1);
                     }

                     int? sourcePhyId = context.CurrentEpsServingCellIdentity.PrimaryCellIdentity;

                     // A missing serving PCI is stored as -1.
                     context.EutranHandoverInformation = new EutranHandoverInfo(
                        sourceSecEarfcn, 
                        targetEarfcn, 
                        sourcePhyId.HasValue ? sourcePhyId.Value : -1, 
                        targetPhysEarfcnId, 
                        string.Empty, 
                        null);

                     // T304 is taken from the message only once a handover has been recognised.
                     context.T304 = info.GetTimer304Value();

                     context.SetCurrentState(HandoverStateEutranHandoverInProgress.Instance, msg);
                  }
                  else
                  {
                     context.EutranHandoverIsIntraFrequency = false;
                  }
               }
            }
         }
      }

      /// <summary>
      /// EnteringState and LeavingState are empty hooks for derived states to override.
      /// </summary>
      public virtual void EnteringState(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void LeavingState(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      /// <summary>
      /// This and the remaining handlers up to the private helpers ignore their message unless a
      /// derived state overrides them.
      /// </summary>
      public virtual void OnCellChangeOrderFromUtranFailure(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnGsmHandoverToGanComplete(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnGanHandoverToGsmFailure(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnGanRegisterReject(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnGanRegisterAccept(HandoverEventContext context, RegisterAccept msg)
      {
      }

      public virtual void OnGanRegisterRedirect(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnGsmDedicatedSystemInformation(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnGsmPacketDedicatedMessage(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnPritatroGsmIdleModeReport(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnMeasurementControl(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      public virtual void OnEpsRrcConnectionReestablishmentRequest(HandoverEventContext context, EpsRrcConnectionReestablishmentRequest msg)
      {
      }

      public virtual void OnEpsRrcConnectionReconfigurationComplete(HandoverEventContext context, DataModel.IIdentifiable input)
      {
      }

      /// <summary>
      /// Returns null when the message has no handover element; otherwise returns whatever target
      /// technology the element reports.
      /// </summary>
      private static RadioTechnology? GetHandoverTargetOrDefault(EpsMobilityFromEutraCommand msg)
      {
         IeHandover handover = msg.GetHandover();

         if (handover != null)
         {
            return handover.GetTargetTechnology();
         }

         return null;
      }

      /// <summary>
      /// Both WCDMA variants map to the E-UTRAN-to-UTRAN state and GSM maps to the E-UTRAN-to-GSM
      /// state. Any other technology falls back to Idle.
      /// </summary>
      private static IHandoverState FindHandoverFromEutranTargetState(RadioTechnology value)
      {
         switch (value)
         {
            case RadioTechnology.Wcdma:
            case RadioTechnology.WcdmaHspaDc:
               return HandoverStateHandoverFromEutranToUtranInProgress.Instance;
            case RadioTechnology.Gsm:
               return HandoverStateHandoverFromEutranToGsmInProgress.Instance;
            default:
               return HandoverStateIdle.Instance;
         }
      }

      #endregion
   }
}
