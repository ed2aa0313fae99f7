/*
 * Keeps one shared counter and reports each assignment to it through an optional callback. Callers
 * reach the single instance through Instance, and each time Counter is set, the registered
 * callback gets a Causality built from the new value and Egress.MediatorCalls, even if the value
 * has not changed.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.SRMEvaluator
{
    internal sealed class CausalityHub
    {
        private static readonly CausalityHub instance = new CausalityHub();
        private int counter;
        private Action<Causality> onCausality;

        private CausalityHub()
        {
            this.OnCausality = null;
        }

        internal static CausalityHub Instance
        {
            get
            {
                return CausalityHub.instance;
            }
        }

        internal int Counter
        {
            get
            {
                return this.counter;
            }
            set
            {
                this.counter = value;
                // With no callback registered, the value is still stored but no notification is
                // raised.
                if (this.OnCausality != null)
                {
                    this.OnCausality(Causality.Create(value, Egress.MediatorCalls));
                }
            }
        }

        internal Action<Causality> OnCausality
        {
            get
            {
                return this.onCausality;
            }
            set
            {
                this.onCausality = value;
            }
        }
    }
}
