using System;
using System.Globalization;

using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Defines <see cref="EventArgs"/> for the terminate event.
    /// </summary>
    [Serializable]
    public class TerminateEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TerminateEventArgs"/> class.
        /// </summary>
        /// <param name="cause">The cause.</param>
        /// <param name="message">The message.</param>
        public TerminateEventArgs(TerminateCause cause, string message)
        {
            Cause = cause;
            Message = message;
        }

        /// <summary>
        /// Gets the reason why the termination occurs.
        /// </summary>
        /// <value>The cause.</value>
        public TerminateCause Cause
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a message regarding the termination.
        /// </summary>
        /// <value>The message.</value>
        public string Message
        {
            get;
            private set;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, Resources.StringTerminatedPrematurely, Cause, Message);
        }
    }
}
