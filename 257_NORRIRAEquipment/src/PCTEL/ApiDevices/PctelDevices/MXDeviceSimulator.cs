/*
 * Simulated MX device that gets its device information from a ScanDataLinkSimulator instead of the
 * hardware API. Create opens a temporary simulator link on id 0 only to read the information
 * frame, builds the device from it and disposes the link. The constructor then derives options,
 * identity, revision and serial number from the frame, picking the identity from the LTE, WCDMA,
 * GSM and EvDO option flags. The data link factories hand out simulator links, the scan one bound
 * to the frame's device id.
 */
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelOptions;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.IdentityRepository;
using System;
using NORRIRA.Equipment.Frames.LANSARO;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices
{
    [Serializable]
    internal class MXDeviceSimulator : BaseDevice
    {
        #region Public static methods

        /// <summary>
        /// Returns null when the simulator's DeviceInformation is not a DeviceInformationFrame;
        /// exceptions from the link or the constructor are not caught here, but the finally block
        /// still disposes the temporary link.
        /// </summary>
        public static IPctelDevice Create()
        {
            IPctelDevice pctelDevice = null;

            ScanDataLinkSimulator scanDataSimulator = null;
            try
            {
                // Create scan data link to retrieve device information
                scanDataSimulator = new ScanDataLinkSimulator(0);

                DeviceInformationFrame deviceInformation = scanDataSimulator.DeviceInformation as DeviceInformationFrame;
                if (deviceInformation != null)
                {
                    pctelDevice = new MXDeviceSimulator(deviceInformation);
                }
            }
            finally
            {
                if (scanDataSimulator != null)
                {
                    scanDataSimulator.Dispose();
                    scanDataSimulator = null;
                }
            }

            return pctelDevice;
        }

        #endregion Public static methods

        #region Protected constructors/Destructor

        /// <summary>
        /// DeviceInformation must be set before Initialize, which builds the options and reads the
        /// version and serial number from it.
        /// </summary>
        protected MXDeviceSimulator(DeviceInformationFrame deviceInformation)
        {
            DeviceInformation = deviceInformation;
            Initialize();
        }

        #endregion  Protected constructors/Destructor

        #region BaseDevice implementation

        public override PctelIdentifier PctelIdentifier
        {
            get
            {
                // Fixed to MX whatever the option flags, unlike ApiDevice, which takes it from the
                // reported device type.
                return PctelIdentifier.MX;
            }
        }

        public override int DeviceId
        {
            get
            {
                return DeviceInformation.DeviceId;
            }
        }

        public override IScanDataLink CreateScanDataLink()
        {
            // The scan link uses the frame's device id, whereas Create used id 0 only for its
            // temporary link; the position link below takes no id.
            return new ScanDataLinkSimulator(DeviceInformation.DeviceId);
        }

        public override IPositionDataLink CreatePositionDataLink()
        {
            return new PositionDataLinkSimulator();
        }

        public override IExecuterFactory CreateExecuterFactory()
        {
            return new ExecuterFactory();
        }

        #endregion BaseDevice implementation

        #region Private members

        /// <summary>
        /// Device initialization.
        /// </summary>
        private void Initialize()
        {
            // Options is assigned first because GetDeviceIdentity reads the option flags through
            // it.
            Options = new DeviceOptions(DeviceInformation);
            Identity = GetDeviceIdentity();
            Revision = DeviceInformation.SoftwareReleaseVersion.ToString();
            SerialNumber = DeviceInformation.Esn;
        }

        private DeviceInformationFrame DeviceInformation { get; set; }

        /// <summary>
        /// Maps the four option flags to an identity. Five combinations get a dedicated identity:
        /// LTE alone, LTE with EvDO only, LTE with WCDMA and GSM but no EvDO, LTE with WCDMA only,
        /// and WCDMA with GSM without LTE or EvDO; every other combination, including no technology
        /// at all, yields Generic. For example LTE with GSM but neither WCDMA nor EvDO fails all
        /// four LTE tests and returns Generic.
        /// </summary>
        private Identity GetDeviceIdentity()
        {
            // Empty is only a starting value; every branch below assigns an identity, so Empty is
            // not returned.
            Identity devideIdentity = Identity.Empty;

            // Check device type

            if (Options.HasLte)
            {
                // With LTE, EvDO is accepted only when neither WCDMA nor GSM is present; EvDO
                // together with either of them reaches the final else and gives Generic.
                if (!Options.HasWcdma &&
                    !Options.HasGsm &&
                    Options.HasEvdo)
                {
                    // Multi-generation: LTE + EvDO
                    devideIdentity = NORRIRA.IdentityRepository.PCTEL.MXLteEvdo;
                }
                else if (!Options.HasWcdma &&
                    !Options.HasGsm &&
                    !Options.HasEvdo)
                {
                    // Single-generation: LTE
                    devideIdentity = NORRIRA.IdentityRepository.PCTEL.MXLte;
                }
                else if (Options.HasWcdma &&
                    Options.HasGsm &&
                    !Options.HasEvdo)
                {
                    // Multi-generation: LTE + W + G
                    devideIdentity = NORRIRA.IdentityRepository.PCTEL.MXLteWcdmaGsm;
                }
                else if (Options.HasWcdma &&
                    !Options.HasGsm &&
                    !Options.HasEvdo)
                {
                    // Multi-generation: LTE + W
                    devideIdentity = NORRIRA.IdentityRepository.PCTEL.MXLteWcdma;
                }
                else
                {
                    // Multi-generation: LTE + X ([W|G[+ EvDO])
                    devideIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
                }
            }
            else
            {
                // Without LTE, only WCDMA plus GSM without EvDO maps to an MX identity; the
                // remaining branches are kept apart by technology but each ends in Generic.
                if (Options.HasWcdma && Options.HasGsm)
                {
                    if (!Options.HasEvdo)
                    {
                        // Multi-generation: W + G
                        devideIdentity = NORRIRA.IdentityRepository.PCTEL.MXWcdmaGsm;
                    }
                    else
                    {
                        // Multi-generation: W + G + EvDO

                        // Unsupported API
                        devideIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
                    }
                }
                else if (Options.HasWcdma)
                {
                    if (!Options.HasEvdo)
                    {
                        // Single-generation: W
                        devideIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
                    }
                    else
                    {
                        // Multi-generation: W + EvDO

                        // Unsupported API
                        devideIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
                    }
                }
                else if (Options.HasGsm)
                {
                    if (!Options.HasEvdo)
                    {
                        // Single-generation: G
                        devideIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
                    }
                    else
                    {
                        // Multi-generation: G + EvDO

                        // Unsupported API
                        devideIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
                    }
                }
                else
                {
                    if (!Options.HasEvdo)
                    {
                        // Single-generation: None

                        // Unsupported configuration
                        devideIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
                    }
                    else
                    {
                        // Multi-generation: EvDO

                        // Unsupported API
                        devideIdentity = NORRIRA.IdentityRepository.PCTEL.Generic;
                    }
                }
            }

            return devideIdentity;
        }

        #endregion Private members
    }
}
