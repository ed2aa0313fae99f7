/*
 * Carries a single Apn string inside a MelvovoObjectFrame. The string follows the base frame's
 * part on both write and read. SerializeSize counts it as its characters plus one prefix byte.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames;

namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    [Serializable]
    [CLSCompliant(false)]
    public class PdnReleasedFrame : MelvovoObjectFrame
    {
        static PdnReleasedFrame()
        {
            // Set once by the static constructor, before the type is first used.
            currentVersion = SerializeVersion.Version_1_0;
        }

        private static Version currentVersion;

        private String apn;

        public String Apn
        {
            get { return apn; }
            internal set { apn = value; }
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
                // ReadString reads the length prefix that BinaryWriter.Write(string) puts before
                // the text, then that many bytes.
                Apn = reader.ReadString();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);
            // A null Apn makes BinaryWriter.Write throw an ArgumentNullException, so Apn must be
            // set before serializing.
            writer.Write(Apn);
        }

        protected override int SerializeSize
        {
            get
            {
                int size = base.SerializeSize;
                

                // For example, an eight-character Apn adds 8 + 1 = 9 bytes.
                size += Apn.Length + 1; // +1 for the length prefix

                return size;
            }
        }


    }
}
