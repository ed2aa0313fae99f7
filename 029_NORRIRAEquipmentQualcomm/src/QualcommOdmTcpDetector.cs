/*
 * Looks for an ODM on Qualcomm equipment reached over a network data channel. CheckForOnDevice
 * picks the equipment's ODM-type data channel and resolves the host's default gateway on the
 * Ethernet adapter whose description equals that channel's friendly name. It then passes the
 * gateway address to an OnDeviceTcpChannelDescriptor, which checks for an ODM against the
 * equipment descriptor. Both blocking steps run on background workers while the CCR iterator
 * yields, and each missing prerequisite ends detection with an information trace.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice;

namespace NORRIRA.Equipment.Qualcomm
{
    public class QualcommOdmTcpDetector : QualcommDetector
    {
        #region public Constructors

        public QualcommOdmTcpDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation, IAdbWrapper adbWrapper)
            : base(messageIdentificationManager, enhancedDetectorInformation, adbWrapper)
        {
        }

        #endregion

        #region protected Methods

        /// <summary>
        /// This is a CCR iterator: each yield suspends until the background work posts its result,
        /// so the locals assigned inside the lambdas are set before they are read after resumption.
        /// </summary>
        protected override IEnumerator<ITask> CheckForOnDevice(EquipmentDescriptor equipmentDescriptor)
        {
            var qualcommMdmDescriptor = equipmentDescriptor;
            IPAddress defaultGateway = null;
            // Only the first data channel with NetworkConnectType.Odm is considered. Without one,
            // detection is skipped.
            var ndisDescriptor = qualcommMdmDescriptor.ChannelDescriptors.OfType<DataChannelDescriptor>().FirstOrDefault(d => d.NetworkConnectType == NetworkConnectType.Odm);
            if (ndisDescriptor != null)
            {
                // Enumerating network interfaces is blocking work, so it runs off the dispatcher
                // thread. The lambda stores its result in the captured defaultGateway, which stays
                // null if no gateway is found.
                yield return BackgroundWorkerRunner.RunAsync<EmptyValue>(_ => defaultGateway = GetDefaultGateway(ndisDescriptor.FriendlyName)).Receive(); 
                if(defaultGateway != null)
                {
                    var onDeviceDescriptor = new OnDeviceTcpChannelDescriptor(defaultGateway.ToString(), this.MessageIdentificationManager);
                    bool onDeviceDetected = false;
                    // onDeviceDetected starts false and takes the check's return value once the
                    // background run completes. Vendor and Model are traced only on success.
                    yield return BackgroundWorkerRunner.RunAsync<EmptyValue>(_ => onDeviceDetected = onDeviceDescriptor.UpdateEquipmentDescriptorWithOdm(equipmentDescriptor)).Receive();
                    if (onDeviceDetected)
                    {
                        Tracer.Write(TraceCategory.Device, TraceEventType.Information, "The ODM has been detected. ODM vendor: {0} ODM model: {1}", onDeviceDescriptor.Vendor, onDeviceDescriptor.Model);
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Device, TraceEventType.Information, "The ODM has not been detected");
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Information, "ODM detection is skipped: There is no default gateway.");
                }
            }
            else 
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Information, "ODM detection is skipped: There is no ODM data channel.");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null when no adapter matches, or when the matching adapter has zero gateways or
        /// more than one.
        /// </summary>
        private static IPAddress GetDefaultGateway(FriendlyName friendlyName)
        {
            // Only adapters that are up and of one of the listed Ethernet types are candidates.
            // Other interface types are ignored.
            var wiFiNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces().Where(networkInterface => networkInterface.OperationalStatus == OperationalStatus.Up && 
                  (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet || 
                  networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet3Megabit || 
                  networkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetFx || 
                  networkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT || 
                  networkInterface.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet));
            // Example: a matching adapter with one gateway yields that gateway's address, while a
            // matching adapter with two gateways is skipped entirely. Among the adapters left, the
            // first in enumeration order wins.
            return wiFiNetworkInterfaces.Where(nwi => nwi.Description == friendlyName.Content).Select(nwi => nwi.GetIPProperties().GatewayAddresses).Where(gwa => gwa != null && gwa.Count == 1).Select(gwa => gwa[0].Address).FirstOrDefault();             
        }

        #endregion

    }
}
