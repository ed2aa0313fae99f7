/*
 * Carries one PhyRbInfo object after the shared frame data. Serialize writes the base bytes and
 * then the RB information, and Deserialize reads them in the same order. SerializeSize adds
 * PhyRbInfo's own size to the base size so the total matches the written bytes. The RB information
 * is read only from streams of version 1.0 or later; earlier streams leave the property unchanged,
 * which is null for a newly created frame.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary> Represents a PD frame with RB information. </summary>
    [Serializable, CLSCompliant(false)]
    public class PhyRbInfoFrame : MelvovoObjectFrame
    {
        #region Fields

        /// <summary>
        /// Holds version 1.0, assigned by the static constructor and returned by CurrentVersion.
        /// </summary>
        private static Version currentVersion;
        private PhyRbInfo phyRbInfo;

        #endregion Fields

        #region Properties

        /// <summary> The RB information. </summary>
        public PhyRbInfo PhyRbInfo
        {
            get { return this.phyRbInfo; }
            internal set { this.phyRbInfo = value; }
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
            // This check guards against reading past the base data of a pre-1.0 stream, which has
            // no RB bytes.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.PhyRbInfo = PhyRbInfo.Deserialize(reader);
            }
        }

        /// <inheritdoc/>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            this.PhyRbInfo.Serialize(writer);
        }

        /// <inheritdoc/>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + this.PhyRbInfo.SerializeSize();
            }
        }

        static PhyRbInfoFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
        #endregion Methods
    }
}
