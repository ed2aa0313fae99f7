using System;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents the result of a PTT receive alert session.
    /// </summary>
    public class PttReceiveAlertSessionResult: SessionResult
    {
        private const String MessageIndexLabel = "MessageIndex";

        /// <summary>
        /// Initializes a new instance of the <see cref="PttReceiveAlertSessionResult"/> class.
        /// </summary>
        /// <param name="messageIndex">An int value specifies the index of alert received.</param>
        public PttReceiveAlertSessionResult(int messageIndex)
        {
            this.MessageIndex = messageIndex;
        }

        /// <summary>
        /// Gets the index of the received alert.
        /// </summary>
        /// <value>An int that represents the index of the received alert.</value>
        public int MessageIndex
        {
            get { return (int)this[PttReceiveAlertSessionResult.MessageIndexLabel];  }
            private set { this[PttReceiveAlertSessionResult.MessageIndexLabel] = value;  }
        }
    }
}
