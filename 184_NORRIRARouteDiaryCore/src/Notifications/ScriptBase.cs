using NORRIRA.DataModel;
using System;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Core.Notifications
{
    /// <summary>
    /// Abstract notification about a script.
    /// </summary>
    public abstract partial class ScriptBase : Notification
    {
        /// <summary>
        /// Index of the parameter that represents the name of the script.
        /// </summary>
        protected const int ScriptNameIndex = 0;

        /// <summary>
        /// Name of the script.
        /// </summary>
        private string scriptName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptBase"/> class.
        /// </summary>
        protected ScriptBase(NotificationType notificationType, NotificationSeverity notificationSeverity, string scriptName)
            : base(notificationType, notificationSeverity, ToSerializedValue(new[] { scriptName }), UtcTime.Now)
        {
        }

        /// <summary>
        /// Gets the name of the script.
        /// </summary>
        public string ScriptName
        {
            get
            {
                if (String.IsNullOrEmpty(this.scriptName))
                {
                    this.scriptName = this.TryGetParameterFromSerializedValue(ScriptNameIndex);
                }

                return this.scriptName;
            }
        }
    }
}
