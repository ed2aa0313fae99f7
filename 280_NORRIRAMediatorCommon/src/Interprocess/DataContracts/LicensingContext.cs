/*
 * Describes on whose behalf a licensing call is made: an account name plus a SourceContext value
 * that is kept as an int on the wire and cast back to the enum when read.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    [DebuggerDisplay("AccountName = {AccountName}, SourceContext = {SourceContext}")]
    [DataContract(Name = "LicensingContext", Namespace = "http://schemas.ascom.example/NORRIRA/Mediator/Serialization")]
    public sealed class LicensingContext
    {
        [DataMember(Name = "SourceContext", IsRequired = true, Order = 0)]
        private int sourceContext;

        [DataMember(Name = "AccountName", IsRequired = true, Order = 1)]
        private string accountName;

        public static LicensingContext Create(SourceContext context, string accountName)
        {
            LicensingContext response = new LicensingContext();
            // The cast keeps the raw number, so any int, even one naming no defined member,
            // survives the round trip.
            response.sourceContext = (int)context;
            response.accountName = accountName;
            return response;
        }

        public SourceContext SourceContext
        {
            get { return (SourceContext)sourceContext; }
        }

        public string AccountName
        {
            get { return accountName; }
        }

        /// <summary>
        /// Enum.HasFlag is true only when every bit of context is set in the stored value; a
        /// zero-valued context always gives true.
        /// </summary>
        public bool InContext(SourceContext context)
        {
            return SourceContext.HasFlag(context);
        }
    }
}
