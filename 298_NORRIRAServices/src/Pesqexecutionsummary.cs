using System;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Holds information valid after a pesq service has been executed.
    /// </summary>
    [Serializable]
    public class PesqExecutionSummary : ServiceExecutionSummary
    {
        private const string PhoneNumberLabel = "PhoneNumber";
        private const string LogIndexLabel = "LogIdx";
        private const string SynchTimeLabel = "SynchTime";

        /// <summary>
        /// Constructor.
        /// </summary>
        public PesqExecutionSummary()
        {
            AddProperties();
        }

        /// <summary>
        /// Constructor taking a pesq session result as argument
        /// </summary>
        /// <param name="result">A <see cref="PesqSessionResult"/> that holds information from a executed session.</param>
        public PesqExecutionSummary(PesqSessionResult result)
        {
            if (result == null)
                throw new ArgumentNullException(Resources.Argument("result"));

            AddProperties();

            this.PhoneNumber = result.PhoneNumber;
            this.LogIndex = result.LogIndex;
            this.SynchTime = result.SynchTime;
        }

        /// <summary>
        /// Phone number to test
        /// </summary>
        public string PhoneNumber
        {
            get { return (string)this[PesqPropertyKey.PhoneNumber]; }
            private set { this[PesqPropertyKey.PhoneNumber] = value.ToString(); }
        }

        /// <summary>
        /// Log index of the first Pesq sample
        /// </summary>
        public string LogIndex
        {
            get { return (string)this[PesqPropertyKey.LogIndex]; }
            private set { this[PesqPropertyKey.LogIndex] = value.ToString(); }
        }

        /// <summary>
        /// The time for synchronization of Pesq test.
        /// </summary>
        public UtcTime SynchTime
        {
            get { return (UtcTime)this[PesqPropertyKey.SynchTime]; }
            private set { this[PesqPropertyKey.SynchTime] = value; }
        }


        /// <summary>
        /// Call this to add all supported properties. Some properties should be available
        /// all the time, even if no value has been assigned to a property. That's why this
        /// method must to be called from both constructors.
        /// </summary>
        private void AddProperties()
        {
            base.AddProperty(PesqPropertyKey.PhoneNumber, string.Empty);
            base.AddProperty(PesqPropertyKey.LogIndex, string.Empty);
            base.AddProperty(PesqPropertyKey.SynchTime, new UtcTime());
        }
    }
}
