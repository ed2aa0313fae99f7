/*
 * Event data the broker raises when an evaluator is registered or unregistered.
 */
using System;

namespace NORRIRA.Refinement.Simple
{
    [Serializable]
    public class ActionEventArgs : EventArgs
    {    
        public ActionEventArgs( Evaluator evaluator, bool registered )
        {
            Evaluator = evaluator;
            // True on registration, false on unregistration.
            Registered = registered;
        }

        public Evaluator Evaluator { get; internal set; }

        public bool Registered { get; private set; }
    }
}
