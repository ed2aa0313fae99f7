/*
 * Carries one CellReselectionInfo item inside a MelvovoObjectFrame. The base frame's part is
 * always handled first and the item after it, both when writing and when reading. SerializeSize
 * adds the item's size to the base size.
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
    public class CellReselectionInfoFrame : MelvovoObjectFrame
    {
        static CellReselectionInfoFrame()
        {
            // Deserialize compares the incoming version against the same 1.0 constant that is set
            // here.
            currentVersion = SerializeVersion.Version_1_0;
        }

        private static Version currentVersion;

        private CellReselectionInfo cellReselectionInfo;

        public CellReselectionInfo CellReselectionInfo
        {
            get { return cellReselectionInfo; }
            internal set { cellReselectionInfo = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            // The reader is left undisposed so that the input stream stays open for the caller.
            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The item reads its own bytes starting where base.Deserialize stopped, so the
                // base part must be read first.
                CellReselectionInfo = CellReselectionInfo.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);
            // Needs a non-null CellReselectionInfo; SerializeSize has the same requirement.
            CellReselectionInfo.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                int size = base.SerializeSize;
                // The item supplies its own byte count, which must match what its Serialize
                // writes.
                size += CellReselectionInfo.SerializeSize();
                return size;
            }
        }
    }
}
