/*
 * Holds one MAC random-access procedure record: a date value and four integer codes for the MAC
 * state before and after, the RA type and the RA cause type. Serialize writes the five values in
 * declaration order after the shared frame data. Deserialize reads them in the same order when the
 * stream is version 1.0 or later. SerializeSize adds a fixed 20 bytes to the base size. The
 * integer codes are kept as raw numbers, with no enum mapping in this class.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    /// <summary>
    /// Represents a PD frame with MAC RA procedure data.
    /// </summary>
    [Serializable, CLSCompliant(false)]
    public class MacRaProcFrame : MelvovoObjectFrame
    {
        #region Fields

        private static Version currentVersion;
        /// <summary>
        /// Unsigned 32-bit value that is read and written unchanged; this class does not interpret
        /// its unit or origin.
        /// </summary>
        private uint date;
        private int macStateBef;
        private int macStateAfter;
        private int raType;
        private int raCauseType;

        #endregion Fields

        #region Properties
        public uint Date
        {
            get { return this.date; }
            internal set { this.date = value; }
        }

        public int MacStateBef
        {
            get { return this.macStateBef; }
            internal set { this.macStateBef = value; }
        }

        public int MacStateAfter
        {
            get { return this.macStateAfter; }
            internal set { this.macStateAfter = value; }
        }

        public int RaType
        {
            get { return this.raType; }
            internal set { this.raType = value; }
        }

        public int RaCauseType
        {
            get { return this.raCauseType; }
            internal set { this.raCauseType = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc/>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);
            // For streams older than 1.0 no record bytes are read, and all five properties keep
            // their current values, which are zero on a new frame.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.Date = reader.ReadUInt32();
                this.MacStateBef = reader.ReadInt32();
                this.MacStateAfter = reader.ReadInt32();
                this.RaType = reader.ReadInt32();
                this.RaCauseType = reader.ReadInt32();
            }
        }

        /// <inheritdoc/>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);
            // The write order must match the read order in Deserialize because the values carry no
            // tags; swapping two writes would silently swap the two properties on read.
            writer.Write(this.Date);
            writer.Write(this.MacStateBef);
            writer.Write(this.MacStateAfter);
            writer.Write(this.RaType);
            writer.Write(this.RaCauseType);
        }

        /// <inheritdoc/>
        protected override int SerializeSize
        {
            get 
            {
                // Each of the five values is a 4-byte uint or int under BinaryWriter, so the
                // payload is 5 × 4 = 20 bytes; if the base reports 16, the result is 36.
                return
                    base.SerializeSize +
                    4 +
                    4 +
                    4 +
                    4 +
                    4;
            }
        }

        static MacRaProcFrame()
        {
            // The static constructor runs before first use of the type, so CurrentVersion already
            // returns 1.0 when it is first read.
            currentVersion = SerializeVersion.Version_1_0;
        }
        #endregion Methods
    }
}
