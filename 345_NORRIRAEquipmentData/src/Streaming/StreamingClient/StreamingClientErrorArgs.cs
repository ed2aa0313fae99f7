/*
 * Event data for a streaming client error, pairing an error type with a message text; both are set
 * once by the constructor and exposed read-only.
 */
using System;

namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    public class StreamingClientErrorArgs : EventArgs
    {
        private StreamingErrorType errorType;
        private string errorMessage;

        /// <summary>
        /// The message is stored as given, null included.
        /// </summary>
        public StreamingClientErrorArgs(StreamingErrorType errorType, string errorMessage)
        {
            this.ErrorType = errorType;
            this.ErrorMessage = errorMessage;
        }

        public StreamingErrorType ErrorType
        {
            get
            {
                return this.errorType;
            }

            private set
            {
                this.errorType = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }

            private set
            {
                this.errorMessage = value;
            }
        }
  
    }
}
