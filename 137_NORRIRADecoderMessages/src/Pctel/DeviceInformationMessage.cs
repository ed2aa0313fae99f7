namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.PCTEL;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message is used to identify a PCTEL device.
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(PctelObjectMessage))]
    [Message(MessageIdentity.DeviceInformation)]
    [DisplayName("Device Information")]
    public class DeviceInformationMessage : PctelObjectMessage
    {
        /// <summary>
        /// Device Id
        /// </summary>
        public Int32 DeviceId
        {
            get
            {
                // Every property reads straight from the frame on each call and caches nothing.
                // The cast holds because CreateMessage passes the frame through
                // CheckFrame<DeviceInformationFrame>. A frame of any other type would throw
                // InvalidCastException here.
                return ((DeviceInformationFrame)this.Frame).DeviceId;
            }
        }

        /// <summary>
        /// A String containing the USB connection string.
        /// </summary>
        public String UsbConnectionString
        {
            get
            {
                return ((DeviceInformationFrame)this.Frame).UsbConnectionString;
            }
        }

        /// <summary>
        /// Esn of the device
        /// </summary>
        public String Esn
        {
            get
            {
                return ((DeviceInformationFrame)this.Frame).Esn;
            }
        }

        /// <summary>
        /// Device Type
        /// </summary>
        public DeviceType DeviceType
        {
            get
            {
                return ((DeviceInformationFrame)this.Frame).DeviceType;
            }
        }

        /// <summary>
        /// Product Reference Version
        /// </summary>
        public System.Version ProductReferenceVersion
        {
            // The four Version properties return whatever the frame holds, with no parsing done in
            // this class.
            get
            {
                return ((DeviceInformationFrame)this.Frame).ProductReferenceVersion;
            }
        }

        /// <summary>
        /// APIVersion
        /// </summary>
        public System.Version ApiVersion
        {
            get
            {
                return ((DeviceInformationFrame)this.Frame).ApiVersion;
            }
        }

        /// <summary>
        /// Software Release Version
        /// </summary>
        public System.Version SoftwareReleaseVersion
        {
            get
            {
                return ((DeviceInformationFrame)this.Frame).SoftwareReleaseVersion;
            }
        }

        /// <summary>
        /// ASN1 Version
        /// </summary>
        public System.Version Asn1Version
        {
            get
            {
                return ((DeviceInformationFrame)this.Frame).Asn1Version;
            }
        }

        /// <summary>
        /// Protocol band list.
        /// </summary>
        public Collection<ProtocolBandListItem> ProtocolBandList
        {
            // The band and option lists come from the frame as collections, not as copies made
            // here.
            get
            {
                return ((DeviceInformationFrame)this.Frame).ProtocolBandList;
            }
        }

        /// <summary>
        /// Protocol option list.
        /// </summary>
        public Collection<ProtocolOptionListItem> ProtocolOptionList
        {
            get
            {
                return ((DeviceInformationFrame)this.Frame).ProtocolOptionList;
            }
        }

        /// <summary>
        /// Creates a new DeviceInformationMessage.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="frame">The data frame.</param>
        /// <returns>A new DeviceInformationMessage instance.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            // A frame that is not an ObjectFrame becomes null through the 'as' cast before it
            // reaches CheckFrame. The frame that CheckFrame returns, not the incoming one, becomes
            // this message's Frame.
            return new DeviceInformationMessage(identity, ObjectFrameHelpers.CheckFrame<DeviceInformationFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of DeviceInformationMessage
        /// </summary>
        /// <param name="identity">Identity to use for the message.</param>
        /// <param name="frame">Reference to the data frame.</param>
        protected DeviceInformationMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
