/*
 * Pairs an EpsPlmnId with an unsigned 16-bit TAC. It is written as two version bytes, then the
 * nested identity block with its own version bytes, then the TAC. Deserialize reads the fields in
 * that same order and returns a (0, 0) identity with TAC 0 when the version is below 1.0.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    [System.ComponentModel.DisplayName("TAI")]
    public class EpsTai : SerializableItem
    {
        private Version currentVersion;

        private EpsPlmnId epsPlmnId;

        private ushort epsTac;
        public EpsTai(EpsPlmnId epsPlmnId, ushort epsTac)
        {
            currentVersion = SerializeVersion.Version_1_0;
            this.EpsPlmnId = epsPlmnId;
            EpsTac = epsTac;
        }

        public EpsPlmnId EpsPlmnId
        {
            get => epsPlmnId;
            internal set => epsPlmnId = value;
        }

        [System.ComponentModel.DisplayName("TAC")]
        public ushort EpsTac
        {
            get => epsTac;
            internal set => epsTac = value;
        }

        internal static EpsTai Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);
            EpsPlmnId plmnId = new EpsPlmnId(0, 0);
            ushort epsTac = 0;

            if (version >= SerializeVersion.Version_1_0)
            {
                // The nested read consumes the identity's own version bytes and values before the
                // TAC, so this order must match Serialize.
                plmnId = Items.EpsPlmnId.Deserialize(reader);
                epsTac = reader.ReadUInt16();
            }

            return new EpsTai(plmnId, epsTac);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            this.EpsPlmnId.Serialize(writer);
            writer.Write(EpsTac);
        }

        internal override int SerializeSize()
        {
            // Own version bytes plus the nested identity plus the 2-byte TAC: 2 + 10 + 2 = 14 with
            // the current EpsPlmnId.
            return 2 + this.EpsPlmnId.SerializeSize() + 2;
        }
    }
}
