/*
 * Adds one RRC data object after the shared frame data. Serialize writes the base bytes followed
 * by the RRC object, and Deserialize reads them in the same sequence. SerializeSize combines the
 * base size with the RRC object's reported size so the total matches the written bytes. The RRC
 * object is read only when the stream version is 1.0 or later; for older versions the property is
 * left untouched, which is null on a new instance.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary> Represents a PD frame with RRC data. </summary>
    [Serializable, CLSCompliant(false)]
    public class RadioResourceControlInfoFrame : MelvovoObjectFrame
    {
        #region Fields

        /// <summary>
        /// Version 1.0, set by the static constructor and exposed through CurrentVersion.
        /// </summary>
        private static Version currentVersion;
        private RadioResourceControlInfo radioResourceControlInfo;

        #endregion Fields

        #region Properties

        /// <summary> The RRC data. </summary>
        public RadioResourceControlInfo RadioResourceControlInfo
        {
            get { return this.radioResourceControlInfo; }
            internal set { this.radioResourceControlInfo = value; }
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

            var reader = new BinaryReader(input);
            // Pre-1.0 streams end after the base data for this frame, so nothing further is read
            // from them.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.RadioResourceControlInfo = RadioResourceControlInfo.Deserialize(reader);
            }
        }

        /// <inheritdoc/>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            // Writes unconditionally, so the output always has the 1.0 layout that the version
            // check in Deserialize expects.
            this.RadioResourceControlInfo.Serialize(writer);
        }

        /// <inheritdoc/>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + this.RadioResourceControlInfo.SerializeSize();
            }
        }

        static RadioResourceControlInfoFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
        #endregion Methods
    }
}
