/*
 * Base for LANSARO frames that encodes the frame's own version as two bytes, major then minor.
 * Serialize writes these bytes, Deserialize reads them back into Version, and SerializeSize
 * reports the matching 2 bytes. The internal Deserialize(Stream) lets callers read a stream
 * without supplying a version by passing Version_1_0.
 */
namespace NORRIRA.Equipment.Frames.LANSARO
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using NORRIRA.Common.LANSARO;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    [Serializable]
    public abstract class LansaroApiObjectFrame : ComplexObjectFrame
    {
        private static Version m_defaultVersion = NORRIRA.Equipment.Frames.PCTEL.Enums.SerializeVersion.Version_1_0;

        protected LansaroApiObjectFrame( MessageIdentity messageIdentity, Version version )
            : base( messageIdentity, version )
        {
        }

        /// <summary>
        /// Calls ClearSerializeBuffer before handing on to the base handler after runtime
        /// deserialization.
        /// </summary>
        protected override void OnSystemDeserialized( StreamingContext context )
        {
            this.ClearSerializeBuffer();
            base.OnSystemDeserialized( context );
        }

        protected override void Deserialize( Stream input, Version serializedVersion )
        {
            var reader = new BinaryReader( input );
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            this.Version = new Version( major, minor );
        }

        protected override void Serialize( Stream output )
        {
            var writer = new BinaryWriter( output );
            // Only Major and Minor are written, one byte each, so both must stay within 0 to 255
            // to round-trip. Build and Revision are dropped, and Deserialize rebuilds a two-part
            // Version; for example, 1.0 is written as the bytes 1 and 0.
            writer.Write( ( byte )this.Version.Major );
            writer.Write( ( byte )this.Version.Minor );
        }

        protected override int SerializeSize
        {
            get { return 2; }
        }

        internal void Deserialize( Stream input )
        {
            this.Deserialize( input, m_defaultVersion );
        }
    }
}
