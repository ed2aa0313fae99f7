/*
 * Builds a device object for real PCTEL hardware reached through the shared PctelApiWrapper
 * instance. Create turns a descriptor into a device id, asks the wrapper for that device's
 * information frame and hands the frame to the constructor. The constructor fills in options,
 * identity, identifier, revision and serial number according to the reported device type. The scan
 * and position data links are built from the frame's device id. Disposal releases the device in
 * the wrapper before dropping the stored frame.
 */
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelOptions;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PctelApi;
using NORRIRA.IdentityRepository;
using System;
using NORRIRA.Equipment.Frames.LANSARO;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices
{
    [Serializable]
    internal class ApiDevice : BaseDevice
    {
        #region Public static methods

        /// <summary>
        /// Returns null when the wrapper does not yield a DeviceInformationFrame, or when the
        /// device type is neither MX nor IBFlex, because the constructor's ArgumentException is
        /// caught and swallowed here; callers must check for null.
        /// </summary>
        public static IPctelDevice Create(EquipmentDescriptor descriptor)
        {
            IPctelDevice pctelDevice = null;

            // The descriptor contains the PCTEL device id
            string deviceId = descriptor.DeviceIdentity.Substring(descriptor.DeviceIdentity.LastIndexOf(@"/", StringComparison.Ordinal) + 1);

            // deviceId is the text after the last slash of DeviceIdentity, so "a/b/12" gives "12";
            // with no slash LastIndexOf returns -1, the start index becomes 0 and the whole
            // identity is used.
            DeviceInformationFrame deviceInformation = PctelApiWrapper.Instance.GetDeviceInfo(deviceId) as DeviceInformationFrame;
            if (deviceInformation != null)
            {
                try
                {
                    pctelDevice = new ApiDevice(deviceInformation);
                }
                catch (ArgumentException)
                {
                }
            }

            return pctelDevice;
        }

        #endregion Public static methods

        #region Protected constructors/Destructor

        protected ApiDevice(DeviceInformationFrame deviceInformation)
        {
            this.deviceInformation = deviceInformation;
            // Initialize reads the deviceInformation field rather than only its argument, so the
            // field has to be assigned first.
            Initialize(deviceInformation.DeviceType);
        }

        #endregion  Protected constructors/Destructor

        #region BaseDevice implementation

        public override PctelIdentifier PctelIdentifier
        {
            get
            {
                return pctelIdentifier;
            }
        }

        public override int DeviceId
        {
            get
            {
                return deviceInformation.DeviceId;
            }
        }

        /// <summary>
        /// Performs cleanup.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            // Dispose the underlying device
            PctelApiWrapper.Instance.DisposeDevice(DeviceId);

            // DisposeDevice runs on both the Dispose and the finalizer path and reads DeviceId
            // through deviceInformation, so it has to come before the field is cleared here.
            if (disposing)
            {
                deviceInformation = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Both data link factories read deviceInformation, which OnDispose clears, so they are
        /// meant to be called before disposal.
        /// </summary>
        public override IScanDataLink CreateScanDataLink()
        {
            return new ScanDataLink(deviceInformation.DeviceId);
        }

        public override IPositionDataLink CreatePositionDataLink()
        {
            return new PositionDataLink(deviceInformation.DeviceId);
        }

        public override IExecuterFactory CreateExecuterFactory()
        {
            return new ExecuterFactory();
        }

        #endregion BaseDevice implementation

        #region Private members

        private DeviceInformationFrame deviceInformation;
        private PctelIdentifier pctelIdentifier;

        /// <summary>
        /// Device initialization.
        /// </summary>
        /// <param name="deviceType">The deviceType</param>
        private void Initialize(DeviceType deviceType)
        {
            Options = new DeviceOptions(deviceInformation);

            // Only MX and IBFlex are accepted; any other type is traced and throws, which Create
            // turns into a null result, so Revision and SerialNumber are set only for supported
            // types.
            switch (deviceType)
            {
                // Unsupported PCTEL device error
                default:
                    Tracer.Write(TraceCategory.PCTEL, TraceEventType.Error, "PCTEL: Unsupported device {0} !", deviceType.ToString());
                    throw new ArgumentException("Unsupported PCTEL device !!!");

                case DeviceType.MX:
                    Identity = NORRIRA.IdentityRepository.PCTEL.MXShared;
                    pctelIdentifier = PctelIdentifier.MX;
                    break;

                case DeviceType.IBFlex:
                    Identity = NORRIRA.IdentityRepository.PCTEL.IBFlex;
                    pctelIdentifier = PctelIdentifier.IBFlex;
                    break;
            }

            Revision = deviceInformation.SoftwareReleaseVersion.ToString();
            SerialNumber = deviceInformation.Esn;
        }

        #endregion Private members
    }
}
