/*
 * Detects a PCTEL scanner through its API and fills an equipment descriptor with what the device
 * reports. OnDetect first gets a descriptor through the base class's CreateEquipmentDescriptor. It
 * then calls GetDevice on a background runner, pausing between failed tries, and copies revision,
 * identities, a position channel and radio technologies into the descriptor before posting it. The
 * DeviceType field is set by OnCreateChannelDescriptor and read by GetDevice, where it decides
 * whether a simulator or the API device is created.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Domain.Equipment;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.PCTEL.ApiDevices
{
    using NORRIRA.Equipment.PCTEL.Properties;
    public class ApiDetector : AutoDetector
    {
        /// <summary>
        /// Starts as Unknown, and only OnCreateChannelDescriptor changes it, to MX or MXSimulator.
        /// </summary>
        private DeviceType deviceType;
        public ApiDetector(IEnhancedDetectorInformation enhancedDetectorInformation) : base(enhancedDetectorInformation)
        {
            DeviceType = DeviceType.Unknown;
        }
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            EquipmentDescriptor equipmentDescriptor = null;
            Tracer.Write(TraceCategory.Application, TraceEventType.Verbose, Resources.StartingPctelApiDetection, new object[0]);
            var descriptorPort = new Port<EquipmentDescriptor>();
            yield return new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(new DeviceData(deviceInformation, typeof(PctelEquipment)), descriptorPort, CreateEquipmentDescriptor);
            yield return descriptorPort.Receive(result => equipmentDescriptor = result);
            // The cast gives null if the base returned some other descriptor type; detection is
            // then skipped and null is posted to responsePort.
            var descriptor = equipmentDescriptor as PctelEquipmentDescriptor;
            if (descriptor != null)
            {
                IPctelDevice device = null;
                // The lambda ignores its argument and writes its result into the captured local,
                // which the loop checks after each run.
                Action<IPctelDevice> detectDevice = val => device = GetDevice(descriptor);
                // There are up to 10 tries, and a 10 second timer wait follows every failed try,
                // including the last. A device that never appears therefore costs about 100
                // seconds of waiting plus the detection calls.
                for (int attempt = 0; attempt < 10; attempt++)
                {
                    // The empty handler only lets the iterator resume once the runner posts; the
                    // device itself comes from the closure.
                    yield return BackgroundWorkerRunner.RunAsync<IPctelDevice>(detectDevice).Receive(OnDeviceReceived);
                    if (device != null)
                    {
                        break;
                    }
                    var timerPort = new Port<DateTime>();
                    Queue.EnqueueTimer(TimeSpan.FromSeconds(10d), timerPort);
                    yield return timerPort.Receive(OnTimerElapsed);
                }
                if (device == null)
                {
                    Tracer.Write(TraceCategory.Application, TraceEventType.Warning, Resources.NoPctelApiDeviceDetected, new object[0]);
                    // A failed detection still posts the descriptor, marked invalid through this
                    // validation result rather than by throwing.
                    descriptor.Valid.AddResult(new ValidationResult(Resources.FailedToDetectPctelApiDevice, null, string.Empty, string.Empty, null));
                }
                else
                {
                    descriptor.Device = device;
                    descriptor.Revision = device.Revision;
                    descriptor.RecurringIdentity = device.SerialNumber;
                    descriptor.ModelIdentity = device.Identity;
                    // The position channel is added only when the device options report it.
                    if (device.Options.HasPosition)
                    {
                        Tracer.Write(TraceCategory.Application, TraceEventType.Verbose, Resources.PositionOptionDetected, new object[0]);
                        descriptor.AddChannelDescriptor(new PctelPositionChannelDescriptor());
                    }
                    SetSupportedTechnologies(descriptor, device);
                }
            }
            Tracer.Write(TraceCategory.Application, TraceEventType.Verbose, Resources.PctelApiDetectionCompleted, new object[0]);
            responsePort.Post(descriptor);
        }
        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            responsePort.Post(new PctelEquipmentDescriptor());
            yield break;
        }
        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor channelDescriptor = null;
            // Any other channel type posts a null descriptor and leaves DeviceType unchanged.
            if (channelType == Resources.ScanChannelType)
            {
                DeviceType = DeviceType.MX;
                channelDescriptor = new PctelScanChannelDescriptor();
            }
            else if (channelType == Resources.SimulatedScanChannelType)
            {
                DeviceType = DeviceType.MXSimulator;
                channelDescriptor = new PctelScanChannelDescriptor();
            }
            responsePort.Post(channelDescriptor);
            yield break;
        }
        private DeviceType DeviceType
        {
            get
            {
                return deviceType;
            }
            set
            {
                deviceType = value;
            }
        }
        private IPctelDevice GetDevice(EquipmentDescriptor descriptor)
        {
            IPctelDevice result;
            // Unknown and MX both take the API path. The simulator is used only if a simulated
            // scan channel descriptor was created on this instance before this call.
            if (DeviceType != DeviceType.MXSimulator)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Verbose, Resources.NoDeviceTypeDetected, new object[0]);
                result = ApiDevice.Create(descriptor);
            }
            else
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Verbose, Resources.SimulatedDevice, new object[0]);
                result = MXDeviceSimulator.Create();
            }
            return result;
        }
        /// <summary>
        /// Bits are only ORed in, never cleared, and some options share a flag: TdLte adds Lte and
        /// Cdma2000 adds Cdma. For example, HasGsm with HasTdLte gives Gsm | Lte.
        /// </summary>
        private static void SetSupportedTechnologies(EquipmentDescriptor descriptor, IPctelDevice device)
        {
            descriptor.SupportedRadioTechnologies |= (device.Options.HasGsm ? RadioTechnology.Gsm : RadioTechnology.None);
            descriptor.SupportedRadioTechnologies |= (device.Options.HasWcdma ? RadioTechnology.Wcdma : RadioTechnology.None);
            descriptor.SupportedRadioTechnologies |= (device.Options.HasLte ? RadioTechnology.Lte : RadioTechnology.None);
            descriptor.SupportedRadioTechnologies |= (device.Options.HasTdLte ? RadioTechnology.Lte : RadioTechnology.None);
            descriptor.SupportedRadioTechnologies |= (device.Options.HasCdma ? RadioTechnology.Cdma : RadioTechnology.None);
            descriptor.SupportedRadioTechnologies |= (device.Options.HasCdma2000 ? RadioTechnology.Cdma : RadioTechnology.None);
            descriptor.SupportedRadioTechnologies |= (device.Options.HasEvdo ? RadioTechnology.Evdo : RadioTechnology.None);
        }
        /// <summary>
        /// Empty receive targets for the runner and timer ports, because their posted values are
        /// not needed here.
        /// </summary>
        private static void OnDeviceReceived(IPctelDevice device)
        {
        }
        private static void OnTimerElapsed(DateTime time)
        {
        }
    }
}
