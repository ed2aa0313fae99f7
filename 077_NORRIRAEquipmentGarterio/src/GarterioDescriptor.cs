/*
 * Serializable description of one scanner: model identity, device id, module types, connection
 * type, IP address and ports. A static table maps each known model identity to its module types.
 * The full constructor fills every property for a detected scanner, while the empty constructor
 * leaves them all at their defaults. Setters are private, so values cannot be reassigned from
 * outside once constructed.
 */
namespace NORRIRA.Equipment.Garterio
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable]
    internal class GarterioDescriptor : EquipmentDescriptor
    {
        private int deviceId;
        private ConnectionType connectionType;
        private List<ModuleType> moduleTypes;
        private IPAddress iPAddress;
        private int remotePort;
        private int localPort;

        /// <summary>
        /// Runs once before the type is first used and fills the shared table. Its single entry
        /// gives the NT205X model one LTEFDD850 module.
        /// </summary>
        static GarterioDescriptor()
        {
            ModelModuleTable = new Dictionary<Identity, List<ModuleType>>
            {
                { IdentityRepository.Garterio.NT205X, new List<ModuleType> { ModuleType.LTEFDD850 } },
            };
        }

        /// <summary>
        /// Leaves every field at its default: zero id and ports, and null module list and address.
        /// Garterio.OnCreateProviderDescriptor uses this form.
        /// </summary>
        internal GarterioDescriptor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GarterioDescriptor class for a scanner the network detector found.
        /// </summary>
        internal GarterioDescriptor(Identity modelIdentity, int deviceId, List<ModuleType> moduleTypes, ConnectionType connectionType, IPAddress ipAddress, int remotePort, int localPort)
        {
            // ModelIdentity is set on the base descriptor, and the other values go through the
            // private setters into this class's fields.
            this.ModelIdentity = modelIdentity;
            this.DeviceId = deviceId;
            // The list is stored as given, not copied, so later changes made by the caller show
            // through ModuleTypes.
            this.ModuleTypes = moduleTypes;
            this.ConnectionType = connectionType;
            this.IPAddress = ipAddress;
            this.RemotePort = remotePort;
            this.LocalPort = localPort;
        }

        /// <summary>
        /// Readonly fixes only the reference. Its entries are added in the static constructor, and
        /// the table is shared by all instances.
        /// </summary>
        internal static readonly Dictionary<Identity, List<ModuleType>> ModelModuleTable;

        internal int DeviceId
        {
            get
            {
                return this.deviceId;
            }

            private set
            {
                this.deviceId = value;
            }
        }

        internal ConnectionType ConnectionType
        {
            get
            {
                return this.connectionType;
            }

            private set
            {
                this.connectionType = value;
            }
        }

        /// <summary>
        /// Null when the empty constructor was used.
        /// TechnologyConverter.TechnologiesFromModuleTypes treats a null list as meaning all
        /// technologies.
        /// </summary>
        internal List<ModuleType> ModuleTypes
        {
            get
            {
                return this.moduleTypes;
            }

            private set
            {
                this.moduleTypes = value;
            }
        }

        internal IPAddress IPAddress
        {
            get
            {
                return this.iPAddress;
            }

            private set
            {
                this.iPAddress = value;
            }
        }

        internal int RemotePort
        {
            get
            {
                return this.remotePort;
            }

            private set
            {
                this.remotePort = value;
            }
        }

        internal int LocalPort
        {
            get
            {
                return this.localPort;
            }

            private set
            {
                this.localPort = value;
            }
        }
    }
}
