/*
 * Wraps one EpsBearerInfo after the base frame's data. Serialize writes it after the base,
 * Deserialize reads it after the base, and SerializeSize adds its size to the base size.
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
    public class EpsBearerInfoFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;

        private EpsBearerInfo epsBearerInfo;
        /// <summary>
        /// Gets the information about the EPS bearer identity.
        /// </summary>
        public EpsBearerInfo EpsBearerInfo
        {
            get { return this.epsBearerInfo; }
            internal set { epsBearerInfo = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input);
            // This is read for every serialized version with no version check, so the stream must
            // hold EpsBearerInfo data right after the base fields.
            this.EpsBearerInfo = EpsBearerInfo.Deserialize(reader);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            // EpsBearerInfo must be assigned first; a null value fails here and in SerializeSize.
            this.EpsBearerInfo.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + this.EpsBearerInfo.SerializeSize();
            }
        }

        static EpsBearerInfoFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
