using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class represents an e-mail sending session client result that is serialized from client to server 
    /// at end of session.
    /// </summary>
    public class EmailSendSessionResult : DataSessionResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailSendSessionResult"/> class
        /// and wraps a Transfer object.
        /// </summary>
        /// <param name="transfer">The transfer.</param>
        public EmailSendSessionResult(Transfer transfer)
            : base(transfer)
        { }
    }
}
