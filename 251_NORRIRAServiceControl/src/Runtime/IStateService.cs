namespace NORRIRA.ServiceControl.Runtime
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain;

    /// <summary>
    /// Provides services that can be used to save and load the state of the current runner.
    /// </summary>
    public interface IStateService
    {
        /// <summary>
        /// Gets the stored state stored in the instance for the specified activity instance
        /// </summary>
        /// <typeparam name="TState">The type of state to retrieve.</typeparam>
        /// <param name="activityName">The name of the executing activity. If null the parent activity instance is used instead.</param>
        /// <returns>Returns the current state flag.</returns>
        [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "The method creates the state flag if missing and thus can not return derived types.")]
        TState GetState<TState>(string activityName) where TState : class, new();

        /// <summary>
        /// Checks if the activity has any state.
        /// </summary>
        /// <param name="activityName">The name of the executing activity. If null the parent activity instance is used instead.</param>
        /// <returns>Returns true if the activity has any state, false if state is missing or can't be retrieved.</returns>
        bool HasState(string activityName = null);
    }
}
