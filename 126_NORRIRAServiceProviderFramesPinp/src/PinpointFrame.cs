using System;
using System.IO;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;

namespace NORRIRA.ServiceProvider.Frames.Pinpoint
{
    /// <summary>
    /// Holds an object of type <see cref="GeographicalPosition"/>
    /// </summary>
    [Serializable]
    public class PinpointFrame : ObjectFrame<GeographicalPosition>
    {
        /// <summary>
        /// Initializes the <see cref="PinpointFrame"/> class.
        /// </summary>
        /// <remarks>
        /// <list type="table">
        /// <listheader>
        /// <description>Version</description>
        /// <description>Notes</description>
        /// </listheader>
        /// <item>
        /// <description>1.0</description>
        /// <description>Serialize with coordinates and alitude</description>
        /// </item>
        /// </list>
        /// </remarks>
        static readonly Version Version1_0 = new Version(1, 0);

        /// <summary>
        /// Initializes a new, empty <see cref="PinpointFrame"/>, to be read from a serialized frame.
        /// </summary>
        public PinpointFrame()
        {
        }

        /// <summary>
        /// Initializes a new <see cref="PinpointFrame"/> that holds the position.
        /// </summary>
        /// <param name="position">The pinpointed position.</param>
        public PinpointFrame(GeographicalPosition position)
            : base(NORRIRA.IdentityRepository.MessageIdentity.PinpointCurrent, position, Version1_0)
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
                return sizeof(double) * 3;
            }
        }

        /// <summary>
        /// Serializes the specified stream.
        /// </summary>
        /// <param name="output">The stream.</param>
        protected override void Serialize(Stream output)
        {
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(!Object.Latitude.Valid ? double.MinValue : Object.Latitude.ToDouble().Value);
            writer.Write(!Object.Longitude.Valid ? double.MinValue : Object.Longitude.ToDouble().Value);
            writer.Write(Object.Altitude.ToDouble(Unit.Kilometre) ?? 0);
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
            if (serializedVersion == Version1_0)
            {
                double latitude = reader.ReadDouble();
                double longitude = reader.ReadDouble();

                Object = new GeographicalPosition(
                    latitude > double.MinValue ? new Latitude(latitude) : Latitude.Invalid,
                    longitude > double.MinValue ? new Longitude(longitude) : Longitude.Invalid,
                    new Altitude(reader.ReadDouble(),Unit.Kilometre));
            }
            else
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Properties.Resources.SerializedVersionNotSupported);
        }
    }
}
