using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace NORRIRA.AcuR2Api.Data
{
    /// <summary>
    /// The ACM firmware version: the four bytes of a firmware version response (FirmwareVersionMessage
    /// needs at least 4 bytes), read as major, minor, revision and build numbers.
    /// </summary>
    public sealed class FirmwareVersion : IBytes
    {
        public FirmwareVersion()
        {
        }

        public FirmwareVersion(BinaryReader reader)
        {
            if (reader.BaseStream.Length - reader.BaseStream.Position < 4)
            {
                throw new InvalidDataException("Invalid length for creating firmware version");
            }
            this.Major = reader.ReadByte();
            this.Minor = reader.ReadByte();
            this.Revision = reader.ReadByte();
            this.Build = reader.ReadByte();
        }

        public byte Major { get; set; }

        public byte Minor { get; set; }

        public byte Revision { get; set; }

        public byte Build { get; set; }

        public List<byte> GetBytes()
        {
            return new List<byte> { this.Major, this.Minor, this.Revision, this.Build };
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}", this.Major, this.Minor, this.Revision, this.Build);
        }
    }
}
