#region Using Directives

using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Equipment.OnDevice.Messages.Settings.Requests
{
    /// <summary>
    /// Generic message 0xA003 - SetVolume
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(false)]
    public class SetVolumeRequest : BaseSettingsRequest
    {
        /// <summary>
        /// Volume value sent to the device.
        /// </summary>
        private readonly ByteField volume;

        #region Response identities

        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
        // The volume addition's operation 0x11 of the settings service.
        public SetVolumeRequest(ushort contextId, int volume)
            : base(contextId, 0x11, PayloadLength())
        {
            this.volume = new ByteField(this);
            this.volume.Value = (byte) volume;
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                // Either the set-volume response or its failure answers this request. A new list
                // is built on each read, so callers cannot alter a shared one.
                var messages = new List<MessageIdentity>
                                   {
                                       MessageIdentity.ResponseSetVolume,
                                       MessageIdentity.ResponseSetVolumeFailure
                                   };

                return messages;
            }
        }

        #endregion

        #region PayloadLength

        /// <summary>
        /// Calculates the size of the message payload - ie. the size of all fields except the message header.
        /// </summary>
        private static ushort PayloadLength()
        {
            int payloadLength = 0;

            // The volume field is one byte.
            payloadLength += 1;

            return (ushort) payloadLength;
        }

        #endregion
    }
}
