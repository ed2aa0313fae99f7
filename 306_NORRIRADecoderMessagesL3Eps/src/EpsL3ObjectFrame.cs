using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Base class for all L3EPS messages (both EMM and ESM).
    /// </summary>
    [Serializable, CLSCompliant(false)]
    public abstract partial class EpsL3ObjectFrame : ComplexObjectFrame
    {
        /// <summary>
        /// The version of the message object as deserialized by this class (serialized by children classes).
        /// </summary>
        static Version currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// Deserializes the binary data from the input stream 
        /// to a properly initialized L3EPS message object.
        /// </summary>
        /// <remarks>
        /// This is a new convention for the data decoding process.
        /// The deserialize method of a message frame object must be
        /// changed (supposedly only existing from some specific datacollection
        /// version further back) to the access permission as "internal". 
        /// </remarks>
        /// <param name="input"> a source data stream.</param>
        internal void Deserialize(Stream input)
        {
            // Always reads with the current version, whatever version the stream was written with.
            Deserialize(input, currentVersion);
        }

		protected override void OnSystemDeserialized(StreamingContext context)
		{
			// 
			// Call the method on the base class to make sure buffers and internal state 
			// is properly set.
			// 
			this.ClearSerializeBuffer();
			// The serialize buffer is cleared before the base call so the base works on a reset
			// buffer.
			base.OnSystemDeserialized(context);
		}

		/// <inheritdoc cref="ObjectFrame.Deserialize"/>
		protected override void Deserialize(Stream input, Version serializedVersion)
		{
			// Must read the same two bytes, major then minor, in the order Serialize writes them.
			var reader = new BinaryReader(input);

			var majorVersion = reader.ReadByte();
			var minorVersion = reader.ReadByte();

			var version = new Version(majorVersion, minorVersion);
		}

        /// <inheritdoc cref="ObjectFrame.Serialize"/>
        protected override void Serialize(Stream output)
        {
            var writer = new BinaryWriter(output);

            // Major and minor are each written as one byte, so only values up to 255 round-trip.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
        }

		/// <summary>
		/// Gets the length, in bytes, of the serialized version of this object.
		/// </summary>
		/// <remarks>
		/// Not a desired implementation, but there are no alternatives available.
		/// </remarks>
		protected override int SerializeSize
		{
			get
			{
				MemoryStream outStream = null;
				try
				{
					outStream = new MemoryStream();
					// The size is only known after writing, so the object is serialized into a
					// scratch stream and that stream's length is measured.
					this.Serialize(outStream);
					return (int)outStream.Length;
				}
				finally
				{
					outStream.Dispose();
				}
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsL3ObjectFrame"/> class.
        /// </summary>
        /// <param name="messageIdentity">  Identifies the message</param>
        /// <param name="version">The version of the messages signifying the explicit layout of the serialized data.</param>
        /// <exception cref="System.ArgumentException">
        /// If version is illegal or messageIdentity null.
        /// <br/>
        /// - messageIdentity is null
        /// <br/>
        /// - version.Major is either  0 or 2 or larger.
        /// <br/>
        /// - version.Minor is smaller than 0 or larger than 999
        /// </exception>
        protected EpsL3ObjectFrame(MessageIdentity messageIdentity, Version version)
            : base(messageIdentity, version)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsL3ObjectFrame"/> class.
        /// </summary>
        /// <param name="messageIdentity">  Identifies the message</param>
        /// <param name="version">The version of the messages signifying the explicit layout of the serialized data.</param>
        /// <param name="utcTime">The time, in UTC, of the message.</param>
        /// <exception cref="System.ArgumentException">
        /// If version is illegal or messageIdentity null.
        /// <br/>
        /// - messageIdentity is null
        /// <br/>
        /// - version.Major is either  0 or 2 or larger.
        /// <br/>
        /// - version.Minor is smaller than 0 or larger than 999
        /// </exception>
        protected EpsL3ObjectFrame(MessageIdentity messageIdentity, Version version, UtcTime utcTime)
            : base(messageIdentity, version, utcTime)
        {
        }
    }
}
