using System;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Tracking;
using NORRIRA.Domain.ServiceControl.Contract;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceControl
{
    /// <summary>
    /// Control interface for controlling services.
    /// </summary>
    public interface IServiceControl
    {
        /// <summary>
        /// Loads the script.
        /// </summary>
        /// <param name="script">The script to load.</param>
        /// <returns>Identity of script instance.</returns>
        Identity LoadScript(ServiceControlScript script);
        /// <summary>
        /// Validates the script.
        /// </summary>
        /// <param name="script">The script.</param>
        /// <param name="isRuntime">Indicates if validation should be processed in runtime mode.</param>
        ValidationErrorCollection ValidateScript(ServiceControlScript script, bool isRuntime);
        /// <summary>
        /// Starts the script.
        /// </summary>
        /// <param name="scriptInstanceIdentity">Identity of script instance.</param>
        /// <param name="statusCallback">Callback for HMI status response.</param>
        void StartScript(Identity scriptInstanceIdentity, Action<TrackingWorkflowEvent> statusCallback);
        /// <summary>
        /// Starts the script.
        /// </summary>
        /// <param name="scriptInstanceIdentity">Identity of script instance.</param>
        /// <param name="statusCallback">Callback for HMI status response.</param>
        /// <param name="tracker">Tracker of control sequence.</param>
        void StartScript(Identity scriptInstanceIdentity, Action<TrackingWorkflowEvent> statusCallback, IServiceControlTracker tracker);
        /// <summary>
        /// Stops the script.
        /// </summary>
        /// <param name="scriptInstanceIdentity">Identity of script instance.</param>
        /// <param name="cause">Cause of the stop.</param>
        void StopScript(Identity scriptInstanceIdentity, ServiceStopCause cause = ServiceStopCause.User);
        /// <summary>
        /// Stops the script.
        /// </summary>
        /// <param name="scriptInstanceIdentity">Identity of script instance.</param>
        /// <param name="cause">Cause of the stop.</param>
        /// <param name="stoppedCallback">Callback for stop completion.</param>
        void StopScriptAsync(Identity scriptInstanceIdentity, ServiceStopCause cause = ServiceStopCause.User, Action<WorkflowEventArgs> stoppedCallback = null);
        /// <summary>
        /// Stops all scripts currently executing.
        /// </summary>
        /// <param name="cause">Cause of the stop.</param>
        void StopAllScripts(ServiceStopCause cause = ServiceStopCause.User);
        /// <summary>
        /// Unloads the script.
        /// </summary>
        /// <param name="scriptInstanceIdentity">The script instance identity.</param>
        void UnloadScript(Identity scriptInstanceIdentity);
        /// <summary>
        /// Creates the script.
        /// </summary>
        /// <returns>
        /// The script.
        /// </returns>
        ServiceControlScript CreateScript();
        /// <summary>
        /// Determines if the identified service script is currently running or not.
        /// </summary>
        /// <param name="scriptInstanceIdentity">The script instance identity.</param>
        /// <returns><c>true</c> if the script is running; <c>false</c> otherwise.</returns>
        bool IsRunning(Identity scriptInstanceIdentity);
    }
}
