using System;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services.Data
{
    /// <summary>
    /// Represents the execution summary information of a service.
    /// </summary>  
    public class PttSendAlertExecutionSummary : ServiceExecutionSummary
    {
        private const String MessageIndexLabel = "MessageIndex";

        private const String AlertCountLabel = "AlertCount";

        /// <summary>
        /// Initializes a new instance of the <see cref="PttSendAlertExecutionSummary"/> class.
        /// </summary>
        public PttSendAlertExecutionSummary()
        {
            this.AddProperties();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PttSendAlertExecutionSummary"/> class using a given <see cref="PttSendAlertSessionResult"/> object.
        /// </summary>
        /// <param name="result">An <see cref="PttSendAlertSessionResult"/> object that is specified to initialize the service summary.</param>
        /// <exception cref="ArgumentNullException"><paramref name="result"/> is null.</exception>
        public PttSendAlertExecutionSummary(PttSendAlertSessionResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            this.AddProperties();
            this.AlertCount = result.AlertCount;
            this.MessageIndex = result.MessageIndex;  
        }

        /// <summary>
        /// Gets the index of the received sent alert.
        /// </summary>
        /// <value>An int that represents the number of the alert.</value>
        public int MessageIndex
        {
            get { return (int)this[PttSendAlertExecutionSummary.MessageIndexLabel];  }
            private set { this[PttSendAlertExecutionSummary.MessageIndexLabel] = value;  }
        }

        /// <summary>
        /// Gets the sent alert count.
        /// </summary>
        /// <value>An int that represents the sent count of the alert.</value>
        public int AlertCount
        {
            get { return (int)this[PttSendAlertExecutionSummary.AlertCountLabel];  }
            private set { this[PttSendAlertExecutionSummary.AlertCountLabel] = value;  }
        }

        /// <summary>
        /// Sets the default summary properties.
        /// </summary>  
        private void AddProperties()
        {
            this.AddProperty(PttSendAlertExecutionSummary.MessageIndexLabel, 0);
            this.AddProperty(PttSendAlertExecutionSummary.AlertCountLabel, 0);
        }
    }
}
