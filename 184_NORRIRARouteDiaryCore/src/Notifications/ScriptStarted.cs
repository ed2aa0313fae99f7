using System;
using System.Globalization;
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Properties;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    /// <summary>
    /// Notification sent when script stared.
    /// </summary>
    public class ScriptStarted : ScriptBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptStarted"/> class.
        /// </summary>
        /// <param name="scriptName">Name of the script.</param>
        public ScriptStarted(string scriptName)
            : base(NotificationType.ScriptStarted, NotificationSeverity.Information, scriptName)
        {
        }

        /// <summary>
        /// Parses the given value to a <see cref="ScriptStarted"/> instance.
        /// </summary>
        /// <param name="serialized">String representation of this instance</param>
        /// <returns>A <see cref="Notification"/> that represents the object that was encoded in <paramref name="serialized"/>.</returns>
        public static Notification Parse(string serialized)
        {
            var parameters = GetParameters(serialized);
            return new ScriptStarted(parameters[ScriptNameIndex]);
        }

        /// <summary>
        /// Returns a string that represents the Notification.
        /// </summary>
        /// <returns>A string that represents the Notification.</returns>
        public override string ToString()
        {
            return String.Format(CultureInfo.InvariantCulture, ParameterCluster, Resources.ScriptStarted, ScriptName);
        }
    }
}
