/*
 * Holds a read-only collection of EpsTai entries. It serializes the collection as two version
 * bytes followed by the entries, which ObjectFrameSerializationHelper writes one at a time through
 * each entry's own Serialize. Deserialize reads the same layout with EpsTai.Deserialize for each
 * entry. When the stored version is below 1.0 it returns an empty collection instead of null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [DisplayName("EPS TAI List")]
    [CLSCompliant(false)]
    public partial class EpsTaiList : SerializableItem
    {
        private Version currentVersion;

        private ReadOnlyCollection<EpsTai> epsTais;

        [DisplayName("Number Of TAIs")]
        public byte NumberOfTais => (byte)EpsTais.Count;

        [DisplayName("EPS TAIs")]
        public ReadOnlyCollection<EpsTai> EpsTais
        {
            get => epsTais;
            internal set => epsTais = value;
        }

        internal static EpsTaiList Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);
            // Empty default, used when the stored version is below 1.0.
            ReadOnlyCollection<EpsTai> epsTai = new List<EpsTai>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                // Each entry is read by EpsTai.Deserialize, which reads its own version bytes,
                // nested identity and TAC in turn.
                epsTai = ObjectFrameSerializationHelper.DeserializeList<EpsTai>(reader,
                    binaryReader => EpsTai.Deserialize(binaryReader)).AsReadOnly();
            }

            return new EpsTaiList(epsTai);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize<EpsTai>(writer, EpsTais, (binaryWriter, item) =>
            {
                item.Serialize(binaryWriter);
            });
        }

        internal override int SerializeSize()
        {
            // The 2 covers the version bytes; the helper adds the entries, each 14 bytes with the
            // current EpsTai and EpsPlmnId.
            return 2 + ObjectFrameSerializationHelper.SerializeSize<EpsTai>(EpsTais, item => item.SerializeSize());
        }
    }
}
