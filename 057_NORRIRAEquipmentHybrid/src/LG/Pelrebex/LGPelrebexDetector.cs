/*
 * Detects an LG hybrid device through the LG base detector and supplies Pelrebex-specific
 * descriptors and the Pelrebex product list. Each asynchronous step runs as a CCR iterator. Base
 * implementations run as nested iterative tasks that post to a private port. The result is
 * received there, adjusted where needed, and then posted to the caller's response port.
 */
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.Hybrid.LG.Pelrebex.Products;
using NORRIRA.Equipment.Hybrid.LG.Products;
using NORRIRA.Equipment.Pelrebex;
using NORRIRA.Equipment.LG;
using NORRIRA.Equipment.LG.LgProducts;
using NORRIRA.Equipment.LG.Settings;

namespace NORRIRA.Equipment.Hybrid.LG.Pelrebex
{
    public class LGPelrebexDetector : LGHybridDetector<LGPelrebex>
    {
        public LGPelrebexDetector(IMessageIdentificationManager messageIdentificationManager,
            IEnhancedDetectorInformation enhancedDetectorInformation, IAdbWrapper adbWrapper) : base(
            messageIdentificationManager, enhancedDetectorInformation, adbWrapper)
        {
        }

        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation,
            Port<EquipmentDescriptor> responsePort)
        {
            Tracer.Write(LgTraceCategory.HybridLGPelrebexDescriptor, TraceEventType.Verbose,
                "LGPelrebexDetector.OnDetect", new object[0]);
            var descriptor = null as EquipmentDescriptor;
            var iterPort = new Port<EquipmentDescriptor>();
            // Runs the base detection as a child task and waits for it to finish. The descriptor
            // it posts to the local port is then received and forwarded unchanged, between two
            // verbose trace entries.
            yield return new IterativeTask<DeviceInformation, Port<EquipmentDescriptor>>(deviceInformation, iterPort,
                (p, returnPort) => base.OnDetect(p, returnPort));
            yield return iterPort.Receive(m => descriptor = m);
            responsePort.Post(descriptor);
            Tracer.Write(LgTraceCategory.HybridLGPelrebexDescriptor, TraceEventType.Verbose,
                "LGPelrebexDetector.OnDetect done", new object[0]);
        }

        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType,
            Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor equipmentChannelDescriptor = null;
            var iterPort = new Port<EquipmentChannelDescriptor>();
            yield return new IterativeTask<string, Port<EquipmentChannelDescriptor>>(channelType, iterPort,
                (p, returnPort) => base.OnCreateChannelDescriptor(p, returnPort));
            yield return iterPort.Receive(result => equipmentChannelDescriptor = result);

            // The base handles the channel types it knows. Only when it returns null for the
            // "Octoplus" type is a Pelrebex channel descriptor built here. Otherwise the base
            // result is posted as is, including null for other unknown types.
            if (equipmentChannelDescriptor == null && channelType == "Octoplus")
            {
                var descriptor = new PelrebexChannelDescriptor();
                descriptor.AtPortName = AtPortName.Content;
                equipmentChannelDescriptor = descriptor;
            }

            responsePort.Post(equipmentChannelDescriptor);
        }

        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            // Posts a fresh Pelrebex descriptor at once; the yield break only makes this method an
            // iterator.
            var equipmentDescriptor = new LGPelrebexDescriptor();
            responsePort.Post(equipmentDescriptor);
            yield break;
        }

        internal override IProductList ProductList
        {
            // The type name is fully qualified so the property's own name does not hide the
            // Pelrebex product list type; the property returns that type's shared Instance.
            get { return global::NORRIRA.Equipment.Hybrid.LG.Pelrebex.Products.ProductList.Instance; }
        }
    }
}
