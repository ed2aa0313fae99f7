using System;
using NORRIRA.Mediator.Common.AdditionalInformation;

namespace NORRIRA.Mediator.Common.Administration
{
    /// <summary>
    /// Provides callback mechanism for the administrator.
    /// </summary>
    internal sealed class AdministratorArgs
    {
        private Action<string, Func<string, bool>> procedure;
        private AdministratorCallback callback;

        /// <summary>
        /// Creates new instance of the <see cref="AdministratorArgs"/>.
        /// </summary>
        /// <param name="procedure">The procedure.</param>
        /// <param name="administratorCallback">The administrator callback.</param>
        /// <returns>Instance of the <see cref="AdministratorArgs"/>.</returns>
        /// <exception cref="System.ArgumentNullException">procedure</exception>
        internal static AdministratorArgs Create(Action<string, Func<string, bool>> procedure, AdministratorCallback administratorCallback = null)
        {
            return new AdministratorArgs(procedure, administratorCallback);
        }

        /// <summary>
        /// Gets the procedure.
        /// </summary>
        internal Action<string, Func<string, bool>> Procedure
        {
            get => this.procedure;
            private set => this.procedure = value;
        }

        /// <summary>
        /// Gets the administrator callback.
        /// </summary>
        /// <value>
        /// The administrator callback.
        /// </value>
        internal AdministratorCallback Callback
        {
            get => this.callback;
            private set => this.callback = value;
        }

        /// <summary>
        /// Initializes new instance of the <see cref="AdministratorArgs"/>.
        /// </summary>
        /// <param name="procedure">The procedure.</param>
        /// <param name="administratorCallback">The administrator callback.</param>
        private AdministratorArgs(Action<string, Func<string, bool>> procedure, AdministratorCallback administratorCallback = null)
        {
            if (procedure == null)
            {
                throw new ArgumentNullException(nameof(procedure));
            }

            this.Procedure = procedure;

            this.Callback = administratorCallback ?? AdministratorCallback.Create();
        }
    }
}
