using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Abm.Requests
{
    /// <summary>
    /// On device ABM start request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class AbmStartRequest : BaseAbmRequest
    {
        /// <summary>
        /// Number of servers.
        /// </summary>
        private ByteField numberOfServers;

        /// <summary>
        /// On device server identifier.
        /// </summary>
        private List<ByteField> serverId;

        /// <summary>
        /// Address length.
        /// </summary>
        private List<ByteField> addressLength;

        /// <summary>
        /// Address.
        /// </summary>
        private List<ByteArrayField> address;

        /// <summary>
        /// Port.
        /// </summary>
        private List<UShortField> port;

        /// <summary>
        /// Initializes a new instance of the <see cref="AbmStartRequest"/> class.
        /// </summary>
        /// <param name="contextId">Context id.</param>
        /// <param name="servers">Server addresses.</param>
        public AbmStartRequest(ushort contextId, ICollection<Tuple<NetworkAddress, IPPort>> servers) : base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.AbmStart) {
            base.PayloadLength = PayloadLength(servers);
            SetupFields(servers);
        }

        /// <inheritdoc/>
        public override IList<MessageIdentity> ResponseIdentities  {
            get {
                return new List<MessageIdentity> { OnDeviceMessageIdentity.AbmStartResponse, OnDeviceMessageIdentity.AbmUnexpectedResponse };
            }
        }

        /// <summary>
        /// Gets the payload length.
        /// </summary>
        /// <param name="servers">Servers.</param>
        /// <returns>The payload length.</returns>
        private static ushort PayloadLength(ICollection<Tuple<NetworkAddress, IPPort>> servers) {
            ushort payloadLength = 1;
            foreach (Tuple<NetworkAddress, IPPort> server in servers) {
                payloadLength += (ushort)(2 +
                    GenericMessage.NullTerminatedStringSize(server.Item1.Address) + 2);
            }
            return payloadLength;
        }

        /// <summary>
        /// Setups the fields.
        /// </summary>
        /// <param name="servers">Servers.</param>
        private void SetupFields(ICollection<Tuple<NetworkAddress, IPPort>> servers)
        {
            this.numberOfServers = new ByteField(this);
            this.serverId = new List<ByteField>();
            this.addressLength = new List<ByteField>();
            this.address = new List<ByteArrayField>();
            this.port = new List<UShortField>();
            foreach (Tuple<NetworkAddress, IPPort> server in servers) {
                this.serverId.Add(new ByteField(this));
                this.addressLength.Add(new ByteField(this));
                this.address.Add(new ByteArrayField(GenericMessage.NullTerminatedStringSize(server.Item1.Address), this));
                this.port.Add(new UShortField(this));
            }
        }
    }
}
