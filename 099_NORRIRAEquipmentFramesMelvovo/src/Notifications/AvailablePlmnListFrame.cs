/*
 * Carries an AvailablePlmnList inside a MelvovoObjectFrame. The base frame's part and the list are
 * written and read in the same order, base first. SerializeSize adds the list's size to the base
 * size.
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
    public class AvailablePlmnListFrame : MelvovoObjectFrame
    {
        static AvailablePlmnListFrame()
        {
            // The static constructor sets this before the type is first used.
            currentVersion = SerializeVersion.Version_1_0;
        }

        private static Version currentVersion;

        private AvailablePlmnList availablePlmnList;

        public AvailablePlmnList AvailablePlmnList
        {
            get { return availablePlmnList; }
            internal set { availablePlmnList = value; }
        }



        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            // The reader stays undisposed so that the input stream remains usable for the caller.
            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // This runs only for version 1.0 or later; otherwise AvailablePlmnList keeps its
                // previous value, null on a new frame.
                AvailablePlmnList = AvailablePlmnList.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);


            // AvailablePlmnList must not be null here or this call throws.
            AvailablePlmnList.Serialize(writer);

        }

        protected override int SerializeSize
        {
            get
            {
                int size = base.SerializeSize;
                
                    // Depends on the list, so this getter also needs AvailablePlmnList to be
                    // assigned.
                    size += AvailablePlmnList.SerializeSize();
                

                return size;
            }
        }

    }

}
