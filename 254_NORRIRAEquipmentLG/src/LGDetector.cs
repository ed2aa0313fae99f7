/*
 * Detects a connected device of this family and fills in an equipment descriptor, returning it
 * through the caller's response port. OnDetect first has the base class build the descriptor. It
 * then runs a diagnostic interrogation and an AT-command interrogation, merging their subscriber
 * and hardware details with AT results taking priority, and adds an NDIS channel chosen by vendor
 * id. Last, it looks for an on-device module over ADB. The AT and data port names used by the AT
 * interrogator are recorded earlier by OnUpdateChannelDescriptor as channels are updated, so they
 * must be set before OnDetect's interrogation step reads them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.Interrogators;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.LG
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Temporarily shut off.")]
    public class LGDetector : AutoDetector
    {
        /// <summary>
        /// Used by the diagnostic interrogator and by the on-device channel descriptor to identify
        /// messages.
        /// </summary>
        private readonly IMessageIdentificationManager messageIdentificationManager;
        /// <summary>
        /// Used both to read the Android serial number and to probe for the on-device module.
        /// </summary>
        private readonly IAdbWrapper adbWrapper;
        /// <summary>
        /// Set only by OnUpdateChannelDescriptor for an AtCommand channel; OnDetect prefers it as
        /// the AT interrogation port.
        /// </summary>
        private PortName atPortName;
        /// <summary>
        /// Set only for a Data channel whose connect type is Unknown; OnDetect uses it as the AT
        /// port when no AT port was recorded.
        /// </summary>
        private PortName dataPortName;

        public LGDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation, IAdbWrapper adbWrapper)
            : base(enhancedDetectorInformation)
        {
            this.messageIdentificationManager = messageIdentificationManager;
            this.adbWrapper = adbWrapper;
        }

        protected PortName AtPortName
        {
            get
            {
                return atPortName;
            }

            private set
            {
                atPortName = value;
            }
        }

        protected PortName DataPortName
        {
            get
            {
                return dataPortName;
            }

            private set
            {
                dataPortName = value;
            }
        }

        /// <summary>
        /// Runs as a CCR iterator: each yield waits for a sub-task or port receive before the next
        /// step, and responsePort always gets exactly one post, which is null when discovery
        /// produced nothing.
        /// </summary>
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "Begin LG Auto Detect...");
            EquipmentDescriptor equipmentDescriptor = null;
            Port<EquipmentDescriptor> discoveryPort = new Port<EquipmentDescriptor>();
            // Discovery runs the base CreateEquipmentDescriptor flow with this detector's
            // equipment type, and the result arrives on the local discoveryPort.
            yield return new IterativeTask<AutoDetector.DeviceData, Port<EquipmentDescriptor>>
                                        (
                                        new DeviceData(deviceInformation, GetEquipmentType()),
                                        discoveryPort,
                                        CreateEquipmentDescriptor
                                        );
            yield return discoveryPort.Receive(result => equipmentDescriptor = result);

            // A null descriptor skips all interrogation and is posted as null below.
            if (equipmentDescriptor != null)
            {
                using (DiagnosticInterrogator diagnosticInterrogator = new DiagnosticInterrogator(messageIdentificationManager))
                using (AtInterrogator atInterrogator = new AtInterrogator(string.IsNullOrEmpty(AtPortName) ? DataPortName : AtPortName))
                {
                    LGChannelDescriptor lgChannelDescriptor = GetLgChannelDescriptor(equipmentDescriptor);
                    // Without a diagnostic channel of this type the diagnostic interrogation is
                    // skipped, but its properties are still read below as fallbacks.
                    if (lgChannelDescriptor != null)
                    {
                        yield return new IterativeTask<LGChannelDescriptor>(lgChannelDescriptor, diagnosticInterrogator.Interrogate);
                    }

                    // Port number for NDIS
                    FriendlyName friendlyName = null;
                    var portNumber = GetPortNumber(deviceInformation);
                    // GetPortNumber returns -1 only for one vendor id, and then no NDIS channel
                    // descriptor is added.
                    if (portNumber != -1)
                    {
                        var ndisDescriptor = GetNdisDescriptor(equipmentDescriptor);
                        if (ndisDescriptor != null)
                        {
                            friendlyName = ndisDescriptor.FriendlyName;
                        }

                        // friendlyName stays null when discovery produced no NDIS data channel.
                        equipmentDescriptor.AddChannelDescriptor(new LGChannelDescriptor(friendlyName, portNumber));
                    }

                    // Empty only when neither an AT nor an Unknown-type data port was recorded.
                    if (!string.IsNullOrEmpty(atInterrogator.PortName))
                    {
                        yield return new IterativeTask(atInterrogator.Interrogate);
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "IMEI and IMSI will be collected during the decoding process.");
                    }

                    // Each field takes the AT value when it is non-empty and falls back to the
                    // diagnostic value otherwise.
                    equipmentDescriptor.ANumber = !string.IsNullOrEmpty(atInterrogator.Cnum) ? atInterrogator.Cnum : diagnosticInterrogator.Cnum;
                    equipmentDescriptor.IMSI = !string.IsNullOrEmpty(atInterrogator.IMSI) ? atInterrogator.IMSI : diagnosticInterrogator.IMSI;
                    // Spaces are stripped only from the AT serial number, not from the diagnostic
                    // one.
                    equipmentDescriptor.IMEI = !string.IsNullOrEmpty(atInterrogator.SerialNumber) ? atInterrogator.SerialNumber.Replace(" ", string.Empty) : diagnosticInterrogator.SerialNumber;
                    // With no usable IMEI, the device identity stands in as the recurring
                    // identity.
                    if (equipmentDescriptor.IMEI == "000000000000000" || string.IsNullOrEmpty(equipmentDescriptor.IMEI))
                    {
                        equipmentDescriptor.RecurringIdentity = equipmentDescriptor.DeviceIdentity;
                    }

                    equipmentDescriptor.Revision = !string.IsNullOrEmpty(atInterrogator.Revision) ? atInterrogator.Revision : diagnosticInterrogator.Revision;

                    // The lookup takes the diagnostic revision, not the merged Revision set above.
                    equipmentDescriptor.ModelIdentity = GetModelIdentity(deviceInformation.VendorId, deviceInformation.ProductId, diagnosticInterrogator.Revision, deviceInformation.DeviceId);
                }

                // On-Device
                yield return new IterativeTask<EquipmentDescriptor>(equipmentDescriptor, CheckForOnDevice);

                // Runs after the on-device check so that its channels are added to the final
                // descriptor.
                QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(equipmentDescriptor);
            }

            responsePort.Post(equipmentDescriptor);
            Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "End LG Auto Detect...");
        }
        
        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            // Always supplies a fresh LGDescriptor for the base discovery flow to populate.
            responsePort.Post(new LGDescriptor());
            yield break;
        }

        /// <summary>
        /// Maps a channel type string to a descriptor; the diagnostic test matches by substring,
        /// the others need exact equality, and an unmatched type posts null.
        /// </summary>
        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor equipmentChannelDescriptor = null;
            if (channelType.Contains(Constants.DIAGNOSTIC))
            {
                equipmentChannelDescriptor = new LGChannelDescriptor();
            }
            else if (channelType == Constants.INTELLIGENT_DEVICE)
            {
                equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.Ndis);
                // The intelligent-device case posts an extra descriptor before the common post
                // below, so two results go to responsePort for this type.
                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.IntelligentDevice, ProducerIdentity.LgDataChannel));
            }
            else if (channelType == Constants.AT_COMMAND)
            {
                equipmentChannelDescriptor = new EquipmentChannelDescriptor(ChannelCategory.AtCommand);
            }
            else if (channelType == Constants.USER_TRAFFIC)
            {
                equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.Unknown);
            }

            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }

        /// <summary>
        /// Only records port names for OnDetect; the descriptor itself is passed back unchanged.
        /// </summary>
        protected override IEnumerator<ITask> OnUpdateChannelDescriptor(EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort)
        {
            if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.AtCommand)
            {
                Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "AT Port is {0}", equipmentChannelDescriptor.PortName);
                AtPortName = equipmentChannelDescriptor.PortName;
            }
            else if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.Data)
            {
                // Unknown is the connect type given to user-traffic channels in
                // OnCreateChannelDescriptor, so this captures that channel's port.
                if ((equipmentChannelDescriptor as DataChannelDescriptor) != null && ((DataChannelDescriptor)equipmentChannelDescriptor).NetworkConnectType == NetworkConnectType.Unknown)
                {
                    Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "NDIS Port is {0}.", equipmentChannelDescriptor.PortName);
                    DataPortName = equipmentChannelDescriptor.PortName;
                }
            }

            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }

        /// <summary>
        /// Virtual so a derived detector can use another product list.
        /// </summary>
        protected virtual IdentityRepository.Identity GetModelIdentity(string vendorId, string productId, string revision, string deviceInstancePath)
        {
            return LgProducts.ProductList.Instance.Find(vendorId, productId, revision, deviceInstancePath);
        }

        /// <summary>
        /// Passed into DeviceData at the start of OnDetect; derived detectors can override it to
        /// report another equipment type.
        /// </summary>
        protected virtual Type GetEquipmentType()
        {
            return typeof(LG);
        }

        /// <summary>
        /// Returns the first diagnostic channel that is an LGChannelDescriptor, or null when there
        /// is none.
        /// </summary>
        private static LGChannelDescriptor GetLgChannelDescriptor(EquipmentDescriptor equipmentDescriptor)
        {
            LGChannelDescriptor lgChannelDescriptor;

            IEnumerable<ChannelDescriptor> descriptors = equipmentDescriptor.GetChannelDescriptors(ChannelCategory.Diagnostic).Where(item => item as LGChannelDescriptor != null);
            if (descriptors == null || descriptors.Count() <= 0)
            {
                lgChannelDescriptor = null;
            }
            else
            {
                lgChannelDescriptor = descriptors.First() as LGChannelDescriptor;
            }

            return lgChannelDescriptor;
        }

        /// <summary>
        /// Returns the first Data channel that is a DataChannelDescriptor with Ndis connect type,
        /// or null when none exists.
        /// </summary>
        private DataChannelDescriptor GetNdisDescriptor(EquipmentDescriptor equipmentDescriptor)
        {
            DataChannelDescriptor dataChannelDescriptor = null;

            IEnumerable<ChannelDescriptor> descriptors = equipmentDescriptor.ChannelDescriptors.Where(desc => desc.ChannelCategory == ChannelCategory.Data && (desc as DataChannelDescriptor) != null && ((DataChannelDescriptor)desc).NetworkConnectType == NetworkConnectType.Ndis) as IEnumerable<ChannelDescriptor>;

            if (descriptors != null && descriptors.Count() > 0)
            {
                dataChannelDescriptor = descriptors.First() as DataChannelDescriptor;
            }

            return dataChannelDescriptor;
        }

        /// <summary>
        /// Any vendor id not listed keeps the default of 1040; for example, vendor
        /// "LG_Electronics_Verizon" yields 8080, and the USA Cellular id yields -1.
        /// </summary>
        private static int GetPortNumber(DeviceInformation deviceInformation)
        {
            int portNumber = 1040;
            if (deviceInformation.VendorId == "LG_Electronics")
            {
                portNumber = 1040;
            }
            else if (deviceInformation.VendorId == "LG_Electronics_Verizon")
            {
                portNumber = 8080;
            }
            else if (deviceInformation.VendorId == "LG_Electronics_USA_Cellular")
            {
                portNumber = -1;
            }
            
            return portNumber;
        }

        /// <summary>
        /// Reads the Android serial number through ADB first, because the on-device probe needs it;
        /// with no serial the probe is skipped.
        /// </summary>
        private IEnumerator<ITask> CheckForOnDevice(EquipmentDescriptor equipmentDescriptor)
        {
            OnDeviceAdbChannelDescriptor onDeviceDescriptor = null;
            var onDeviceDetected = false;
            Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "Collecting AndroidSerialNumber");
            yield return new IterativeTask<EquipmentDescriptor>(equipmentDescriptor, descriptor => this.UpdateAndroidSerialNumber(adbWrapper, descriptor));

            if (string.IsNullOrEmpty(equipmentDescriptor.AndroidSerialNumber))
            {
                Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "AndroidSerialNumber is NOT Collected");
            }
            else
            {
                Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "Checking for On-Device AirProbe Module");
                onDeviceDescriptor = new OnDeviceAdbChannelDescriptor(equipmentDescriptor.AndroidSerialNumber, adbWrapper, messageIdentificationManager);
                onDeviceDetected = false;
                // The probe runs on a background worker, and the iterator waits for it to finish
                // before reading onDeviceDetected.
                yield return BackgroundWorkerRunner.RunAsync<EmptyValue>(
                                                empty => { onDeviceDetected = onDeviceDescriptor.UpdateEquipmentDescriptorWithOdm(equipmentDescriptor); }).Receive();

                if (onDeviceDetected)
                {
                    Tracer.Write(
                        TraceCategory.AutoDetector,
                        TraceEventType.Information,
                        "On-Device AirProbe Module Detected for device {0} {1}",
                        onDeviceDescriptor.Vendor,
                        onDeviceDescriptor.Model);
                }
                else
                {
                    Tracer.Write(TraceCategory.AutoDetector, TraceEventType.Information, "On-Device AirProbe Module NOT Detected");
                }
            }
        }
    }
}
