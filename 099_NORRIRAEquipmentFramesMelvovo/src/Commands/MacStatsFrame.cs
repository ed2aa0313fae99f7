/*
 * Carries one MacStatistics value after the base frame's data in both directions, and
 * SerializeSize adds the statistics' size to the base size. The only version rule is that the
 * statistics are read for version 1.0 and later.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    [Serializable]
    [CLSCompliant(false)]
    public class MacStatsFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;

        /// <summary>
        /// Null until deserialized or set internally, and it must be set before Serialize or
        /// SerializeSize is used.
        /// </summary>
        private MacStatistics macStatistics;
        public MacStatistics MacStatistics
        {
            get { return this.macStatistics; }
            internal set { this.macStatistics = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        /// <summary>
        /// Deserializes the object using a specified version.
        /// </summary>
        /// <param name="input">A stream of data to derserializing the object from.</param>
        /// <param name="serializedVersion">The version of the serialized data.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // The reader is created only when there is something to read. Below 1.0 the stream
            // position stays where the base left it, and MacStatistics is unchanged.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                var reader = new BinaryReader(input);
                this.MacStatistics = MacStatistics.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serializes the object using the latest version.
        /// </summary>
        /// <param name="output">The destination stream for serialized data.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            MacStatistics.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + MacStatistics.SerializeSize();
            }
        }
        
        /// <summary>
        /// The type initializer runs before CurrentVersion is first read, so that property never
        /// returns null.
        /// </summary>
        static MacStatsFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
