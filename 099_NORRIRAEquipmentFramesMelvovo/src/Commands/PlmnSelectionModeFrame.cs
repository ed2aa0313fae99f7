/*
 * Stores a single PlmnSelectMode value after the base frame fields, encoded as a 4-byte integer.
 * Serialize writes the base part and then the integer. Deserialize reads them back in the same
 * order, taking the mode only when the version is at least 1.0, and SerializeSize accounts for
 * those 4 bytes.
 */
using System;
using System.IO;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary>
    /// Plmn Selection Modes
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class PlmnSelectionModeFrame : MelvovoObjectFrame
    {
        private static readonly Version currentVersion = SerializeVersion.Version_1_0;
        /// <summary>
        /// Gets or sets the PLMN select mode.
        /// </summary>
        /// <value>The PLMN select mode.</value>
        public PlmnSelectMode PlmnSelectMode { get; internal set; }

        /// <summary>
        /// Gets the current version.
        /// </summary>
        /// <value>The current version.</value>
        internal static Version CurrentVersion
        {
            get { return PlmnSelectionModeFrame.currentVersion; }
        }

        #region protected
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // Reads the base fields first, so the next four bytes in input belong to the mode.
            base.Deserialize(input, serializedVersion);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                BinaryReader reader = new BinaryReader(input);
                // BinaryReader reads the Int32 little-endian. The cast does not validate it, so a
                // number with no named PlmnSelectMode member is stored as is.
                Int32 mode = reader.ReadInt32();
                this.PlmnSelectMode = (PlmnSelectMode)mode;
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            // The enum is written through its Int32 value, so the encoding always takes 4 bytes
            // whatever the enum's declared underlying type.
            writer.Write((Int32)PlmnSelectMode);
        }


        protected override Int32 SerializeSize
        {
            get
            {
                // 4 is the byte count of the Int32 written by Serialize.
                return base.SerializeSize + 4;
            }
        }
        #endregion
    }
}
