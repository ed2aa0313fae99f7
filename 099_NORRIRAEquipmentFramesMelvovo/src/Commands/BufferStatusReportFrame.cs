/*
 * Wraps one BufferStatusReport item in a MelvovoObjectFrame for binary transfer. The base frame's
 * part comes first and the report follows, on both write and read. SerializeSize adds the report's
 * own size to the base size.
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
    public class BufferStatusReportFrame : MelvovoObjectFrame
    {
        static BufferStatusReportFrame()
        {
            // The static constructor runs once, before the type is first used, so CurrentVersion
            // is already 1.0 when any frame is built.
            currentVersion = SerializeVersion.Version_1_0;
        }

        private static Version currentVersion;

        private BufferStatusReport bufferStatusReport;

        public BufferStatusReport BufferStatusReport
        {
            get { return bufferStatusReport; }
            internal set { bufferStatusReport = value; }
        }


        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            // If the serialized version is below 1.0, nothing is read and BufferStatusReport keeps
            // its current value, which is null on a new frame.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                BufferStatusReport = BufferStatusReport.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // Writing uses the same order as reading: base part first, then the report.
            BufferStatusReport.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                int size = base.SerializeSize;

                // This calls into the report, so this getter also needs BufferStatusReport to be
                // non-null.
                size += BufferStatusReport.SerializeSize();

                return size;
            }
        }
    }
}
