using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Abm.Requests
{
    /// <summary>
    /// Set on device ABM information request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class SetAbmInformationRequest : BaseAbmRequest
    {
        /// <summary>
        /// MTU size.
        /// </summary>
        private UShortField mtuSize;

        /// <summary>
        /// Rat.
        /// </summary>
        private ByteField rat;

        /// <summary>
        /// qci.
        /// </summary>
        private ByteField qci;

        /// <summary>
        /// Gbr Dl.
        /// </summary>
        private UIntField gbrDl;

        /// <summary>
        /// Gbr Ul.
        /// </summary>
        private UIntField gbrUl;

        /// <summary>
        /// Mbr Dl.
        /// </summary>
        private UIntField mbrDl;

        /// <summary>
        /// Mbr Ul.
        /// </summary>
        private UIntField mbrUl; 

        /// <summary>
        /// Initializes a new instance of the <see cref="SetAbmInformationRequest"/> class.
        /// </summary>
        /// <param name="contextId">Context id.</param>
        public SetAbmInformationRequest(ushort contextId) : 
            base(contextId, (ushort)NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.SetAbmInformation) {
            base.PayloadLength = PayloadLength();
            SetupFields();
        }

        // It stood nowhere: the ABM activation sends the configured bearer information, each value in its field.
        public SetAbmInformationRequest(ushort contextId, ushort mtuSize, AbmRat rat, byte qci, uint gbrDl, uint gbrUl, uint mbrDl, uint mbrUl)
            : this(contextId)
        {
            this.mtuSize.Value = mtuSize;
            this.rat.Value = (byte) rat;
            this.qci.Value = qci;
            this.gbrDl.Value = gbrDl;
            this.gbrUl.Value = gbrUl;
            this.mbrDl.Value = mbrDl;
            this.mbrUl.Value = mbrUl;
        }

        /// <inheritdoc/>
        public override IList<MessageIdentity> ResponseIdentities {
            get {
                List<MessageIdentity> responses = new List<MessageIdentity>();
                responses.Add(OnDeviceMessageIdentity.AbmSetInformationResponse);
                responses.Add(OnDeviceMessageIdentity.AbmMeasurementInformationIndication);
                return responses;
            }
        }

        /// <summary>
        /// Gets the payload lenght.
        /// </summary>
        /// <returns>Returns the payload length.</returns>
        private static ushort PayloadLength() {
            return 2 + 1 + 1 + 4 + 4 + 4 + 4;
        }

        /// <summary>
        /// Setups the fields.
        /// </summary>
        private void SetupFields()
        {
            this.mtuSize = new UShortField(this);
            this.rat = new ByteField(this);
            this.qci = new ByteField(this);
            this.gbrDl = new UIntField(this);
            this.gbrUl = new UIntField(this);
            this.mbrDl = new UIntField(this);
            this.mbrUl = new UIntField(this);
        }
    }
}
