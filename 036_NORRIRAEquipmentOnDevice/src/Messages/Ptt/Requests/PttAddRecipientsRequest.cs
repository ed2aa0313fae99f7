/*
 * Builds the PTT add-recipients request, operation 0x12: a ushort recipient count, then a length
 * byte and the null-terminated address bytes for each recipient. PayloadLength walks the
 * recipients to size the header. The constructor then copies them to a list, SetupFields sizes one
 * field pair per entry, and the loop fills in the values.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Ptt.Requests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 97 in PP4.3V153 atc_spec
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PttAddRecipientsRequest : BasePttRequest
    {
        #region Fields
        private UShortField recipientCount;
        private List<ByteField> recipientLengths;
        private List<ByteArrayField> recipientAddresses;
        #endregion
        #region Properties

        /// <summary>
        /// See: PP4.3V153 atc_spec_sy_2.6.61.6 (page 97).
        /// </summary>
        // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
        public PttAddRecipientsRequest(ushort contextId, IEnumerable<string> recipients)
            : base(contextId, 0x12, PayloadLength(recipients))
        {
            // recipients is enumerated twice, once by PayloadLength and once here. A lazy sequence
            // must yield the same strings both times, or the header size and the fields will
            // differ.
            var list = recipients.ToList();
            SetupFields(list);
            recipientCount.Value = (ushort) list.Count;
            for (var index = 0; index < list.Count; index++)
            {
                var address = GenericMessage.StringToNullTerminatedByteArray(list[index]);
                // The length byte comes from the converted array's count, while the field's size
                // came from NullTerminatedStringSize. Those two helpers must agree for every
                // address.
                recipientLengths[index].Value = (byte) address.Count;
                recipientAddresses[index].Value = address.ToArray();
            }
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                {
                   MessageIdentity.PttAddRecipientResponse,
                   MessageIdentity.PttAddRecipientEvent
                };
            }
        }
        #endregion
        #region ProtocolMethods
        private static ushort PayloadLength(IEnumerable<string> recipients)
        {
            // Starts at 2 for the count, then adds one length byte plus the terminated size for
            // each recipient. Sizes of 4 and 6 give 2+5+7 = 14, and no recipients give 2.
            return recipients.Aggregate((ushort)2, (current, recipient) => (ushort)(current + 1 + GenericMessage.NullTerminatedStringSize(recipient)));
        }
        #endregion

        private void SetupFields(IEnumerable<string> recipients)
        {
            recipientCount = new UShortField(this);
            recipientLengths = new List<ByteField>();
            recipientAddresses = new List<ByteArrayField>();
            foreach (var recipient in recipients)
            {
                recipientLengths.Add(new ByteField(this));
                recipientAddresses.Add(new ByteArrayField(GenericMessage.NullTerminatedStringSize(recipient), this));
            }
        }
    }
}
