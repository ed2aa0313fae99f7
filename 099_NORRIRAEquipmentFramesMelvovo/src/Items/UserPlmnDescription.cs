/*
 * Describes one PLMN entry with its identifier, a signal value stored in hundredths, long and
 * short names and a status, and round-trips it through a binary stream. Deserialize reads a
 * two-byte version header, then the identifier through EpsPlmnIdRat, the Int32 value, two strings
 * and the status as an Int32, in the order Serialize writes them.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    public partial class UserPlmnDescription : SerializableItem
    {
        /// <summary>
        /// Header version written by Serialize; the five-argument constructor sets it to 1.0.
        /// </summary>
        private Version currentVersion;

        public UserPlmnDescription(EpsPlmnIdRat plmnIdRat, int rsrpX100, string longPlmnName,
            string shortPlmnName, EpsPlmnStatus epsPlmnStatus)
        {
            currentVersion = SerializeVersion.Version_1_0;

            PlmnIdRat = plmnIdRat;
            RsrpX100 = rsrpX100;
            LongPlmnName = longPlmnName;
            ShortPlmnName = shortPlmnName;
            EpsPlmnStatus = epsPlmnStatus;
        }

        [DisplayName("PLMN")]
        public EpsPlmnIdRat PlmnIdRat { get; internal set; }

        [TextDecodeHidden]
        public Int32 RsrpX100 { get; internal set; }

        /// <summary>
        /// Example: a RsrpX100 of -9850 gives -98.5.
        /// </summary>
        public double Rsrp { get { return RsrpX100 / 100d; } }

        public string LongPlmnName { get; internal set; }

        public string ShortPlmnName { get; internal set; }

        public EpsPlmnStatus EpsPlmnStatus { get; internal set; }

        internal static UserPlmnDescription Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            Version version = new Version(major, minor);
            var result = new UserPlmnDescription();

            // Below 1.0 no fields are read past the header.
            if (version >= SerializeVersion.Version_1_0)
            {
                result.PlmnIdRat = EpsPlmnIdRat.Deserialize(reader);
                result.RsrpX100 = reader.ReadInt32();
                // ReadString expects a length-prefixed string, the form BinaryWriter.Write(string)
                // produces in Serialize.
                result.LongPlmnName = reader.ReadString();
                result.ShortPlmnName = reader.ReadString();
                // The status is cast from Int32 with no range check, so unknown numbers pass
                // through as undefined enum values.
                result.EpsPlmnStatus = (EpsPlmnStatus)reader.ReadInt32();
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            PlmnIdRat.Serialize(writer);
            writer.Write(RsrpX100);
            writer.Write(LongPlmnName);
            writer.Write(ShortPlmnName);
            writer.Write((Int32)EpsPlmnStatus);
        }

        internal override int SerializeSize()
        {
            // Each name counts as its character Length plus one prefix byte; for example, a
            // 7-character name adds 8.
            return 1 + 1 + PlmnIdRat.SerializeSize() + 4 + LongPlmnName.Length + 1 + ShortPlmnName.Length + 1 + 4; // Major, Minor, PlmnIdRat, RsrpX100, LongPlmnName, ShortPlmnName, EpsPlmnStatus
        }
    }
}
