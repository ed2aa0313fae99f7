using NORRIRA.ServiceModel;
using System;

namespace NORRIRA.Services
{
    /// <summary>
    /// Contains the session result for the relevant services.
    /// </summary>
    public abstract class DataSessionResult : SessionResult
    {
        public Transfer Transfer { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSessionResult"/> class.
        /// </summary>
        /// <param name="transfer">The <see cref="Services.Transfer"/>.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="transfer"/> is <see langword="null"/>.
        /// </exception>
        protected DataSessionResult(Transfer transfer)
        {
            if (transfer != null) { Transfer = transfer; }
            else
            {
                throw new ArgumentNullException(nameof(transfer));
            }
        }

        /// <summary>
        /// Called after the session is finished, when the session result
        /// properties should be prepared.
        /// </summary>
        protected override void OnPrepareProperties()
        {
            this["Payload"] = Transfer.Payload;
            this["TransferTime"] = Transfer.Time;
            this["Throughput"] = Transfer.Throughput;
        }
    }
}
