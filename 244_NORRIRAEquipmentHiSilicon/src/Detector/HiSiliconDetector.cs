/*
 * Detects a HiSilicon device over a serial port and builds its equipment and channel descriptors,
 * in the CCR iterator style where each yield waits on a port. OnDetect opens the port, sets the AT
 * handler to vendor-specific mode and waits for the handler's descriptor. It then runs three AT
 * commands in a fixed order, reading each result from one shared string port before the next
 * command starts. OnCreateChannelDescriptor picks a channel descriptor by case-insensitive tag.
 * OnUpdateChannelDescriptor records the AT and NDIS data port names in instance fields, then
 * echoes the descriptor back.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.AT;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.HiSilicon.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.IdentityRepository;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.HiSilicon.Detector
{             
    /// <summary>
    /// Subclasses AutoDetector by overriding its OnDetect hook and its descriptor-creation and
    /// update hooks.
    /// </summary>
    public class HiSiliconDetector : AutoDetector
    {
        /// <summary>
        /// Set from the AT channel's PortName in OnUpdateChannelDescriptor; it stays empty until
        /// then.
        /// </summary>
        private string atPortName;
        /// <summary>
        /// Set only when a Data channel reports NetworkConnectType.Ndis.
        /// </summary>
        private string dataPortName;

        public HiSiliconDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            atPortName = string.Empty;
            dataPortName = string.Empty;
        }

        protected override IEnumerator<ITask> OnDetect(
            DeviceInformation deviceInformation,
            Port<EquipmentDescriptor> responsePort)
        {
            HiSiliconDescriptor equipmentDescriptor = null;
            // The handler posts its equipment descriptor to this port, and OnDetect waits for it
            // before sending any command.
            Port<EquipmentDescriptor> p = new Port<EquipmentDescriptor>();
            HiSiliconAtHandler handler = new HiSiliconAtHandler(p);
            SerialPortLayer portLayer = new SerialPortLayer();

            // One port is shared by all three commands; each reply is received before the next
            // Execute, so the results cannot be mixed up.
            Port<string> detectHiSilicon = new Port<string>();
            // The mode is set before the serial port is opened and before any command runs.
            handler.SetMode((ushort)AtModeType.VendorSpecificMode);

            // If opening fails, the iterator ends without posting anything to responsePort.
            bool open = portLayer.Open();
            if (!open)
            {
                yield break;
            }

            yield return Arbiter.Receive(false, p, result =>
            {
                equipmentDescriptor = result as HiSiliconDescriptor;
            });

            bool executed = false;
            // The exception branch leaves executed false, so a thrown error and a reported failure
            // both stop detection and dispose the port.
            yield return Arbiter.Choice(
                    handler.Execute(new HiSiliconMessenger(detectHiSilicon)),
                    delegate(bool success)
                    {
                        executed = success;
                    },
                    delegate(Exception ex) { });
            if (!executed)
            {
                portLayer.Dispose();
                yield break;
            }

            // The first reply is stored as the descriptor's Revision; a result that is not a
            // string becomes null through the as cast.
            yield return Arbiter.Receive(false, detectHiSilicon, result =>
            {
                equipmentDescriptor.Revision = result as string;

            });

            string serialNumber = string.Empty;
            string model = string.Empty;

            executed = false;
            yield return Arbiter.Choice(
                    handler.Execute(new HiSiliconQuerySn(detectHiSilicon)),
                    delegate(bool success)
                    {
                        executed = success;
                    },
                    delegate(Exception ex) { });
            if (!executed)
            {
                portLayer.Dispose();
                yield break;
            }

            yield return Arbiter.Receive(false, detectHiSilicon, result =>
            {
                serialNumber = result as string;
            });

            executed = false;
            yield return Arbiter.Choice(
                    handler.Execute(new HiSiliconQueryModel(detectHiSilicon)),
                    delegate(bool success)
                    {
                        executed = success;
                    },
                    delegate(Exception ex) { });
            if (!executed)
            {
                portLayer.Dispose();
                yield break;
            }

            yield return Arbiter.Receive(false, detectHiSilicon, result =>
            {
                model = result as string;
            });

            // The outcome of disposing is ignored; the descriptor is posted either way.
            yield return Arbiter.Choice(portLayer.Dispose(),
                delegate(bool success)
                {
                }, delegate(Exception exception)
                {
                }
            );
            // This line is reached only when all three commands succeeded, so responsePort gets a
            // value only on full success.
            responsePort.Post(equipmentDescriptor);
        }

        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            responsePort.Post(new HiSiliconDescriptor());
            yield break;
        }

        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor equipmentChannelDescriptor = null;

            // Tags are compared ordinally, ignoring case.
            if (channelType.Equals(ChannelDescriptor.PesqTag, System.StringComparison.OrdinalIgnoreCase))
            {
                equipmentChannelDescriptor = new EquipmentChannelDescriptor(ChannelCategory.Quality, ProducerIdentity.Hisilicon);
                responsePort.Post(new PesqChannelDescriptor(ChannelCategory.Pesq));
            }
            else if (channelType.Equals(ChannelDescriptor.DataTag, System.StringComparison.OrdinalIgnoreCase))
            {
                equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.WwanHiSilicon);
                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.Unknown, ProducerIdentity.Unknown));
            }
            else if (channelType.Equals(ChannelDescriptor.AtTag, System.StringComparison.OrdinalIgnoreCase))
            {
                equipmentChannelDescriptor = new EquipmentChannelDescriptor(ChannelCategory.At, ProducerIdentity.Hisilicon);
            }
            // When channelType matches no tag, equipmentChannelDescriptor is still null and null
            // is posted.
            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }

        protected override IEnumerator<ITask> OnUpdateChannelDescriptor(
            EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort)
        {
            // Quality channels are only traced; only AT channels and NDIS data channels change
            // instance state.
            if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.At)
            {
                atPortName = (string)equipmentChannelDescriptor.PortName;
                Tracer.Write(TraceCategory.Equipment, TraceEventType.WorkerThread, "OnUpdateChannelDescriptor._atPortName={0}", equipmentChannelDescriptor.PortName);
            }
            else if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.Quality)  //PESQ, Quality
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.WorkerThread, "OnUpdateChannelDescriptor._pesqPortName={0}", equipmentChannelDescriptor.PortName);
            }
            else if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.Data)
            {
                // A Data-category descriptor must be a DataChannelDescriptor here, or the cast
                // throws InvalidCastException.
                if (((DataChannelDescriptor)equipmentChannelDescriptor).NetworkConnectType == NetworkConnectType.Ndis)
                {
                    dataPortName = (string)equipmentChannelDescriptor.PortName;
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.WorkerThread, "OnUpdateChannelDescriptor._dataPortName={0}", equipmentChannelDescriptor.PortName);
                }
            }
            // The incoming descriptor is returned unchanged in every branch.
            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }
    }
}
