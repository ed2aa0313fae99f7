/*
 * Detects Melvovo devices and answers the framework's descriptor requests by posting results to
 * CCR ports. Detection pairs the device information with the Melvovo type in a DeviceData and
 * passes it to the inherited CreateEquipmentDescriptor. Channel descriptors are chosen by matching
 * the channel type string against the three constants. Updates only trace the channel's port and
 * post the descriptor back unchanged.
 */
using System.Collections.Generic;

using Microsoft.Ccr.Core;

using NORRIRA.Core.Trace;

using NORRIRA.DataModel;

using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;

using NORRIRA.Domain.Equipment;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Melvovo
{
    /// <summary>
    /// Detector for Melvovo modem.
    /// </summary>
    public class MelvovoDetector : AutoDetector
    {
        #region Declarations

        /// <summary>
        /// Compared with == in OnCreateChannelDescriptor, which is ordinal and case-sensitive, so a
        /// type differing only in case matches none of them.
        /// </summary>
        public const string ChannelTypeEthernetInterface = "Ndis";
        public const string ChannelTypeDataModem = "Data Modem";
        public const string ChannelTypeAtInterface = "AT";

        #endregion

        #region Constructors...

        public MelvovoDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
        }

        #endregion

        #region Overrided...

        // Written from AutoDetector's helpers (it stood nowhere): the descriptor of the device's channels, for Melvovo.
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            return CreateEquipmentDescriptor(new DeviceData(deviceInformation, typeof(Melvovo)), responsePort);
        }

        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            // A fresh descriptor is posted on each call; as an iterator, the body runs only when
            // the CCR advances the enumerator, not when the method is called.
            responsePort.Post(new MelvovoDescriptor());
            yield break;
        }

        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            // Stays null for any channel type other than the three constants, and that null is
            // what gets posted at the end.
            EquipmentChannelDescriptor channelDescriptor = null;

            if (channelType == ChannelTypeEthernetInterface)
            {
                Tracer.Write(TraceCategory.MELVOVO_MANAGER, TraceEventType.Verbose, "[OnCreateChannelDescriptor] !ChannelTypeEthernetInterface");
                // Both data-like types produce a DataChannelDescriptor; only the
                // NetworkConnectType differs: Ndis for the Ethernet interface, Mobile for the data
                // modem.
                channelDescriptor = new DataChannelDescriptor(NetworkConnectType.Ndis);

                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.Diagnostic, ProducerIdentity.Wimpa));
            }
            else if (channelType == ChannelTypeDataModem)
            {
                Tracer.Write(TraceCategory.MELVOVO_MANAGER, TraceEventType.Verbose, "[OnCreateChannelDescriptor] ChannelTypeDataModem");
                channelDescriptor = new DataChannelDescriptor(NetworkConnectType.Mobile);
                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.Diagnostic, ProducerIdentity.Wimpa));
            }
            else if (channelType == ChannelTypeAtInterface)
            {
                Tracer.Write(TraceCategory.MELVOVO_MANAGER, TraceEventType.Verbose, "[OnCreateChannelDescriptor] ChannelTypeAtInterface");
                // The AT interface is the only type made an EquipmentController channel.
                channelDescriptor = new EquipmentChannelDescriptor(ChannelCategory.EquipmentController);
            }

            // Posted after the branches, so each call posts one descriptor at this point, null
            // included.
            responsePort.Post(channelDescriptor);
            yield break;
        }
        
        protected override IEnumerator<ITask> OnUpdateChannelDescriptor(EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort)
        {
            // Both checks only trace and never modify the descriptor, so categories other than
            // these two pass through silently.
            if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.EquipmentController)
            {
                Tracer.Write(TraceCategory.MELVOVO_MANAGER, TraceEventType.Verbose, "[OnUpdateChannelDescriptor] ChannelCategory.EquipmentController ({0})", equipmentChannelDescriptor.PortName);
            }
            if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.Data)
            {
                Tracer.Write(TraceCategory.MELVOVO_MANAGER, TraceEventType.Verbose, "[OnUpdateChannelDescriptor] ChannelCategory.Diagnostic ({0})", equipmentChannelDescriptor.PortName);
            }
            
            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }

        #endregion
    }
}
