using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
    /// <summary>
    /// Generic message 0x8801 - QueryDeviceInformation
    /// </summary>
    [Serializable()]
    [CLSCompliant(false)]
    public class QueryDeviceInformation : BaseRequest
    {
        /// <summary>Initializes a new instance of the <see cref="QueryDeviceInformation"/> class.</summary>
        public QueryDeviceInformation()
            : base(0, 0, 0x11, 0)
        {
        }

        /// <summary>Gets the responses associated with this request.</summary>
        public override System.Collections.Generic.IList<NORRIRA.IdentityRepository.MessageIdentity> ResponseIdentities
        {
            // A fresh list is returned on each read, so a caller that changes it cannot alter what
            // later reads of this request report.
            get { return new List<MessageIdentity> { MessageIdentity.ResponseDeviceInformation, MessageIdentity.ResponseDeviceInformationError }; }
        }
    }
}
