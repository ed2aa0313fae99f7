/*
 * Carries a PhyStats payload after the base MelvovoObjectFrame data. Serialize and Deserialize
 * both handle the base part first and then hand the payload to PhyStats' own binary methods.
 * SerializeSize adds the payload's size to the base size, so all three follow the same layout.
 */
using System;
using System.IO;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary>
    /// Physical layer usage statistics
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PhyStatsFrame : MelvovoObjectFrame
    {
        private static readonly Version currentVersion = SerializeVersion.Version_1_0;
        /// <summary>
        /// Gets or sets the phy stats.
        /// </summary>
        /// <value>The phy stats.</value>
        public PhyStats PhyStats { get; internal set; }

        /// <summary>
        /// Gets the current version.
        /// </summary>
        /// <value>The current version.</value>
        internal static Version CurrentVersion
        {
            get { return PhyStatsFrame.currentVersion; }
        }

        #region protected
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base fields come first in the stream, so reading them before the payload leaves
            // input at the start of the PhyStats bytes.
            base.Deserialize(input, serializedVersion);
            // The reader is left undisposed, because disposing a BinaryReader also closes input.
            BinaryReader reader = new BinaryReader(input);
            // For a version older than 1.0 nothing more is read, and PhyStats keeps whatever value
            // it already had.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.PhyStats = PhyStats.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            PhyStats.Serialize(writer);
        }


        protected override Int32 SerializeSize
        {
            get
            {
                // Mirrors Serialize: the base bytes plus what PhyStats reports for its own
                // encoding.
                return base.SerializeSize + this.PhyStats.SerializeSize();
            }
        }
        #endregion
    }
}
