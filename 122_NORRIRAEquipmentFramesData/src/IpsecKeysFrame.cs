/*
 * Carries a list of IPsec key strings from a given producer in a data frame. Serialize writes a
 * 16-bit key count and then each key as a length-prefixed string. Deserialize reads the same
 * layout after the base prefix and stores it in a new read-only list. SerializeSize estimates that
 * layout from the key lengths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public class IpsecKeysFrame: DataObjectFrame
    {
        #region Attributes

        private IReadOnlyCollection<String> _keys;
		
		public IReadOnlyCollection<String> Keys
        {
            get { return _keys; }
            private set { _keys = value; }
        }
        #endregion

        /// <summary>
        /// Starts with an empty list, so a frame built this way has a non-null Keys that serializes
        /// as a count of zero.
        /// </summary>
        public IpsecKeysFrame()
            : this(ProducerIdentity.None, new UtcTime(), new List<string>())
        {
        }

        public IpsecKeysFrame(ProducerIdentity producerIdentity, UtcTime utcTime, IReadOnlyCollection<String> keys)
            : base(producerIdentity, MessageIdentity.IpsecKeys)
        {
            UtcTime = utcTime;
            Keys = keys;
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            if (serializedVersion >= Version1_0) // total selection of known version, it is used to replace if-else-if chain
            {
                var reader = new BinaryReader(input);
                // A zero or negative count skips the loop and yields an empty key list.
                var numOfKeys = reader.ReadInt16();
                var key = new List<String>();
                for (int i = 0; i < numOfKeys; i++)
                {
                    key.Add(reader.ReadString());
                }
                Keys = key.AsReadOnly();
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            // The count is narrowed to 16 bits to match the ReadInt16 on the reading side, so it
            // only round-trips up to 32767 keys.
            writer.Write((short)Keys.Count);
            foreach (var key in Keys)
            {
                writer.Write(key);
            }
        }

        protected override int  SerializeSize
        {
            // Counts two bytes for the count and, for each key, one byte per character plus one
            // length byte; keys "ab" and "cde" give 2 + 5 + 2 = 9 bytes beyond the base.
            get { return base.SerializeSize + sizeof(short) + Keys.Sum(key => key.Length) + Keys.Count; }
        }
    }
}
