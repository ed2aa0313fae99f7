using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.DataModel.BigEndian;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages
{
    /// <summary>
    /// Generic message 0x8814 - SetServerConfiguration
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class SetServerConfiguration : BaseRequest
    {
        /// <summary>
        /// Single-byte flag, and its one byte is the whole payload counted by PayloadLength.
        /// </summary>
        private ByteField screenWakeAlwaysOn;

        #region Response identities
        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                           {
                               MessageIdentity.ResponseServerConfiguration,
                               MessageIdentity.ResponseServerConfigurationError
                           };
            }
        }
        #endregion

        /// <summary>
        /// Calculates the size of the message payload - ie. the size of all fields except the messageheader.
        /// </summary>
        // It stood nowhere: written from its callers. Activation sends (0, 0, 1), keeping the screen awake;
        // deactivation sends the default, which lets it sleep again (guess). Operation 0x12 of the operation set.
        public SetServerConfiguration()
            : this(0, 0, 0)
        {
        }

        public SetServerConfiguration(ushort serviceId, ushort contextId, byte screenWakeAlwaysOn)
            : base(serviceId, contextId, 0x12, PayloadLength())
        {
            this.SetupFields();
            this.screenWakeAlwaysOn.Value = screenWakeAlwaysOn;
        }

        private static ushort PayloadLength()
        {
            // Must grow by each new field's size whenever a field is added to SetupFields, or the
            // stated payload length will disagree with the fields created.
            return
                1 /* ScreenWakeAlwaysOn*/;
        }

        /// <summary>
        /// Setup the field.
        /// </summary>
        private void SetupFields()
        {
            // The field is created against this message instance.
            screenWakeAlwaysOn = new ByteField(this);
        }
    }
}
