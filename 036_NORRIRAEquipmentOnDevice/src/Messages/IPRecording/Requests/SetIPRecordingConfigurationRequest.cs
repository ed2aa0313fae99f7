/*
 * Request that configures IP recording. It carries a filter byte, a packet-size ushort, a
 * protocols byte and an interfaces byte, and accepts either version of the configuration response.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.IPRecording.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [CLSCompliant(false)]
    public partial class SetIPRecordingConfigurationRequest : BaseIPRecordingRequest
    {
        private ByteField filter;
        private UShortField packetSize;
        private ByteField protocols;
        private ByteField interfaces;

        /// <summary>
        /// Built fresh on each get, listing the original and the V2 configuration response
        /// identities.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var messageIdentities = new List<MessageIdentity>();

                messageIdentities.Add(MessageIdentity.SetIPRecordingConfigurationResponse);
                messageIdentities.Add(MessageIdentity.SetIPRecordingConfigurationResponseV2);

                return messageIdentities;
            }
        }

        /// <summary>
        /// The sum of the four field sizes: 1 + 2 + 1 + 1 = 5 bytes.
        /// </summary>
        private static ushort PayloadLength()
        {
            return sizeof(byte) + sizeof(ushort) + sizeof(byte) + sizeof(byte);
        }

        /// <summary>
        /// Creates the four fields, giving each this request as its owner.
        /// </summary>
        private void SetupFields()
        {
            this.filter = new ByteField(this);
            this.packetSize = new UShortField(this);
            this.protocols = new ByteField(this);
            this.interfaces = new ByteField(this);
        }
    }
}
