/*
 * Send summary that builds on DataServiceExecutionSummaryBase and adds a single Receiver phone
 * number property, seeded empty and then filled from the session result when one is given.
 */
using System;
using NORRIRA.ServiceModel;
using NORRIRA.Business;

namespace NORRIRA.Services
{
    [Serializable]
    public class MmsSendExecutionSummary : DataServiceExecutionSummaryBase
    {
        public MmsSendExecutionSummary()
        {
            this.AddProperties();
        }
        public MmsSendExecutionSummary(MmsSendSessionResult result)
            : base(result)
        {
            // The base constructor handles the result first, and then Receiver is registered and
            // set.
            this.AddProperties();
            this.Receiver = result.Receiver;
        }
        /// <summary>
        /// Reads and writes go through the indexer using the label registered by AddProperties.
        /// </summary>
        public PhoneNumber Receiver
        {
            get { return (PhoneNumber)this[ReceiverLabel]; }
            private set { this[ReceiverLabel] = value; }
        }
        private const string ReceiverLabel = "Receiver";

        private void AddProperties()
        {
            this.AddProperty(ReceiverLabel, new PhoneNumber());
        }
    }
}
