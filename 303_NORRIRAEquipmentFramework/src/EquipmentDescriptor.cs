using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.IdentityRepository;
using NORRIRA.Core.Container;
using NORRIRA.Core.Trace;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// Contains information regarding a particular equipment type.
    /// </summary>
    [Serializable]
    public class EquipmentDescriptor : ServiceProviderDescriptor
    {
        /// <summary>
        /// Channel types of a detected device's channels (DeviceChannelInformation.ChannelCategory) that the data only
        /// detector (050) makes channels of; written from that caller ("DataChannel" as the Datang detector names it;
        /// "QualityMonitor" is a guess).
        /// </summary>
        public const string DataChannelName = "DataChannel";
        public const string QualityMonitorChannelName = "QualityMonitor";

        #region Constructor
        /// <summary>
        /// Constructor for a descriptor whose equipment type a detector fills in later.
        /// </summary>
        public EquipmentDescriptor()
            : this(null, default(Identity))
        {
        }

        /// <summary>
        /// Constructor for a descriptor of the given equipment type with no server identity (the network card
        /// equipment's caller; it stood nowhere).
        /// </summary>
        public EquipmentDescriptor(Type equipmentType)
            : this(equipmentType, default(Identity))
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public EquipmentDescriptor(Type equipmentType, Identity serverIdentity)
            : base(equipmentType, serverIdentity)
        {
            this.ServiceProviderType = ServiceProviderType.Equipment;
            AddProperties();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The vendor specific device identity, such as WMA_NSI or HARKIM_CMD
        /// </summary>
        public string DeviceIdentity
        {
            get { return this["DeviceIdentity"] as string; }
            set
            {
                this["DeviceIdentity"] = value;
                if (string.IsNullOrEmpty(IMEI))
                {
                    this.RecurringIdentity = value;
                }
            }
        }
        /// <summary>
        /// Parent location item
        /// </summary>
        public string Parent { get { return this["Parent"] as string; } set { this["Parent"] = value; } }

        /// <summary>
        /// Locations available by LocationWare. Comma delimited.
        /// </summary>
        public string LocationPaths
        {
            get { return this["LocationPaths"] as string; }
            set
            {
                this["LocationPaths"] = value;
            }
        }
        /// <summary>
        /// The device IMEI value
        /// </summary>
        public string IMEI
        {
            get { return this["IMEI"] as string; }
            set
            {
                this["IMEI"] = value;
                if (string.IsNullOrEmpty(value) == false)
                {
                    this.RecurringIdentity = value;
                }
            }
        }
        /// <summary>
        /// The device's subscribed number.
        /// Changes with each SIM. Typically ten digit numeric.
        /// Nullable.
        /// </summary>
        public string ANumber
        {
            get { return this["ANumber"] as string; }
            set { this["ANumber"] = value; }
        }
        /// <summary>
        /// Defines the unique identifier of the Android device.
        /// Used when communicating ADB commands with that DUT.
        /// Can also be queried using command below.
        ///
        ///    adb shell getprop ro.serialno
        /// </summary>
        public string AndroidSerialNumber
        {
            get { return this["AndroidSerialNumber"] as string; }
            set { this["AndroidSerialNumber"] = value; }
        }
        /// <summary>
        /// This is similar to build.prop's ro.build.date
        /// </summary>
        public string BuildDate
        {
            get { return this["BuildDate"] as string; }
            set { this["BuildDate"] = value; }
        }
        /// <summary>
        /// This is similar to ro.build.version
        /// This is similar to itsFirmwareVersion - however itsFirmwareVersion
        /// is limited to 10 characters. It truncated some builds.
        /// </summary>
        public string BuildVersion
        {
            get { return this["BuildVersion"] as string; }
            set { this["BuildVersion"] = value; }
        }
        /// <summary>
        /// In C#, this is TestModeIdentification from the CMRecords.TestMode class.
        /// This is similar to build.prop's ro.product.model
        /// ME lender track UE revision interfaces name character  'ERICSSON LBI 104 447 R2A'.
        /// This on the iphone is what the phone.rev setting says.
        /// </summary>
        public string ManufacturerModelName
        {
            get { return this["ManufacturerModelName"] as string; }
            set { this["ManufacturerModelName"] = value; }
        }
        /// <summary>
        /// Get or set the manufacturer revision
        /// </summary>
        public string ManufacturerRevision
        {
            get { return this["ManufacturerRevision"] as string; }
            set { this["ManufacturerRevision"] = value; }
        }
        /// <summary>
        /// In C#, this is TestModeUEModelViewName from the CMRecords.TestMode class.
        /// </summary>
        public string DiagnosticModelName
        {
            get { return this["DiagnosticModelName"] as string; }
            set { this["DiagnosticModelName"] = value; }
        }
        /// <summary>
        /// Get or set the diagnostic revision
        /// </summary>
        public string DiagnosticRevision
        {
            get { return this["DiagnosticRevision"] as string; }
            set { this["DiagnosticRevision"] = value; }
        }
        /// <summary>
        /// On-device supported APKs
        /// </summary>
        public IEnumerable<string> OnDeviceSupportedApk
        {
            get { return (this["OnDeviceSupportedApk"] as String[]).AsEnumerable(); }
            set { this["OnDeviceSupportedApk"] = value.ToArray(); }
        }
        /// <summary>
        /// The radio technologies supported by the equipment
        /// </summary>
        public RadioTechnology SupportedRadioTechnologies
        {
            get { return (RadioTechnology)this["SupportedRadioTechnologies"]; }
            set { this["SupportedRadioTechnologies"] = value; }
        }
        /// <summary>
        /// The available radio technologies of a connected equipment
        /// </summary>
        public RadioTechnology AvailableRadioTechnologies
        {
            get { return (RadioTechnology)this["AvailableRadioTechnologies"]; }
            internal set { this["AvailableRadioTechnologies"] = value; }
        }
        #endregion

        #region Internal Methods
        internal Equipment CreateEquipment(IUnityContainer container)
        {
            if (this.ProviderInstanceType == null) return null;

            var equipment = (Equipment)container.ResolveSafe(this.ProviderInstanceType, new DependencyOverride(typeof(EquipmentDescriptor), this));
            Tracer.WriteIf(equipment == null, TraceCategory.Critical, TraceEventType.Critical,
                "Equipment type ({0}/{1}) with repository id {2} not found in container",
                this.Manufacturer, this.Model, this.DeviceIdentity);
            return equipment;
        }
        #endregion

        #region Private Methods
        private void AddProperties()
        {
            AddProperty("DeviceIdentity", string.Empty);
            AddProperty("Parent", string.Empty);
            AddProperty("LocationPaths", string.Empty);
            AddProperty("IMEI", string.Empty);
            AddProperty("ANumber", string.Empty);
            AddProperty("AndroidSerialNumber", string.Empty);
            AddProperty("BuildDate", string.Empty);
            AddProperty("BuildVersion", string.Empty);
            AddProperty("ManufacturerModelName", string.Empty);
            AddProperty("ManufacturerRevision", string.Empty);
            AddProperty("DiagnosticModelName", string.Empty);
            AddProperty("DiagnosticRevision", string.Empty);
            AddProperty("OnDeviceSupportedApk", new String[] { });
            AddProperty("AvailableRadioTechnologies", RadioTechnology.None);
            AddProperty("SupportedRadioTechnologies", RadioTechnology.None);
        }
        #endregion
    }
}
