using System;
using System.Collections.Generic;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// An abstraction of a UI widget that requires selecting IMIT_KVPS as a service
    /// </summary>
    public interface ISelectableControl : IDisposable
    {
        void AddItems(IEnumerable<ISelectable> items);

        /// <summary>
        /// The control is IDisposable, so whoever creates it must dispose it.
        /// </summary>
        void ShowControl(IServiceProvider provider);
    }
}
