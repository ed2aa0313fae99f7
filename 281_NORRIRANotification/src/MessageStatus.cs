/*
 * Pairs an integer code with an additional code; instances are built only through Create, because
 * the constructor is private, and do not change afterwards.
 */
namespace NORRIRA.Notification
{
    public sealed class MessageStatus
    {
        private int code;
        private int additionalCode;

        public static MessageStatus Create(int code = 0, int additionalCode = 0)
        {
            return new MessageStatus(code, additionalCode);
        }

        public int Code
        {
            get { return this.code; }
            private set { this.code = value; }
        }

        public int AdditionalCode
        {
            get { return this.additionalCode; }
            private set { this.additionalCode = value; }
        }

        /// <summary>
        /// Only a positive Code counts as success: Create(1) succeeded, while Create() or
        /// Create(-3, 7) failed; AdditionalCode plays no part.
        /// </summary>
        public bool Succeeded
        {
            get { return this.Code > 0; }
        }

        public bool Failed
        {
            get { return !this.Succeeded; }
        }

        private MessageStatus(int code = 0, int additionalCode = 0)
        {
            this.Code = code;
            this.AdditionalCode = additionalCode;
        }
    }
}
