/*
 * Asks the device for its supported services with operation 0x10 on service 0 and context 0, and
 * carries no payload.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
    /// <summary>
    /// Generic message 0x8802 - QuerySupportedServices
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class QuerySupportedServices : BaseRequest
    {
        #region Ctor.
        /// <summary>Initializes a new instance of the <see cref="QuerySupportedServices"/> class.</summary>
        public QuerySupportedServices()
            : base(0, 0, 0x10, 0)
        {
        }
        #endregion

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                // The success reply comes first and the failure reply second; a fresh list is
                // built on every read, so callers may change it without affecting later reads.
                var messages = new List<MessageIdentity> {MessageIdentity.ResponseQuerySupportedServices};
                messages.Add(MessageIdentity.ResponseQuerySupportedServicesFailure);
                return messages;
            }
        }
    }
}
