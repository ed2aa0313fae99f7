/*
 * Carries one HTTP streaming state value and a session number in a data frame that has no
 * producer. Serialize writes the state as a single byte after the base frame's bytes, and the base
 * writes none. Deserialize lets the base read its version-dependent prefix first and then reads
 * that byte back. SerializeSize must therefore stay exactly one byte larger than the base size.
 */
using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public class HttpStreamingStateFrame: DataObjectFrame
    {
        #region Attributes

        private HttpStreamingState _state;
		
		public HttpStreamingState State
        {
            get { return _state; }
            private set { _state = value; }
        }
        #endregion

        public HttpStreamingStateFrame()
            : base(ProducerIdentity.None, MessageIdentity.HttpStreamingState)
        {
        }

        /// <summary>
        /// The session identity comes in as an int here, while the base reads it back from a single
        /// byte for versions up to 1.1.
        /// </summary>
        public HttpStreamingStateFrame(UtcTime utcTime, HttpStreamingState state, int sessionIdentity)
            : base(ProducerIdentity.None, MessageIdentity.HttpStreamingState)
        {
            UtcTime = utcTime;
            State = state;
            SessionIdentity = sessionIdentity;
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // The base already rejects versions above 1.3, so this branch only catches versions
            // below 1.0, after the base has read their session byte.
            if (serializedVersion >= Version1_0) // total selection of known version, it is used to replace if-else-if chain
            {
                var reader = new BinaryReader(input);
                State = (HttpStreamingState)reader.ReadByte();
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
            // The cast keeps only the low eight bits of the state, so a state value must fit in a
            // byte to survive a round trip.
            writer.Write((byte)State);
        }

        protected override int  SerializeSize
        {
            get { return base.SerializeSize + sizeof(byte); }
        }
    }
}
