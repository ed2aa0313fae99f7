using System;

using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// The value or status that is the result of the operation performed by
    /// a Pesq service.
    /// </summary>
    public class PesqSessionResult : SessionResult
    {
        /// <summary>
        /// The "Synch Time" label is used whenever a <see cref="DateTime"/> or representing the date and time extracted from a call result, such as VQDetect.
        /// </summary>
        /// <remarks>
        /// To get the DateTime for this object when it's in use, use the object's <see cref="SynchTime"/> property.
        /// </remarks>
        private const String SynchTimeLabel = "SynchTime";


        #region Properties
        /// <summary>
        /// The "Phone Number" label is used for if there was a phone number or tel destination for the service.
        /// It is used with the [index] indexer defined in this class.
        /// </summary>
        private const String PhoneNumberLabel = "PhoneNumber";

        /// <summary>
        /// The "Log Index" label is used for the log index of the result.
        /// It is used with the [index] indexer defined in this class.
        /// </summary>
        private const String LogIndexLabel = "LogIdx";
        #endregion Properties




        /// <summary>
        /// Initializes a new instance of the PesqSessionResult class.
        /// The created instance will contain information about the executer 
        /// that performed an command on a phone number with a synchronization 
        /// time.
        /// </summary>
        /// <param name="phoneNumber">
        /// A string containing information on what phone number the executer was executing on
        /// </param>
        /// <param name="logIndex">
        /// The log index that refers to a particular log index on the phone from which the
        /// result is taken.
        /// </param>
        /// <param name="synchTime">
        /// The instant in time that the execution began.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Synchronization Time equals to null
        /// </exception>
        public PesqSessionResult(String phoneNumber, String logIndex, UtcTime synchTime)
        {
            if (null == synchTime)
            {
                throw new ArgumentNullException(Resources.AnswerNullSynchTimeException);
            }

            this.PhoneNumber = String.IsNullOrEmpty(phoneNumber) ? String.Empty : phoneNumber;
            this.LogIndex = String.IsNullOrEmpty(logIndex) ? String.Empty : logIndex;
            this.SynchTime = synchTime;
        }




        /// <summary>
        /// The phone number that is the object of the result.
        /// </summary>
        public String PhoneNumber
        {
            get { return (String)this[PhoneNumberLabel]; }
            private set { this[PhoneNumberLabel] = value.ToString(); }
        }

        /// <summary>
        /// The log index for the result.
        /// </summary>
        public String LogIndex
        {
            get { return (String)this[LogIndexLabel]; }
            private set { this[LogIndexLabel] = value.ToString(); }
        }
        
        /// <summary>
        /// The synchronization time of the result.
        /// </summary>
        public UtcTime SynchTime
        {
            get { return (UtcTime)this[SynchTimeLabel]; }
            private set { this[SynchTimeLabel] = value; }
        }
    }
}
