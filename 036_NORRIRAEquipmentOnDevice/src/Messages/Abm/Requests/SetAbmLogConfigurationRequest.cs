using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Abm.Requests
{
    /// <summary>
    /// Set on device ABM log configuration request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class SetAbmLogConfigurationRequest : BaseAbmRequest
    {
        /// <summary>
        /// Number of items.
        /// </summary>
        private UShortField numberOfItems;

        /// <summary>
        /// Log items.
        /// </summary>
        private List<Tuple<UShortField, ByteField>> logItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetAbmLogConfigurationRequest"/> class.
        /// </summary>
        /// <param name="contextId">Context id.</param>
        /// <param name="items">Items.</param>
        public SetAbmLogConfigurationRequest(ushort contextId, ICollection<Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>> items) :
            base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.SetLogConfiguration) {
            base.PayloadLength = PayloadLength(items);
            SetupFields(items);
        }

        /// <inheritdoc/>
        public override IList<MessageIdentity> ResponseIdentities {
            get { 
                List<MessageIdentity> responses = new List<MessageIdentity>();
                responses.Add(OnDeviceMessageIdentity.AbmSetLogConfigurationResponse);
                responses.Add(OnDeviceMessageIdentity.AbmLogConfigurationIndication); 
                return responses;
            }
        }

        /// <summary>
        /// Gets the payload length.
        /// </summary>
        /// <param name="items">Items.</param>
        /// <returns>The payload length.</returns>
        private static ushort PayloadLength(ICollection<Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>> items) {
            return (ushort)(2 + items.Count * (2 + 1));
        }

        /// <summary>
        /// Setups the fields.
        /// </summary>
        /// <param name="items">Items.</param>
        private void SetupFields(ICollection<Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>> items)
        {
            this.numberOfItems = new UShortField(this);
            this.logItems = new List<Tuple<UShortField, ByteField>>();
            for (int i = 0; i < items.Count; i++) {
                UShortField logId = new UShortField(this);
                ByteField logConfigurationStatus = new ByteField(this);
                this.logItems.Add(new Tuple<UShortField, ByteField>(logId, logConfigurationStatus));
            }
        }
    }
}
