/*
 * Pairs a numeric service identifier with a name and writes them as a version-prefixed binary
 * record: major and minor version bytes, a 32-bit identifier, then the name in BinaryWriter's
 * length-prefixed string form. Deserialize mirrors Serialize field for field, so both must keep
 * the same order.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    public class Service : SerializableItem
    {
        System.Version currentVersion;

        uint serviceId;

        string serviceName;

        public Service(uint serviceId, string serviceName)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.ServiceId = serviceId;
            this.ServiceName = serviceName;
        }

        /// <summary>
        /// Service ID
        /// </summary>
        public uint ServiceId
        {
            get
            {
                return this.serviceId;
            }
            internal set
            {
                this.serviceId = value;
            }
        }

        /// <summary>
        /// Service Name
        /// </summary>
        public string ServiceName
        {
            get
            {
                return this.serviceName;
            }

            internal set
            {
                this.serviceName = value;
            }
        }

        #region De-/Serialization
        internal static Service Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();

            Version currentVersion = new Version(major, minor);

            uint serviceId = 0;
            // An older version header yields id 0 and an empty name rather than null.
            string serviceName = string.Empty;
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                serviceId = reader.ReadUInt32();
                serviceName = reader.ReadString();
            }
            return new Service(serviceId, serviceName);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write(this.ServiceId);
            writer.Write(this.ServiceName);
        }

        internal override int SerializeSize()
        {
            // Counts 2 version bytes, 4 for the id, one byte per character and one byte for the
            // length prefix; for the name "Voice" this gives 6 + 5 + 1 = 12. A null ServiceName
            // makes both this and Serialize throw.
            return 6 + this.ServiceName.Length + 1;
        }
        #endregion
    }
}
