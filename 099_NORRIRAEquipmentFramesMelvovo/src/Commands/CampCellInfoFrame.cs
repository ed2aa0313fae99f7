/*
 * Carries one CampedCellInfo item inside a MelvovoObjectFrame. The item is written after the base
 * frame's part and read back in the same order. SerializeSize adds the item's size to the base
 * size.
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
    public class CampCellInfoFrame : MelvovoObjectFrame
    {
        static CampCellInfoFrame()
        {
            // Set once by the static constructor, which runs before the type is first used.
            currentVersion = SerializeVersion.Version_1_0;
        }

        private static Version currentVersion;

        private CampedCellInfo campedCellInfo;

        public CampedCellInfo CampedCellInfo
        {
            get { return campedCellInfo; }
            internal set { campedCellInfo = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // For example, a version 1.0 stream yields a new CampedCellInfo here, while a
                // lower version leaves the property unset, null on a new frame.
                CampedCellInfo = CampedCellInfo.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            // The writer is not disposed, because that would close the output stream that the
            // caller still owns.
            BinaryWriter writer = new BinaryWriter(output);

            // A null CampedCellInfo makes this line throw, so it must be assigned before
            // serializing.
            CampedCellInfo.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                int size = base.SerializeSize;
                size += CampedCellInfo.SerializeSize();
                return size;
            }
        }
    }
}
