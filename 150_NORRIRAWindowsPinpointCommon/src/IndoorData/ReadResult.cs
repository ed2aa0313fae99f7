/*
 * Holds a message and a severity from a read. Setting a non-blank message raises a severity of
 * None to Information, and HasValue reports whether either was set.
 */
using System;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// ReadResult
    /// </summary>
    public class ReadResult
    {
        private string message = string.Empty;

        private ReadResultSeverity severity = ReadResultSeverity.None;

        #region properties
        /// <summary>
        /// Message having results of reading
        /// </summary>
        public string Message
        {
            get
            {
                return this.message;
            }

            set
            {
                // Blank or whitespace-only values are ignored and keep the previous message; a
                // null value throws NullReferenceException.
                if(value.Trim().Length > 0)
                {
                    this.message = value;
                    // Only None is raised; a severity that is already set is kept.
                    if (this.severity == ReadResultSeverity.None)
                    {
                        this.severity = ReadResultSeverity.Information;
                    }
                }
            }
        }

        /// <summary>
        /// Severity of reading
        /// </summary>
        public ReadResultSeverity Severity
        {
            get
            {
                return this.severity;
            }

            set
            {
                this.severity = value;
            }
        }

        /// <summary>
        /// Effectively detects if creater of object did anything to it
        /// </summary>
        public bool HasValue
        {
            get
            {
                // Setting Severity back to None while a non-blank message is held still reports
                // true.
                return this.message.Trim().Length > 0 || this.severity != ReadResultSeverity.None;
            }
        }
        #endregion
    }
}
