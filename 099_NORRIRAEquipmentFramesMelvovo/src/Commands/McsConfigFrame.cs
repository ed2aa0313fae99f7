/*
 * Extends the shared frame data with one MCS configuration object. Serialize writes the base frame
 * data and then the configuration's own bytes, and Deserialize reads them back in the same order.
 * SerializeSize adds the configuration's size to the base size, so the computed size matches what
 * Serialize writes. The configuration is read only when the serialized version is 1.0 or later;
 * otherwise the property keeps its previous value, which is null for a new frame.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary> Represents a PD frame with the MCS configuration. </summary>
    [Serializable, CLSCompliant(false)]
    public class McsConfigFrame : MelvovoObjectFrame
    {
        #region Fields

        /// <summary>
        /// Assigned once, by the static constructor, to version 1.0 and exposed through
        /// CurrentVersion.
        /// </summary>
        private static Version currentVersion;
        private McsConfig mcsConfig;

        #endregion Fields

        #region Properties

        /// <summary> The MCS configuration. </summary>
        public McsConfig McsConfig
        {
            get { return this.mcsConfig; }
            internal set { this.mcsConfig = value; }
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
            // Streams older than 1.0 carry no configuration bytes, so reading is skipped for them.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.McsConfig = McsConfig.Deserialize(reader);
            }
        }

        /// <inheritdoc/>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            this.McsConfig.Serialize(writer);
        }

        /// <inheritdoc/>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + this.McsConfig.SerializeSize();
            }
        }

        static McsConfigFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
        #endregion Methods
    }
}
