/*
 * Two serializable items are built on EpsPlmnId: a read-only list of PLMN identities, and one
 * identity paired with an EpsRat value. Each writes its own two version bytes before its contents.
 * Nested EpsPlmnId entries then write their own version bytes, so the stream holds versioned
 * blocks inside versioned blocks. The list passes each entry through
 * ObjectFrameSerializationHelper with a callback into EpsPlmnId.Serialize or
 * EpsPlmnId.Deserialize. Each SerializeSize adds up the same pieces its Serialize writes.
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
    [DisplayName("EPS PLMN ID List")]
    [CLSCompliant(false)]
    public class EpsPlmnIdList : SerializableItem
    {
        private Version currentVersion;

        private ReadOnlyCollection<EpsPlmnId> plmnIds;
        public EpsPlmnIdList(ReadOnlyCollection<EpsPlmnId> plmnIds)
        {
            currentVersion = SerializeVersion.Version_1_0;
            PlmnIds = plmnIds;
        }

        [DisplayName("Number of PLMN IDs")]
        public byte NumberOfPlmnIds => (byte)PlmnIds.Count;

        [DisplayName("PLMN IDs")]
        public ReadOnlyCollection<EpsPlmnId> PlmnIds
        {
            get => plmnIds;
            internal set => plmnIds = value;
        }

        internal static EpsPlmnIdList Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);
            // Empty default returned when the stored version is below 1.0, so callers get an empty
            // list rather than null.
            ReadOnlyCollection<EpsPlmnId> epsPlmnIds = new List<EpsPlmnId>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                // The helper reads the entries and calls EpsPlmnId.Deserialize for each one, which
                // consumes that entry's own version bytes and two integers.
                epsPlmnIds = ObjectFrameSerializationHelper.DeserializeList<EpsPlmnId>(reader,
                    binaryReader => EpsPlmnId.Deserialize(binaryReader)).AsReadOnly();
            }

            return new EpsPlmnIdList(epsPlmnIds);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize<EpsPlmnId>(writer, PlmnIds, (binaryWriter, item) =>
            {
                item.Serialize(binaryWriter);
            });
        }

        internal override int SerializeSize()
        {
            // The 2 covers this list's version bytes; the helper's result covers the entries, each
            // 10 bytes with the current EpsPlmnId.
            return 2 + ObjectFrameSerializationHelper.SerializeSize<EpsPlmnId>(PlmnIds, item => item.SerializeSize());
        }
    }

    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("EPS PLMN")]
    public class EpsPlmnIdRat : SerializableItem
    {
        private Version currentVersion;

        private EpsPlmnId plmnId;

        private EpsRat rat;
        public EpsPlmnIdRat(EpsPlmnId plmnId, EpsRat rat)
        {
            currentVersion = SerializeVersion.Version_1_0;
            PlmnId = plmnId;
            Rat = rat;
        }

        [DisplayName("EPS PLMN ID")]
        public EpsPlmnId PlmnId
        {
            get => plmnId;
            internal set => plmnId = value;
        }

        [DisplayName("RAT")]
        public EpsRat Rat
        {
            get => rat;
            internal set => rat = value;
        }

        internal static EpsPlmnIdRat Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);
            // Defaults of (0, 0) and EmmRatNone are kept when the stored version is below 1.0.
            var plmnId = new EpsPlmnId(0, 0);
            EpsRat epsRat = EpsRat.EmmRatNone;

            if (version >= SerializeVersion.Version_1_0)
            {
                plmnId = EpsPlmnId.Deserialize(reader);
                // The RAT is read after the nested identity block, so this order must match
                // Serialize. The integer is cast without a check, so values not named in EpsRat
                // pass through unchanged.
                epsRat = (EpsRat)reader.ReadInt32();
            }

            return new EpsPlmnIdRat(plmnId, epsRat);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            PlmnId.Serialize(writer);
            writer.Write((int)Rat);
        }

        internal override int SerializeSize()
        {
            // With the current EpsPlmnId this is 2 + 10 + 4 = 16 bytes.
            return 2 + PlmnId.SerializeSize() + 4;
        }
    }
}
