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
