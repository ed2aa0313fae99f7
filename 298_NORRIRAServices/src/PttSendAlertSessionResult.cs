using System;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents the result of a PTT send alert session.
    /// </summary>
    public class PttSendAlertSessionResult : SessionResult
    {
        private const String MessageIndexLabel = "MessageIndex";

        private const String AlertCountLabel = "AlertCount";

        /// <summary>
        /// Initializes a new instance of the <see cref="PttSendAlertSessionResult"/> class.
        /// </summary>
        /// <param name="messageIndex">An int value specifies the index of alert message.</param>
        /// <param name="alertCount">An int value specifies the conut of alert sent.</param>
        public PttSendAlertSessionResult(int messageIndex, int alertCount)
        {
            this.MessageIndex = messageIndex;
            this.AlertCount = alertCount;
        }

        /// <summary>
        /// Gets the index of the received sent alert.
        /// </summary>
        /// <value>An int that represents the number of the alert.</value>
        public int MessageIndex
        {
            get { return (int)this[PttSendAlertSessionResult.MessageIndexLabel];  }
            private set { this[PttSendAlertSessionResult.MessageIndexLabel] = value;  }
        }

        /// <summary>
        /// Gets the sent alert count.
        /// </summary>
        /// <value>An int that represents the sent count of the alert.</value>
        public int AlertCount
        {
            get { return (int)this[PttSendAlertSessionResult.AlertCountLabel];  }
            private set { this[PttSendAlertSessionResult.AlertCountLabel] = value;  }
        }
    }
}
