/*
 * Checks neighbor list symmetry after a GSM handover attempt, as a shared singleton state.
 * Entering the state arms a two second timer. On expiry it searches the current GSM neighbor list
 * for the previous serving cell, matching by ARFCN and, where both BSICs are valid, by BSIC. If
 * the previous cell is absent, it reports a missing-neighbor symmetry event carrying both the
 * current and the previous serving cell. It then goes idle.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
    internal sealed class HandoverStateWaitingForNeighborList : HandoverStateDefault
    {
        static HandoverStateWaitingForNeighborList()
        {
            instance = new HandoverStateWaitingForNeighborList();
        }

        internal static IHandoverState Instance
        {
            get { return instance; }
        }

        private HandoverStateWaitingForNeighborList()
        {
        }

        public override void EnteringState(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            // Start timer (two seconds).
            context.SetTimer(TimerIdentity.ListenForMissingNeighbor, input.UtcTime.AddMilliseconds(2000.0));
        }

        public override void LeavingState(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            // Stop timer.
            context.StopTimer(TimerIdentity.ListenForMissingNeighbor);
        }

        public override void OnTimerExpiry(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input, TimerIdentity timerId)
        {
            // The check runs only for this state's own timer, and only if a neighbor ARFCN list is
            // present in the context. Otherwise the method returns and the state does not change.
            if ((timerId != TimerIdentity.ListenForMissingNeighbor) ||
                !context.CurrentGsmNeighborArfcn.IsNotNullAndInContext())
            {
                return;
            }

            GsmArfcn previousArfcn = 
                context.PreviousArfcnBcch.IsNotNullAndIsValid() ? context.PreviousArfcnBcch.Value : GsmArfcn.InvalidValue;

            GsmBsic previousBsic = context.PreviousServingCellBsic.IsNotNullAndIsValid() ?
                                     context.PreviousServingCellBsic.Value
                                   : GsmBsic.InvalidValue;

            // With no valid previous ARFCN there is nothing to look for. No event is raised and no
            // transition happens here, so the state stays as it is.
            if (previousArfcn.IsValid)
            {
                GsmArfcn currentArfcn =
                    context.CurrentArfcnBcch.IsNotNullAndIsValid() ? context.CurrentArfcnBcch.Value : GsmArfcn.InvalidValue;                        
              
                GsmBsic currentBsic =   context.CurrentServingCellBsic.IsNotNullAndIsValid() ?
                                          context.CurrentServingCellBsic.Value
                                        : GsmBsic.InvalidValue;

                // Look for the previous serving cell in the current neighbor list
                bool found = false;
                // At most 31 entries are examined. The search stops at the first match or at the
                // first invalid ARFCN. Example: previous cell ARFCN 60, BSIC 23, and list ARFCNs
                // [10, 60, 60] with BSICs [_, 5, 23]. Index 1 matches the channel but has a
                // different BSIC, so the search continues, and index 2 matches.
                for (int i = 0; i < 31; i++) 
                {
                    GsmArfcn currentObservedNeighborArfcn = context.CurrentGsmNeighborArfcn.IsValid(i) ?
                                                            context.CurrentGsmNeighborArfcn.Value[i] : GsmArfcn.InvalidValue;
                    if (currentObservedNeighborArfcn.IsValid)    
                    {
                        if (currentObservedNeighborArfcn == previousArfcn)
                        {
                            GsmBsic currentObservedNeighborBsic = context.CurrentGsmNeighborBsic.IsValid(i) ?
                                                                   context.CurrentGsmNeighborBsic.Value[i] : GsmBsic.InvalidValue;
                            // If both BSICs are valid but differ, this entry is skipped and the
                            // loop keeps looking further down the list.
                            if (currentObservedNeighborBsic.IsValid && previousBsic.IsValid)
                            {
                                if (currentObservedNeighborBsic == previousBsic)
                                {
                                    // Channel and Bsic match the previous serving cell
                                    found = true;
                                    break;  // break the for loop
                                }
                            }
                            else
                            {
                                // Without a Bsic to compare, the matching channel counts as the previous serving cell
                                found = true;
                                break;  // break the for loop
                            }
                        }
                    }
                    else
                    {
                        // The Neighbors lists end with the first invalid ARFCN value
                        break; // break the for loop
                    }
                }

                if (!found)
                {
                    MissingNeighborGsmSymmetryInformation information =
                 new MissingNeighborGsmSymmetryInformation(
                     currentArfcn,
                     currentBsic,
                     previousArfcn,
                     previousBsic);
                    context.EventSink.GenerateMissingGsmNeighborGsmSymmetry(information);
                }

                // The transition to idle happens whether or not the previous cell was found.
                context.SetCurrentState(HandoverStateIdle.Instance, input, false);
            }
        }

        private static HandoverStateWaitingForNeighborList instance;
    }
}
