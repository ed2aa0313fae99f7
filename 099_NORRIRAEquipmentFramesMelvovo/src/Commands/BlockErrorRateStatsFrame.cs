/*
 * Wraps one BlockErrorRateStats item in a MelvovoObjectFrame so it can be written to and read from
 * a binary stream. Serialize writes the base frame's part and then the item, and Deserialize reads
 * them back in that same order, so the two must stay in step. SerializeSize is the base size plus
 * the item's own size.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    [Serializable]
    [CLSCompliant(false)]
    public class BlockErrorRateStatsFrame : MelvovoObjectFrame
    {
        static BlockErrorRateStatsFrame()
        {
            // The type's version is 1.1, but Deserialize reads the item for any version from 1.0
            // up, so data stamped 1.0 or 1.1 both carry it.
            currentVersion = SerializeVersion.Version_1_1;
        }

        private static Version currentVersion;

        private BlockErrorRateStats blockErrorRateStats;

        public BlockErrorRateStats BlockErrorRateStats
        {
            get { return blockErrorRateStats; }
            internal set { blockErrorRateStats = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            // The reader is not disposed, because disposing a BinaryReader would also close the
            // caller's stream.
            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                BlockErrorRateStats = BlockErrorRateStats.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // BlockErrorRateStats must be set before this runs; if it is null, this call throws a
            // NullReferenceException.
            BlockErrorRateStats.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                int size = base.SerializeSize;
                size += BlockErrorRateStats.SerializeSize();
                return size;
            }
        }
    }
}
