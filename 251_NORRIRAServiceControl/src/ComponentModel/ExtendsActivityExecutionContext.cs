/*
 * Adds an extension that fetches a service from an activity execution context and throws
 * OperationFailedException, naming the requested type, when the context returns null.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System.Globalization;
    using System.Workflow.ComponentModel;

    using NORRIRA.Core;
    using NORRIRA.ServiceControl.Properties;

    internal static class ExtendsActivityExecutionContext
    {
        internal static T GetServiceOrThrow<T>(this ActivityExecutionContext executionContext) where T : class
        {
            var component = executionContext.GetService<T>();
            if (component == null)
            {
                // The message is formatted with the current culture and the full name of T.
                throw new OperationFailedException(string.Format(CultureInfo.CurrentCulture, Resources.WorkflowServiceManagement_NotFound_ServiceOfType, typeof(T).FullName));
            }

            return component;
        }
    }
}
