using System;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services.Data
{
    /// <summary>
    /// Represents the execution summary information of a service.
    /// </summary>  
    public class PttReceiveAlertExecutionSummary : ServiceExecutionSummary
    {
        private const String MessageIndexLabel = "MessageIndex";

        /// <summary>
        /// Initializes a new instance of the <see cref="PttReceiveAlertExecutionSummary"/> class.
        /// </summary>
        public PttReceiveAlertExecutionSummary()
        {
            this.AddProperties();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PttReceiveAlertExecutionSummary"/> class using a given <see cref="PttReceiveAlertSessionResult"/> object.
        /// </summary>
        /// <param name="result">An <see cref="PttReceiveAlertSessionResult"/> object that is specified to initialize the service summary.</param>
        /// <exception cref="ArgumentNullException"><paramref name="result"/> is null.</exception>
        public PttReceiveAlertExecutionSummary(PttReceiveAlertSessionResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            this.AddProperties();
            this.MessageIndex = result.MessageIndex;
        }

        /// <summary>
        /// Gets the index of the received alert message.
        /// </summary>
        /// <value>An int that represents the number of the received alert.</value>
        public int MessageIndex
        {
            get { return (int)this[PttReceiveAlertExecutionSummary.MessageIndexLabel];  }
            private set { this[PttReceiveAlertExecutionSummary.MessageIndexLabel] = value;  }
        }

        /// <summary>
        /// Sets the default summary properties.
        /// </summary>  
        private void AddProperties()
        {
            this.AddProperty(PttReceiveAlertExecutionSummary.MessageIndexLabel, -1);
        }
    }
}
