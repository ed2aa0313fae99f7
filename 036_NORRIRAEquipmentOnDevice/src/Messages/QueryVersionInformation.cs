/*
 * Requests version information for a service and context chosen by the caller, using operation
 * 0x02 and no payload.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
    /// <summary>
    /// Generic message 0x8803 - QueryVersionInformation
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class QueryVersionInformation : BaseRequest
    {
        #region Ctor.
        /// <summary>Initializes a new instance of the <see cref="QueryVersionInformation" /> class.</summary>
        public QueryVersionInformation(ushort serviceId, ushort contextId)
            : base(serviceId, contextId, 0x02, 0)
        {
        }
        #endregion

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                // Lists the success reply and then the error reply; the list is rebuilt on every
                // read, so nothing a caller adds to it persists.
                var messages = new List<MessageIdentity> {MessageIdentity.ResponseVersionInformation};
                messages.Add(MessageIdentity.ResponseVersionInformationError);
                return messages;
            }
        }
    }
}
