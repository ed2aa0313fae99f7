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
    /// MX format PCTEL device information message.
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(PctelObjectMessage))]
    [Message(MessageIdentity.MXDeviceInformation)]
    [DisplayName("Device Information")]
    public class MXDeviceInformationMessage : PctelObjectMessage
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
                // CheckFrame<MXDeviceInformationFrame>. A frame of any other type would throw
                // InvalidCastException here.
                return ((MXDeviceInformationFrame)this.Frame).DeviceId;
            }
        }

        /// <summary>
        /// A String containing the USB connection string.
        /// </summary>
        public String UsbConnectionString
        {
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).UsbConnectionString;
            }
        }

        /// <summary>
        /// Esn of the device
        /// </summary>
        public String Esn
        {
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).Esn;
            }
        }

        /// <summary>
        /// Device Type
        /// </summary>
        public DeviceType DeviceType
        {
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).DeviceType;
            }
        }

        /// <summary>
        /// Product Reference Version
        /// </summary>
        public System.Version ProductReferenceVersion
        {
            // The four Version properties return whatever the MX frame holds, with no parsing done
            // in this class.
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).ProductReferenceVersion;
            }
        }

        /// <summary>
        /// APIVersion
        /// </summary>
        public System.Version ApiVersion
        {
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).ApiVersion;
            }
        }

        /// <summary>
        /// Software Release Version
        /// </summary>
        public System.Version SoftwareReleaseVersion
        {
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).SoftwareReleaseVersion;
            }
        }

        /// <summary>
        /// ASN1 Version
        /// </summary>
        public System.Version Asn1Version
        {
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).Asn1Version;
            }
        }

        /// <summary>
        /// Protocol band list.
        /// </summary>
        public Collection<ProtocolBandListItem> ProtocolBandList
        {
            // The band and option lists come from the MX frame as collections, not as copies made
            // here.
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).ProtocolBandList;
            }
        }

        /// <summary>
        /// Protocol option list.
        /// </summary>
        public Collection<ProtocolOptionListItem> ProtocolOptionList
        {
            get
            {
                return ((MXDeviceInformationFrame)this.Frame).ProtocolOptionList;
            }
        }

        /// <summary>
        /// Creates a new MXDeviceInformationMessage.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="frame">The data frame.</param>
        /// <returns>A new MXDeviceInformationMessage instance.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // A frame that is not an ObjectFrame becomes null through the 'as' cast before it
            // reaches CheckFrame. The frame that CheckFrame returns becomes this message's Frame,
            // and it must be an MXDeviceInformationFrame.
            return new MXDeviceInformationMessage(identity, ObjectFrameHelpers.CheckFrame<MXDeviceInformationFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of MXDeviceInformationMessage
        /// </summary>
        /// <param name="identity">Identity to use for the message.</param>
        /// <param name="frame">Reference to the data frame.</param>
        protected MXDeviceInformationMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
