/*
 * Holds the per-session state of the inter-system redirection state machine: the current state
 * object, the event sink, and redirection targets and radio technology data that the states read
 * and write. The states receive this context on every call and move the machine only through
 * SetCurrentState. That method runs LeavingState on the old state and EnteringState on the new one
 * around the switch.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Shared.Event.InterSystemRedirection.States;

namespace NORRIRA.Refinement.Shared.Event.InterSystemRedirection
{
    internal class RedirectionEventContext : BaseEventContext
    {
        internal RedirectionEventContext(IRedirectionEventSink eventSink)
        {
            EventSink = eventSink;
            // A new context starts in NoRedirection with an empty, read-only UARFCN target list
            // and Unknown technologies. TargetGsmArfcns is not set here, so it stays null until a
            // state assigns it.
            CurrentState = NoRedirection.Instance;
            TargetUarfcns = new List<NORRIRA.Business.Uarfcn>().AsReadOnly();
            TargetTechnology = NORRIRA.IdentityRepository.RadioTechnology.Unknown;
            LatestValidRadioTechnology = NORRIRA.IdentityRepository.RadioTechnology.Unknown;
            HasLeftEutran = false;
        }

        internal IRedirectionEventSink EventSink
        {
            get { return eventSink; }
            private set { eventSink = value; }
        }

        internal NORRIRA.IdentityRepository.RadioTechnology TargetTechnology
        {
            get { return targetTechnology; }
            set { targetTechnology = value; }
        }

        internal System.Collections.Generic.IReadOnlyCollection<NORRIRA.Business.Uarfcn> TargetUarfcns
        {
            get { return targetUarfcns; }
            set { targetUarfcns = value; }
        }

        internal System.Collections.Generic.IReadOnlyCollection<NORRIRA.Business.GsmArfcn> TargetGsmArfcns
        {
            get { return targetGsmArfcns; }
            set { targetGsmArfcns = value; }
        }

        internal IRedirectionState CurrentState
        {
            get { return currentState; }
            private set { currentState = value; }
        }


        internal bool HasLeftEutran
        {
            get { return hasLeftEutran; }
            set { hasLeftEutran = value; }
        }

        internal NORRIRA.IdentityRepository.RadioTechnology LatestValidRadioTechnology
        {
            get { return latestValidRadioTechnology; }
            set { latestValidRadioTechnology = value; }
        }

        internal void SetCurrentState(IRedirectionState newState, NORRIRA.DataModel.IIdentifiable input, bool triggerStateChangeHandlers = true)
        {
            // Moving to the state already current does nothing, so neither hook runs. The
            // comparison is by reference, which works because the states are compared as shared
            // instances.
            if (CurrentState != newState)
            {
                // The old state's LeavingState runs before CurrentState is replaced, and
                // EnteringState then runs on the new state. Passing false still switches the state
                // but skips both hooks.
                if (triggerStateChangeHandlers)
                {
                    CurrentState.LeavingState(this, input);
                }

                CurrentState = newState;

                if (triggerStateChangeHandlers)
                {
                    CurrentState.EnteringState(this, input);
                }
            }
        }

        private IRedirectionEventSink eventSink;

        private IRedirectionState currentState;

        private IReadOnlyCollection<NORRIRA.Business.Uarfcn> targetUarfcns;

        private IReadOnlyCollection<NORRIRA.Business.GsmArfcn> targetGsmArfcns;

        private NORRIRA.IdentityRepository.RadioTechnology targetTechnology;

        private NORRIRA.IdentityRepository.RadioTechnology latestValidRadioTechnology;

        private bool hasLeftEutran;
    }
}
