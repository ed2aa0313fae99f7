/*
 * Carries a UserPlmnDescriptionList inside a MelvovoObjectFrame. On write, the base frame's part
 * goes out first and the list follows; on read, the same order is used, so the list starts where
 * the base part ends. SerializeSize adds the list's own size to the base size.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames;

namespace NORRIRA.Equipment.Frames.Melvovo.Notifications
{
    /// <summary>
    /// AVAILABLE_PLMN notification
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class AvailablePlmnFrame : MelvovoObjectFrame
    {
        static AvailablePlmnFrame()
        {
            // The static constructor runs before first use, so CurrentVersion is always 1.0 once
            // the type is touched.
            currentVersion = SerializeVersion.Version_1_0;
        }

        private static Version currentVersion;
        private UserPlmnDescriptionList userPlmnDescriptionList;

        public UserPlmnDescriptionList UserPlmnDescriptionList
        {
            get { return userPlmnDescriptionList; }
            internal set { userPlmnDescriptionList = value; }
        }


        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            // The reader is not disposed, because disposing a BinaryReader would also close the
            // caller's stream.
            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // If the serialized version is below 1.0, this is skipped and the list stays null
                // on a new frame.
                UserPlmnDescriptionList = UserPlmnDescriptionList.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);


            // The list must be assigned first; a null list makes both this call and SerializeSize
            // throw.
            UserPlmnDescriptionList.Serialize(writer);

        }

        protected override int SerializeSize
        {
            get
            {
                int size = base.SerializeSize;
                
                    // The list reports its own byte count, which must agree with what its
                    // Serialize writes.
                    size += UserPlmnDescriptionList.SerializeSize();
                

                return size;
            }
        }

    }
}
