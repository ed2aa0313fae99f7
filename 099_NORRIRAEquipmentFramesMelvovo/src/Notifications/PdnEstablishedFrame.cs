/*
 * Carries one PdnConfig item inside a MelvovoObjectFrame; the DisplayName attribute gives the
 * frame a readable label. The item is written after the base frame's part and read back in the
 * same order. SerializeSize adds the item's size to the base size.
 */
using System;
using System.IO;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames;

namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    [Serializable]
    [CLSCompliant(false), DisplayName("PDN Established Frame")]
    public class PdnEstablishedFrame : MelvovoObjectFrame
    {
        static PdnEstablishedFrame()
        {
            // Deserialize checks the incoming version against the same 1.0 constant that is set
            // here.
            currentVersion = SerializeVersion.Version_1_0;
        }

        private static Version currentVersion;

        private PdnConfig pdnConfig;

        public PdnConfig PdnConfig
        {
            get { return pdnConfig; }
            internal set { pdnConfig = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // For example, a version 1.0 stream produces a new PdnConfig here, while an older
                // one leaves the property null on a new frame.
                PdnConfig = PdnConfig.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            // The writer is not disposed, because that would close the output stream the caller
            // owns.
            BinaryWriter writer = new BinaryWriter(output);

            // PdnConfig must be assigned before serializing, or this line throws.
            PdnConfig.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                int size = base.SerializeSize;

                    // The item's own size call must agree with the bytes its Serialize writes.
                    size += PdnConfig.SerializeSize();

                return size;
            }
        }
    }
}
