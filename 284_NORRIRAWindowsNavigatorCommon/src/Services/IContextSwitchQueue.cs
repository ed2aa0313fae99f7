using System;

namespace NORRIRA.Windows.NavigatorCommon.Services
{
    /// <summary>
    /// Takes actions from any thread and runs them later on the user interface thread.
    /// </summary>
    public interface IContextSwitchQueue
    {
        void Put(Action handler);
    }
}
