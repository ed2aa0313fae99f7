/*
 * Detects a dual-device equipment setup and builds its equipment and channel descriptors for the
 * detection framework, passing results through CCR ports. Detection first runs equipment
 * descriptor creation as a nested iterative task and waits for its result. For the phone
 * verification application it then adds extra channels for each Tvp analysis channel, and it
 * always finishes by appending quality measurement channels. Channel creation maps a channel type
 * string to one or more descriptors. Channel update keeps, alters or drops each descriptor by
 * comparing parent device identities with one stored identity.
 */
namespace NORRIRA.Equipment.MIVOTO
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.Ccr.Core;
    using NORRIRA.Authentication;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.QualityMeasurement;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.MIVOTO.AT;
    using NORRIRA.Equipment.MIVOTO.InteractiveDebug;
    using NORRIRA.Equipment.MIVOTO.PrintServer;
    using NORRIRA.Equipment.MIVOTO.TVP;
    using NORRIRA.Equipment.Pesq;
    using NORRIRA.Equipment.QualityMeasurement.Utils;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;

    public class DualSTEDetector : AutoDetector
    {
        /// <summary>
        /// Channel type names are matched by exact, case-sensitive string equality in
        /// OnCreateChannelDescriptor.
        /// </summary>
        private const string TvpChannelType = "Tvp";
        private const string NdisDataChannelType = "NdisData";
        private const string ATChannelType = "AT";
        private const string RasDataChannelType = "RasData";

        /// <summary>
        /// Parent device identity that OnUpdateChannelDescriptor compares against. Fdl channels are
        /// kept only under it, Tvp channels under it take control of the Fdl channel, AT channels
        /// under it are dropped, and data channels must match it.
        /// </summary>
        private string m_m720parentIdentity;

        public DualSTEDetector(IEnhancedDetectorInformation enhancedDetectorInformation)        
            : base(enhancedDetectorInformation)
        {
        }

        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            EquipmentDescriptor equipmentDescriptor = null;
            Port<EquipmentDescriptor> equipmentDescriptorPort = new Port<EquipmentDescriptor>();

            // Runs CreateEquipmentDescriptor as a child iterator so its result arrives on the
            // local port rather than on responsePort, which lets the descriptor be extended before
            // it is posted.
            yield return new IterativeTask<AutoDetector.DeviceData, Port<EquipmentDescriptor>>(new AutoDetector.DeviceData(deviceInformation, typeof(DualSTE)), equipmentDescriptorPort, new IteratorHandler<AutoDetector.DeviceData, Port<EquipmentDescriptor>>(this.CreateEquipmentDescriptor));

            // Suspends until the child task posts, then captures the result (possibly null) into
            // the local variable.
            yield return equipmentDescriptorPort.Receive(new Handler<EquipmentDescriptor>(delegate(EquipmentDescriptor result) { equipmentDescriptor = result; }));

            if ((NORRIRA.Equipment.EMP.ApplicationInfo.RunningApplication == NORRIRA.Equipment.EMP.ApplicationInfo.NorriraApplication.PhoneVerification) && (equipmentDescriptor != null))
            {
                // Each Tvp analysis channel gets eleven extra descriptors, all sharing its port
                // name so they attach to the same serial connection.
                foreach (ChannelDescriptor descriptor in equipmentDescriptor.GetChannelDescriptors(ChannelCategory.Analyse))
                {
                    TvpChannelDescriptor descriptor2 = descriptor as TvpChannelDescriptor;
                    if (descriptor2 != null)
                    {
                        equipmentDescriptor.AddChannelDescriptor(new AccPrintServerDescriptor { PortName = descriptor2.PortName });
                        equipmentDescriptor.AddChannelDescriptor(new AppPrintServerDescriptor { PortName = descriptor2.PortName });
                        equipmentDescriptor.AddChannelDescriptor(new AccInteractiveDebugDescriptor{ PortName  = descriptor2.PortName});
                        equipmentDescriptor.AddChannelDescriptor(new AppInteractiveDebugDescriptor{ PortName  = descriptor2.PortName});
                        equipmentDescriptor.AddChannelDescriptor(new AccCpuPrintServerDescriptor { PortName = descriptor2.PortName });
                        equipmentDescriptor.AddChannelDescriptor(new LteCpuPrintServerDescriptor { PortName = descriptor2.PortName });
                        equipmentDescriptor.AddChannelDescriptor(new DatCpuPrintServerDescriptor { PortName = descriptor2.PortName });
                        equipmentDescriptor.AddChannelDescriptor(new AccCpuInteractiveDebugDescriptor{ PortName  = descriptor2.PortName});
                        equipmentDescriptor.AddChannelDescriptor(new LteCpuInteractiveDebugDescriptor { PortName = descriptor2.PortName });
                        equipmentDescriptor.AddChannelDescriptor(new DatCpuInteractiveDebugDescriptor { PortName = descriptor2.PortName });
                        equipmentDescriptor.AddChannelDescriptor(new TvpATDescriptor{ PortName  = descriptor2.PortName});
                    }
                }
            }

            // Runs for every detection result, including a null one, before the single post to
            // responsePort.
            NORRIRA.Equipment.QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(equipmentDescriptor);
            responsePort.Post(equipmentDescriptor);
        }

        /// <summary>
        /// Can post several descriptors for one type. The primary descriptor is always posted last,
        /// after any companion ones, and an unrecognised type posts null.
        /// </summary>
        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor equipmentChannelDescriptor = null;

            if (channelType == TvpChannelType)
            {
                // A Tvp channel also produces an audio quality (PESQ) channel and an Fdl channel
                // alongside it.
                responsePort.Post(new PesqChannelDescriptor(ChannelCategory.AudioQuality));
                responsePort.Post(new FdlChannelDescriptor());
                equipmentChannelDescriptor = new TvpChannelDescriptor();
            }
            else if (channelType == NdisDataChannelType)
            {
                equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.Ndis);
                // Both network data types add an IP sniffer channel next to the data channel.
                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.IpSniffer, ProducerIdentity.SonyEricsson));
            }
            else if (channelType == ATChannelType)
            {
                equipmentChannelDescriptor = new ATDescriptor();
            }
            else if (channelType == RasDataChannelType)
            {
                equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.Ras);
                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.IpSniffer, ProducerIdentity.SonyEricsson));
            }

            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }

        protected override IEnumerator<ITask> OnUpdateChannelDescriptor(EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor result = equipmentChannelDescriptor;

            // Fdl and Tvp checks use the descriptor's own parent identity, while the AT and data
            // checks use the parent identity from deviceChannelInformation. Posting null in place
            // of the descriptor rejects it for this device.
            if (equipmentChannelDescriptor is FdlChannelDescriptor)
            {
                if (equipmentChannelDescriptor.ParentDeviceIdentity != m_m720parentIdentity)
                {
                    result = null;
                }
            }
            else if (equipmentChannelDescriptor is TvpChannelDescriptor)
            {
                if (equipmentChannelDescriptor.ParentDeviceIdentity == m_m720parentIdentity)
                {
                    (equipmentChannelDescriptor as TvpChannelDescriptor).ControlsFdlChannel = true;
                }
            }
            else if (equipmentChannelDescriptor is ATDescriptor)
            {
                if (deviceChannelInformation.ParentDeviceIdentity == m_m720parentIdentity)
                {
                    result = null;
                }
            }
            else if (equipmentChannelDescriptor is DataChannelDescriptor)
            {
                if (!IsCorrectDataChannel(deviceChannelInformation.ParentDeviceIdentity, m_m720parentIdentity))
                {
                    result = null;
                }
            }

            responsePort.Post(result);
            yield break;
        }

        /// <summary>
        /// Returns false when either identity is null or empty. Otherwise it returns true on an
        /// exact match, or when actual contains expected's final backslash segment including the
        /// backslash. For example, expected "A\B\C" gives "\C", so actual "X\C\0001" matches, while
        /// an expected value with no backslash needs an exact match.
        /// </summary>
        private static bool IsCorrectDataChannel(string actual, string expected)
        {
            bool result = false;

            if (!String.IsNullOrEmpty(actual) && !String.IsNullOrEmpty(expected))
            {
                if (actual == expected)
                {
                    result = true;
                }
                else
                {
                    int lastIndex = expected.LastIndexOf('\\');
                    if (lastIndex > -1)
                    {
                        // The substring starts at the backslash itself, so a segment only matches
                        // at a path boundary in actual.
                        if (actual.Contains(expected.Substring(lastIndex)))
                        {
                            result = true;
                        }
                    }
                }
            }

            return result;
        }

        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            // Posts a fresh descriptor on every call, so each detection works on its own instance.
            responsePort.Post(new DualSTEDescriptor());
            yield break;
        }

        protected override void OnDispose(bool disposing)
        {
        }

        /// <summary>
        /// Leaves the equipment descriptor untouched and posts nothing to responsePort.
        /// </summary>
        protected override IEnumerator<ITask> OnUpdateEquipmentDescriptor(EquipmentDescriptor equipmentDescriptor, AutoDetector.DeviceData data, Port<EquipmentDescriptor> responsePort)
        {
            yield break;
        }

        /// <summary>
        /// Calls to this method are removed from builds that do not define DEBUG.
        /// </summary>
        [ConditionalAttribute("DEBUG")]
        private static void AssertEvent(bool val)
        {
        }
    }
}
