/*
 * Carries a list of single-byte EPS bearer ids after the base frame's data, using
 * ObjectFrameSerializationHelper for the list in both directions. Each id is read with ReadByte,
 * written with the byte overload of Write and counted as one byte in SerializeSize, so the three
 * delegates agree on a one-byte layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    [Serializable]
    [CLSCompliant(false)]
    public class EpsBearerIdListFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;
        private ReadOnlyCollection<Byte> epsBearerIds;
        /// <summary>
        /// Gets a list of EPS bearer Ids. The list contains the Ids of activated
        ///  IP bearer contexts for a UE. This list is part of the EMM state info.
        /// </summary>
        public ReadOnlyCollection<Byte> EpsBearerIds
        {
            get { return this.epsBearerIds; }
            internal set { this.epsBearerIds = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }
        
        /// <summary>
        /// Deserializes the object using a specified version.
        /// </summary>
        /// <param name="input">A stream of data to derserializing the object from.</param>
        /// <param name="serializedVersion">The version of the serialized data.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            
            var reader = new BinaryReader(input);
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Data at version 1.0 or later reads the list; older data leaves EpsBearerIds
                // unchanged.
                EpsBearerIds = ObjectFrameSerializationHelper.DeserializeList(reader, (r) => r.ReadByte()).AsReadOnly();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);

            // The item is a byte, so this calls BinaryWriter.Write(byte), which writes exactly one
            // byte; changing the element type would change the size on the wire.
            ObjectFrameSerializationHelper.Serialize(writer, EpsBearerIds, (w, item) => w.Write(item));

        }

        protected override int SerializeSize
        {
            get
            {
                // Each id contributes 1 byte, so three ids add 3 plus whatever the helper counts
                // for the list itself.
                return base.SerializeSize + ObjectFrameSerializationHelper.SerializeSize(EpsBearerIds, item => 1);
            }
        }

        static EpsBearerIdListFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
