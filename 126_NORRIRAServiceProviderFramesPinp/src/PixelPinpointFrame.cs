using System;
using System.IO;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceProvider.Frames.Pinpoint
{
    /// <summary>
    /// Holds an object of type <see cref="PixelPinpointObject"/>
    /// </summary>
    [Serializable]
    public class PixelPinpointFrame : ObjectFrame<PixelPinpointObject>
    {
        /// <summary>
        /// The size of a guid in bytes
        /// </summary>
        private const int GuidSize = 16;

        /// <summary>
        /// Initializes the <see cref="PixelPinpointFrame"/> class.
        /// </summary>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <description>Version</description>
        /// <description>Notes</description>
        /// </listheader>
        /// <item>
        /// <description>1.0</description>
        /// <description>Serialize with coordinates and image named guid and default altitude</description>
        /// </item>
        /// </list>
        /// </remarks>
        static readonly Version m_version1_0 = new Version(1, 0);

        /// <summary>
        /// Initializes a new, empty <see cref="PixelPinpointFrame"/>, to be read from a serialized frame.
        /// </summary>
        public PixelPinpointFrame()
        {
        }

        /// <summary>
        /// Initializes a new <see cref="PixelPinpointFrame"/> that holds the pixel pinpoint.
        /// </summary>
        /// <param name="pixelPinpoint">The pixel position and the image it is on.</param>
        public PixelPinpointFrame(PixelPinpointObject pixelPinpoint)
            : base(MessageIdentity.PixelPinpointCurrent, pixelPinpoint, m_version1_0)
        {
        }

        /// <summary>
        /// Gets the size of the serialize.
        /// </summary>
        /// <value>The size of the serialize.</value>
        protected override int SerializeSize
        {
            get
            {
                return sizeof(double) * 3 + GuidSize;
            }
        }

        /// <summary>
        /// Serializes to the specified stream.
        /// </summary>
        /// <param name="output">The stream.</param>
        protected override void Serialize(Stream output)
        {
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(Object.PixelPosition.X);
            writer.Write(Object.PixelPosition.Y);
            writer.Write(Object.PixelPosition.Z);
            writer.Write(Object.ImageReference.Guid.ToByteArray());
        }

        /// <summary>
        /// Deserializes the specified input.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="serializedVersion">The serialized version.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">serializedVersion and  + Properties.Resources.SerializedVersionNotSupported</exception>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion == m_version1_0)
            {
                PixelPinpointObject pinpoint = new PixelPinpointObject();

                pinpoint.PixelPosition = new PixelPosition(reader.ReadDouble(), reader.ReadDouble(), reader.ReadDouble());
                pinpoint.ImageReference = new Identity(new Guid(reader.ReadBytes(GuidSize)));

                Object = pinpoint;
            }
            else
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Properties.Resources.SerializedVersionNotSupported);
        }


    }
}
