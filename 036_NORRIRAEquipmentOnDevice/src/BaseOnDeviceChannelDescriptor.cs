using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Adb;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Equipment.OnDevice.Interrogators;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.OtherChannels;
using NORRIRA.Equipment.OnDevice.Properties;

namespace NORRIRA.Equipment.OnDevice
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    ///     Handles versioning of device firmware, such as model, vendor, revision, equipment and subscriber identity, and
    ///     supported operation.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public abstract class BaseOnDeviceChannelDescriptor : EquipmentChannelDescriptor
    {
        private const string OdmApkXmlFilename = "ODMApkVersions.xml";
        private const string Odm2ApkXmlFilename = "ODM2ApkVersions.xml";
        private const ushort GeneralServiceId = 0;
        private const ushort PduLinkOperationId = 19;
        private const ushort IpSniffServiceId = 17;
        private const ushort IpSniffOperationId = 17;
        private          Dictionary<ushort, Dictionary<ushort, List<ushort>>> services;
        private          Dictionary<ushort, Dictionary<ushort, Version>> versionsFromDevice;
        private readonly List<ServiceContextVersion> diskVersions;
        private          Dictionary<string, ushort> fileToServiceIdMap;
        private readonly IMessageIdentificationManager messageIdentificationManager;
        private readonly List<string> obsoleteApks;

        protected abstract IDataLink CreateDataLink(IPPort odmPort, IFramer framer, ITracer tracer);

        public virtual bool UpdateEquipmentDescriptorWithOdm(EquipmentDescriptor equipmentDescriptor)
        {
            EquipmentDescriptor = equipmentDescriptor;
            bool result = Interrogate(IpPortSupervisor.DefaultPortOnDevice1, new HdlcFramer());
            if (!result)
            {
                result = Interrogate(IpPortSupervisor.DefaultPortOnDevice2, new PduFramer());
            }

            if (!result)
            {
                return result;
            }

            if (equipmentDescriptor.GetChannelDescriptor(InstanceIdentity) == null)
            {
                equipmentDescriptor.AddChannelDescriptor(this);
                if (HasOperation(IpSniffServiceId, IpSniffOperationId))
                {
                    equipmentDescriptor.AddChannelDescriptor(new OnDeviceIpSniffChannelDescriptor(Contexts(IpSniffServiceId, IpSniffOperationId).Max()));
                }
            }

            if (HasObsoleteOdm())
            {
                equipmentDescriptor.AddExtendedInformation(ExtendedInformation.XmlInformation, Resources.APKVersionObsolete);
            }

            equipmentDescriptor.OnDeviceSupportedApk = SupportedServicesAndVersions;
            GenerateFileToServiceIdMap();
            return result;
        }

        /// <summary>
        ///     Gets the vendor of the device.
        /// </summary>
        public string Vendor { get; private set; }

        /// <summary>
        ///     Gets the device model.
        /// </summary>
        public string Model { get; private set; }

        /// <summary>
        ///     Gets the device revision.
        /// </summary>
        public string Revision { get; private set; }

        /// <summary>
        ///     Gets the equipment identity.
        /// </summary>
        public string EquipmentIdentity { get; private set; }

        /// <summary>
        ///     Gets the subscriber identity.
        /// </summary>
        public string SubscriberIdentity { get; private set; }

        /// <summary>
        ///     Gets a textual list of all APK files and their version.
        /// </summary>
        public IEnumerable<string> SupportedServicesAndVersions
        {
            get
            {
                var apkList = new List<string>(versionsFromDevice.Count);
                apkList.AddRange(
                    versionsFromDevice.SelectMany(
                        service => service.Value,
                        (service, contextAndVersion) =>
                        string.Format(CultureInfo.InvariantCulture, "File: {0} {1}, With : v{2}", (ServiceId)service.Key, (ContextId)contextAndVersion.Key, contextAndVersion.Value)));
                apkList.Sort();
                return apkList.AsEnumerable();
            }
        }

        /// <summary>
        ///     Gets the obsolete APK files.
        /// </summary>
        public IEnumerable<string> ObsoleteApks
        {
            get { return obsoleteApks.AsEnumerable(); }
        }

        /// <summary>
        ///     Checks whether the device supports an operation.
        /// </summary>
        /// <param name="serviceId">
        ///     The service ID of the operation to check.
        /// </param>
        /// <param name="operationId">
        ///     The operation ID of the operation to check.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the device supports the requested operation on the service, otherwise <c>false</c>.
        /// </returns>
        public bool HasOperation(ushort serviceId, ushort operationId)
        {
            bool result = false;

            Dictionary<ushort, List<ushort>> operation;
            if (services.TryGetValue(serviceId, out operation))
            {
                result = operation.ContainsKey(operationId);
            }

            return result;
        }

        /// <summary>
        ///     Gets the contexts of a service and operation.
        /// </summary>
        /// <param name="serviceId">
        ///     The service ID of the operation.
        /// </param>
        /// <param name="operationId">
        ///     The operation ID of the operation.
        /// </param>
        /// <returns>
        ///     A list of all the contexts connected to a specific <see langword="operationId" />.
        /// </returns>
        public IEnumerable<ushort> Contexts(ushort serviceId, ushort operationId)
        {
            Dictionary<ushort, List<ushort>> service;
            if (services.TryGetValue(serviceId, out service))
            {
                List<ushort> operation;
                if (service.TryGetValue(operationId, out operation))
                {
                    foreach (ushort t in operation)
                    {
                        yield return t;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the version of a file from the disk.
        /// </summary>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        /// <returns>
        /// The version of the service from the disk.
        /// </returns>
        public Version GetLocalVersionForFile(string fileName)
        {
            Version result = null;

            int serverMajorVersion = GetServerMajorVersion();
            ushort serviceId;
            if (fileToServiceIdMap.TryGetValue(fileName, out serviceId))
            {
                ServiceContextVersion diskVersion = diskVersions.FirstOrDefault(dv => dv.VersionInformation.Major == serverMajorVersion && dv.ServiceId == serviceId);
                
                // If no version of the service was found with the same major version as the ODM, take the first found regardless of the major version.
                if (null == diskVersion)
                {
                    diskVersion = diskVersions.FirstOrDefault(dv => dv.ServiceId == serviceId);
                }

                if (diskVersion != null)
                {
                    result = diskVersion.VersionInformation;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the version of a file from the installed ODM.
        /// </summary>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        /// <returns>
        /// The version of the service from the installed ODM.
        /// </returns>
        public Version GetInstalledVersionForFile(string fileName)
        {
            Version result = null;

            ushort serviceId;
            if (fileToServiceIdMap.TryGetValue(fileName, out serviceId))
            {
                Dictionary<ushort, Version> contextAndVersion;
                if (versionsFromDevice.TryGetValue(serviceId, out contextAndVersion))
                {
                    ServiceContextVersion diskVersion = diskVersions.FirstOrDefault(dv => dv.ServiceId == serviceId);

                    Version installedVersion;
                    if (diskVersion != null && contextAndVersion.TryGetValue(diskVersion.ContextId, out installedVersion))
                    {
                        result = installedVersion;
                    }
                }
            }

            return result;
        }

        internal IDataLink CreateDataLink(ITracer tracer = null)
        {
            return HasOperation(GeneralServiceId, PduLinkOperationId) ? CreateDataLink(IpPortSupervisor.DefaultPortOnDevice2, new PduFramer(), tracer) : CreateDataLink(IpPortSupervisor.DefaultPortOnDevice1, new HdlcFramer(), tracer);
        }

        protected BaseOnDeviceChannelDescriptor(IMessageIdentificationManager messageIdentificationManager)
            : base(ChannelCategory.Unmodulated, NORRIRA.IdentityRepository.ProducerIdentity.Qualipoc)
        {
            services = new Dictionary<ushort, Dictionary<ushort, List<ushort>>>();
            versionsFromDevice = new Dictionary<ushort, Dictionary<ushort, Version>>();
            diskVersions = new List<ServiceContextVersion>();
            fileToServiceIdMap = new Dictionary<string, ushort>();
            obsoleteApks = new List<string>();
            this.messageIdentificationManager = messageIdentificationManager;
        }

        protected EquipmentDescriptor EquipmentDescriptor { get; private set; }

        /// <summary>
        ///     Interrogates the device for its configuration.
        /// </summary>
        /// <param name="port">
        ///     The port to use when interrogating.
        /// </param>
        /// <param name="framer">
        ///     The framer to use when interrogating.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the interrogation was successful, otherwise <c>false</c>.
        /// </returns>
        private bool Interrogate(IPPort port, IFramer framer)
        {
            bool result = false;

            IDataLink dataLink = CreateDataLink(port, framer, null);
            if (dataLink != null)
            {
                result = Interrogate(dataLink);
                dataLink.Dispose();
            }

            return result;
        }

        private void GenerateFileToServiceIdMap()
        {
            if (diskVersions.Any())
            {
                fileToServiceIdMap = diskVersions.ToDictionary(scv => scv.Name, scv => scv.ServiceId);
            }
            else
            {
                Tracer.Write(
                    TraceCategory.Equipment,
                    TraceEventType.Verbose,
                    "No service to version is available. This may be because of an corrupt XML. File to service id map can not be created.");
            }
        }

        private int GetServerMajorVersion()
        {
            int serverMajorVersion = -1;
            if (versionsFromDevice.Any())
            {
                serverMajorVersion = versionsFromDevice[GeneralServiceId].First().Value.Major;
            }

            return serverMajorVersion;
        }

        /// <summary>
        /// Checks if any ODM on-device is obsolete.
        /// </summary>
        /// <returns>
        /// <c>true</c> if there is an obsolete ODM on-device or the check failed, <c>false</c> otherwise.
        /// </returns>
        private bool HasObsoleteOdm()
        {
            bool badOdm = false;
            try
            {
                if (!versionsFromDevice.Any())
                {
                    return false;
                }

                bool result = false;
                if (GetServerMajorVersion() == 2)
                {
                    string filename = Path.Combine(FileLocator.Instance.Odm2ApkPath, Odm2ApkXmlFilename);
                    result = HasObsoleteOdm(filename);
                }

                string file1 = Path.Combine(FileLocator.Instance.OdmApkPath, OdmApkXmlFilename);
                bool odmResult = HasObsoleteOdm(file1);

                badOdm = result || odmResult;
            }
            catch (ArgumentNullException argNull)
            {
                Tracer.Write(
                    TraceCategory.Equipment,
                    TraceEventType.Error,
                    "Failed verifying if any ODM service is outdated. Possible path missing from xml document.",
                    argNull);
                badOdm = true;
            }

            return badOdm;
        }

        /// <summary>
        /// Checks if any service in the provided file is outdated
        /// </summary>
        /// <param name="file">
        /// The file name.
        /// </param>
        /// <returns>
        /// <c>true</c> if any service in the file is outdated, <c>false</c> otherwise.
        /// </returns>
        private bool HasObsoleteOdm(string file)
        {
            bool result = false;

            if (File.Exists(file))
            {
                var versionParser = new XmlVersionParser();
                List<ServiceContextVersion> apkVersions = versionParser.ParseFile(file);

                foreach (ServiceContextVersion apkVersion in apkVersions)
                {
                    Dictionary<ushort, Version> contextAndVersion;
                    Version versionFromDevice;
                    if (versionsFromDevice.TryGetValue(apkVersion.ServiceId, out contextAndVersion) && contextAndVersion.TryGetValue(apkVersion.ContextId, out versionFromDevice) && versionFromDevice < apkVersion.VersionInformation)
                    {
                        result = true;
                        obsoleteApks.Add(apkVersion.Name);
                    }
                }

                diskVersions.AddRange(apkVersions);
            }

            return result;
        }

        /// <summary>
        ///     Interrogates the device for its configuration.
        /// </summary>
        /// <param name="dataLink">
        ///     The data link to use when performing the interrogation.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the interrogation was successful, otherwise <c>false</c>.
        /// </returns>
        private bool Interrogate(IDataLink dataLink)
        {
            bool result = false;
            using (
                var interrogator =
                    new OnDeviceInterrogator(
                        messageIdentificationManager))
            {
                if (interrogator.Interrogate(dataLink))
                {
                    Vendor = interrogator.Vendor;
                    Model = interrogator.Model;
                    Revision = interrogator.Revision;
                    EquipmentIdentity = interrogator.EquipmentIdentity;
                    SubscriberIdentity = interrogator.SubscriberIdentity;
                    services = interrogator.OperationContext;
                    versionsFromDevice = interrogator.ServiceAndContextVersion;

                    result = true;
                }
            }

            return result;
        }
    }
}
