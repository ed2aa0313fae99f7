/*
 * Base for action notifications that carry an integer cause and optional untyped data, both set
 * once in the constructor. Cause values -1 (Invalid) and 0 (Default) count as predefined, and any
 * other value makes Tampered true.
 */
namespace NORRIRA.Domain.Notification
{
    /// <summary>
    /// Base of any action notification.
    /// </summary>
    public abstract class ActionNotification : Notification
    {
        private int cause;
        
        /// <summary>
        /// Untyped, so each receiver must know what to cast it to; it is null when omitted.
        /// </summary>
        private object data;

        public int Cause
        {
            get
            {
                return this.cause;
            }

            private set
            {
                this.cause = value;
            }
        }

        public object Data
        {
            get
            {
                return data;
            }

            private set
            {
                data = value;
            }
        }

        /// <summary>
        /// Always -1; with Default it forms the only two causes that Predefined accepts.
        /// </summary>
        internal static int Invalid
        {
            get
            {
                return -1;
            }
        }

        internal static int Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Tells whether the cause property of this instance was tampered.
        /// </summary>
        internal bool Tampered 
        {
            get 
            {
                // For example, Cause 3 gives Predefined false and Tampered true, while Cause 0 or
                // -1 gives Tampered false.
                return !Predefined;
            }
        }

        /// <summary>
        /// Tells whether the cause property is invalid or default.
        /// </summary>
        internal bool Predefined
        {
            get
            {
                // Traced: Cause -1 skips this branch and returns true; Cause 0 enters it and
                // returns true; Cause 7 enters it and returns false.
                if (Cause != ActionNotification.Invalid)
                {
                    return (Cause == ActionNotification.Default);
                }

                return true;
            }
        }

        protected ActionNotification(int cause, object data = null)
        {
            Cause = cause;
            this.Data = data;
        }
    }
}
