using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Abm.Requests
{
    /// <summary>
    /// Set on device ABM configuration request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class SetAbmConfigurationRequest : BaseAbmRequest
    {
        /// <summary>
        /// Number of items.
        /// </summary>
        private ByteField numberOfItems;

        /// <summary>
        /// Rat.
        /// </summary>
        private List<ByteField> rat;

        /// <summary>
        /// Packet size.
        /// </summary>
        private List<UShortField> packetSize;

        /// <summary>
        /// Packets.
        /// </summary>
        private List<UShortField> packets;

        /// <summary>
        /// Packet interval.
        /// </summary>
        private List<UIntField> packetInterval;

        /// <summary>
        /// Measurement interval.
        /// </summary>
        private List<UShortField> measurementInterval;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetAbmConfigurationRequest"/> class.
        /// </summary>
        /// <param name="contextId">Context id.</param>
        /// <param name="elements">Elements.</param>
        public SetAbmConfigurationRequest(ushort contextId, AbmRatSettingsElementCollection elements) : 
            base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.SetAbmConfiguration) {
            base.PayloadLength = PayloadLength(elements);
            SetupFields(elements);
        }

        /// <inheritdoc/>
        public override IList<MessageIdentity> ResponseIdentities {
            get {
                return new List<MessageIdentity> { OnDeviceMessageIdentity.AbmSetConfigurationResponse, OnDeviceMessageIdentity.AbmConditionalSetConfigurationResponse };
            }
        }

        /// <summary>
        /// Gets the payload length.
        /// </summary>
        /// <param name="elements">Elements.</param>
        /// <returns>The payload length.</returns>
        private static ushort PayloadLength(AbmRatSettingsElementCollection elements) {
            return (ushort)(1 + elements.Count * (1 + 2 + 2 + 4 + 2));
        }

        /// <summary>
        /// Setups the fields.
        /// </summary>
        /// <param name="elements">Elements.</param>
        private void SetupFields(AbmRatSettingsElementCollection elements)
        {
            this.numberOfItems = new ByteField(this);
            this.rat = new List<ByteField>();
            this.packetSize = new List<UShortField>();
            this.packets = new List<UShortField>();
            this.packetInterval = new List<UIntField>();
            this.measurementInterval = new List<UShortField>();
            for (int i = 0; i < elements.Count; i++) {
                this.rat.Add(new ByteField(this));
                this.packetSize.Add(new UShortField(this));
                this.packets.Add(new UShortField(this));
                this.packetInterval.Add(new UIntField(this));
                this.measurementInterval.Add(new UShortField(this));
            }
        }
    }
}
