namespace NORRIRA.AcuR2Api.Messages
{
    using System;
    using System.IO;
    using NORRIRA.AcuR2Api.Data;

    /// <summary>
    /// The audio stream configuration returned by the device (two streams of type and format).
    /// </summary>
    public class DeviceAudioConfigMessage
    {
        public DeviceAudioConfigMessage()
        {
            this.Header = new MessageHeader();
            this.Footer = new MessageFooter();
            this.AudioConfig = new DeviceAudioConfig();
        }

        public DeviceAudioConfigMessage(MessageIdentifier messageIdentifier)
            : this()
        {
            if (messageIdentifier == null)
            {
                throw new ArgumentNullException("messageIdentifier", Resources.Messages.InvalidMessageIdentifier);
            }

            this.Header = messageIdentifier.Header;
            this.Footer = messageIdentifier.Footer;

            using (BinaryReader reader = new BinaryReader(messageIdentifier.ContentStream))
            {
                this.AudioConfig = new DeviceAudioConfig(reader);
            }
        }

        public MessageHeader Header { get; private set; }

        public MessageFooter Footer { get; private set; }

        public DeviceAudioConfig AudioConfig { get; private set; }
    }
}
