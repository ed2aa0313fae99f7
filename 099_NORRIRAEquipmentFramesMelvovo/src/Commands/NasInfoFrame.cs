/*
 * Adds a single NAS information object after the shared frame data. Serialize writes the base data
 * and then the NAS bytes, and Deserialize reads them back in that same order. SerializeSize
 * returns the base size plus the NasInfo size, so it stays equal to what Serialize writes. Reading
 * the NAS part depends on the serialized version being at least 1.0; for older streams the
 * property is left as it was, which is null on a fresh frame.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary> Represents a PD frame with the NAS information. </summary>
    [Serializable, CLSCompliant(false)]
    public class NasInfoFrame : MelvovoObjectFrame
    {
        #region Fields

        /// <summary>
        /// Set to version 1.0 by the static constructor and read through CurrentVersion.
        /// </summary>
        private static Version currentVersion;
        private NasInfo nasInfo;

        #endregion Fields

        #region Properties

        /// <summary> The NAS information. </summary>
        public NasInfo NasInfo
        {
            get { return this.nasInfo; }
            internal set { this.nasInfo = value; }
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
            // Older versions have no NAS bytes after the base data, so nothing more is consumed.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.NasInfo = NasInfo.Deserialize(reader);
            }
        }

        /// <inheritdoc/>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            this.NasInfo.Serialize(writer);
        }

        /// <inheritdoc/>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + this.NasInfo.SerializeSize();
            }
        }

        static NasInfoFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
        #endregion Methods
    }
}
