using System;
using System.Windows.Threading;
namespace NORRIRA.Domain.TestAutomation
{
    /// <summary>
    /// Contract interface for a basic test automation mechanism.
    /// </summary>
    public interface ITestAutomationManager
    {
        /// <summary>
        /// Configure the manager before start is called.
        /// </summary>
        /// <param name="configurationFilePath">The configuration.</param>
        /// <param name="dispatcher">The dispatcher.</param>
        void Configure(string configurationFilePath, Dispatcher dispatcher);
        /// <summary>
        /// Starts the specified on complete.
        /// </summary>
        /// <param name="onComplete">The on complete.</param>
        void Start(Action onComplete);
    }
}
