/*
 * Wraps a single EmmStateInfo in a binary frame. Serialize writes it after the base frame's own
 * data, Deserialize reads it back in the same order, and SerializeSize adds the item's size to the
 * base size.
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
    public class EmmStateInfoFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;

        private EmmStateInfo emmStateInfo;
        /// <summary>
        /// Gets the EMM state information.
        /// </summary>
        public EmmStateInfo EmmStateInfo
        {
            get { return this.emmStateInfo; }
            internal set { this.emmStateInfo = value; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            
            var reader = new BinaryReader(input);

            // There is no version check, so this read happens for every serialized version; any
            // input reaching here must hold EmmStateInfo data right after the base fields.
            this.EmmStateInfo = EmmStateInfo.Deserialize(reader);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            
            var writer = new BinaryWriter(output);
            // EmmStateInfo must be set before serializing, because it is dereferenced here and in
            // SerializeSize without a null check.
            this.EmmStateInfo.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + this.EmmStateInfo.SerializeSize();
            }
        }

        protected internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        static EmmStateInfoFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
