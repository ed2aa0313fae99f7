using System;

namespace NORRIRA.Mediator.Common.Administration
{
    /// <summary>
    /// Defines a callback call indicating successful or failed operation
    /// </summary>
    internal sealed partial class AdministratorCallback
    {
        /// <summary>
        /// The callback action
        /// </summary>
        private Action<NORRIRA.Core.Causality> callbackAction;

        private static Action<NORRIRA.Core.Causality> defaultAction;

        /// <summary>
        /// Performs basic initialization operations
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>AdministratorCallback.</returns>
        internal static AdministratorCallback Create(Action<NORRIRA.Core.Causality> action = null)
        {
            Action<NORRIRA.Core.Causality> use = action;

            if (action == null)
            {
                if (defaultAction == null)
                {
                    defaultAction = DefaultAction;
                }

                use = defaultAction;
            }

            return new AdministratorCallback(use);
        }

        /// <summary>
        /// Defines the callback action executed when the operation is completed
        /// </summary>
        internal Action<NORRIRA.Core.Causality> Handler
        {
            get 
            {
                return this.callbackAction; 
            }

            private set
            {
                this.callbackAction = value;
            }
        }

        private AdministratorCallback(Action<NORRIRA.Core.Causality> action)
        {
            this.Handler = action;
        }

        private static void DefaultAction(NORRIRA.Core.Causality casuality)
        {
        }
    }
}
