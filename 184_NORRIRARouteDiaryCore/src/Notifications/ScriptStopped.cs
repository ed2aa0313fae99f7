using System;
using System.Globalization;
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Properties;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    /// <summary>
    /// Notification sent when a script is stopped.
    /// </summary>
    public class ScriptStopped : ScriptBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptStopped"/> class.
        /// </summary>
        /// <param name="scriptName">Name of the script.</param>
        public ScriptStopped(string scriptName)
            : base(NotificationType.ScriptStopped, NotificationSeverity.Information, scriptName)
        {
        }

        /// <summary>
        /// Parses the given value to a <see cref="ScriptStopped"/> instance.
        /// </summary>
        /// <param name="serialized">String representation of this instance</param>
        /// <returns>A <see cref="Notification"/> that represents the object that was encoded in <paramref name="serialized"/>.</returns>
        public static Notification Parse(string serialized)
        {
            var parameters = GetParameters(serialized);
            return new ScriptStopped(parameters[ScriptNameIndex]);
        }

        /// <summary>
        /// Returns a string that represents the Notification.
        /// </summary>
        /// <returns>A string that represents the Notification.</returns>
        public override string ToString()
        {
            return String.Format(CultureInfo.InvariantCulture, ParameterCluster, Resources.ScriptStopped, ScriptName);
        }
    }
}
