/*
 * Holds exactly one of a channel list or a frequency list and converts it to and from a versioned
 * binary record. The constructor and internal setters keep that either-or rule. ChannelSpecified
 * picks the branch that Serialize and SerializeSize take. Deserialize reads back what Serialize
 * writes: two version bytes, a boolean selector, then the chosen list.
 */
namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.IO;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    [Serializable]
    [CLSCompliant(false)]
    public class ChannelOrFrequency : SerializableItem
    {
        /// <summary>
        /// Written first by Serialize; 1.0 for new instances, replaced by the stream's version in
        /// Deserialize.
        /// </summary>
        private Version currentVersion;
        private ChannelList channelList;
        private FrequencyList frequencyList;

        /// <summary>
        /// Throws ArgumentException if both or neither argument is set. For a frequency-only call,
        /// the channel setter briefly creates an empty FrequencyList, which the frequency setter
        /// then replaces while clearing the channel list.
        /// </summary>
        public ChannelOrFrequency(ChannelList optionalChannelList, FrequencyList optionalFrequencyList)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            if (optionalChannelList != null && optionalFrequencyList != null)
            {
                throw new ArgumentException();
            }
            if (optionalChannelList == null && optionalFrequencyList == null)
            {
                throw new ArgumentException();
            }
            this.OptionalChannelList = optionalChannelList;
            this.OptionalFrequencyList = optionalFrequencyList;
        }

        public bool ChannelSpecified
        {
            get
            {
                return (this.OptionalChannelList != null);
            }
        }

        public ChannelList OptionalChannelList
        {
            get
            {
                return this.channelList;
            }
            // A non-null channel list drops the frequency list; null falls back to an empty
            // FrequencyList if none exists, so one list is always set.
            internal set
            {
                this.channelList = value;
                if (this.channelList != null)
                {
                    this.frequencyList = null;
                }
                else if (this.frequencyList == null)
                {
                    this.frequencyList = new FrequencyList();
                }
            }
        }

        public FrequencyList OptionalFrequencyList
        {
            get
            {
                return this.frequencyList;
            }
            // Mirrors the channel setter with the roles swapped.
            internal set
            {
                this.frequencyList = value;
                if (this.frequencyList != null)
                {
                    this.channelList = null;
                }
                else if (this.channelList == null)
                {
                    this.channelList = new ChannelList();
                }
            }
        }

        /// <summary>
        /// The boolean is true for a channel list; Deserialize relies on this exact order.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte) this.currentVersion.Major);
            writer.Write((byte) this.currentVersion.Minor);
            writer.Write(this.ChannelSpecified);
            if (this.ChannelSpecified)
            {
                this.OptionalChannelList.Serialize(writer);
            }
            else
            {
                this.OptionalFrequencyList.Serialize(writer);
            }
        }

        internal static ChannelOrFrequency Deserialize(BinaryReader reader)
        {
            Version version = new Version(reader.ReadByte(), reader.ReadByte());
            ChannelList optionalChannelList = null;
            FrequencyList optionalFrequencyList = null;
            // Only version 1.0 and later carry a selector and list; older versions leave both
            // null, so the constructor below throws ArgumentException.
            if (version >= SerializeVersion.Version_1_0)
            {
                bool flag = reader.ReadBoolean();
                if (flag)
                {
                    optionalChannelList = ChannelList.Deserialize(reader);
                }
                else
                {
                    optionalFrequencyList = FrequencyList.Deserialize(reader);
                }
            }
            ChannelOrFrequency frequency = new ChannelOrFrequency(optionalChannelList, optionalFrequencyList);
            frequency.currentVersion = version;
            return frequency;
        }

        internal override int SerializeSize()
        {
            // Two version bytes plus the one-byte selector, plus the present list's size; a list
            // reporting 10 bytes gives 13.
            return (3 + ((this.ChannelSpecified) ? this.OptionalChannelList.SerializeSize() : this.OptionalFrequencyList.SerializeSize()));
        }
    }
}
