/*
 * Describes a listener for one counter: its name, whether it targets the running application, and
 * NextValue, which reads a fresh sample.
 */
namespace NORRIRA.ServiceProvider.PerformanceCounter.Components
{
    /// <summary>
    /// Listens to a single PerformanceCounter.
    /// </summary>
    internal interface IPerformanceCounterListener
    {
        #region Properties

        string Name { get; }

        bool IsExecutingApplicationCounter { get; }

        #endregion Properties

        #region Methods

        double NextValue();

        #endregion Methods
    }
}
