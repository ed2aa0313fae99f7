using System;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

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
            get { return (string)this[PhoneNumberLabel]; }
            private set { this[PhoneNumberLabel] = value.ToString(); }
        }

        /// <summary>
        /// Log index of the first Pesq sample
        /// </summary>
        public string LogIndex
        {
            get { return (string)this[LogIndexLabel]; }
            private set { this[LogIndexLabel] = value.ToString(); }
        }

        /// <summary>
        /// The time for synchronization of Pesq test.
        /// </summary>
        public UtcTime SynchTime
        {
            get { return (UtcTime)this[SynchTimeLabel]; }
            private set { this[SynchTimeLabel] = value; }
        }


        /// <summary>
        /// Call this to add all supported properties. Some properties should be available
        /// all the time, even if no value has been assigned to a property. That's why this
        /// method must to be called from both constructors.
        /// </summary>
        private void AddProperties()
        {
            base.AddProperty(PhoneNumberLabel, string.Empty);
            base.AddProperty(LogIndexLabel, string.Empty);
            base.AddProperty(SynchTimeLabel, new UtcTime());
        }
    }
}
