namespace NORRIRA.AcuR2Api.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.AcuR2Api.Data;

    /// <summary>
    /// The audio clip directory returned by the device: up to AudioClip.MaxClips entries of
    /// AudioClip.MaxClipFullStringSize bytes each.
    /// </summary>
    public class AudioClipsMessage
    {
        public AudioClipsMessage()
        {
            this.Header = new MessageHeader();
            this.Footer = new MessageFooter();
            this.ClipList = new ReadOnlyCollection<AudioClip>(new List<AudioClip>());
        }

        public AudioClipsMessage(MessageIdentifier messageIdentifier)
            : this()
        {
            if (messageIdentifier == null)
            {
                throw new ArgumentNullException("messageIdentifier", Resources.Messages.InvalidMessageIdentifier);
            }

            this.Header = messageIdentifier.Header;
            this.Footer = messageIdentifier.Footer;

            List<AudioClip> clips = new List<AudioClip>();
            using (BinaryReader reader = new BinaryReader(messageIdentifier.ContentStream))
            {
                while (clips.Count < AudioClip.MaxClips &&
                       reader.BaseStream.Length - reader.BaseStream.Position >= AudioClip.MaxClipFullStringSize)
                {
                    clips.Add(new AudioClip(reader));
                }
            }
            this.ClipList = new ReadOnlyCollection<AudioClip>(clips);
        }

        public MessageHeader Header { get; private set; }

        public MessageFooter Footer { get; private set; }

        public ReadOnlyCollection<AudioClip> ClipList { get; private set; }
    }
}
