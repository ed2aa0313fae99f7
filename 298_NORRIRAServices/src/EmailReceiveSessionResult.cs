using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class represents the e-mail receive session result sent from the server to the client 
    /// at end of session.
    /// </summary>
    public class EmailReceiveSessionResult : DataSessionResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailReceiveSessionResult"/> class.
        /// and wraps a Transfer
        /// </summary>
        /// <param name="transfer">The transfer.</param>
        public EmailReceiveSessionResult(Transfer transfer)
            : base(transfer)
        { }
    }
}
