/*
 * Detects LG devices that expose a Qualcomm diagnostic channel, adding Qualcomm details on top of
 * the generic LG hybrid detection. OnCreateChannelDescriptor forwards the channel descriptors the
 * base produces. For a channel type containing QCDIAG it also records that type in
 * m_qualcommDiagId and posts an AirInterfaceDescriptor. OnDetect runs base detection and copies
 * the recorded id onto the resulting LGQualcommDescriptor, the type OnCreateEquipmentDescriptor
 * supplies. The id is therefore carried over only if a QCDIAG channel was handled before OnDetect
 * copies it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Hybrid.LG.Products;
using NORRIRA.Equipment.Hybrid.LG.Qualcomm.Products;
using NORRIRA.Equipment.Qualcomm;
using ProductList = NORRIRA.Equipment.Hybrid.LG.Qualcomm.Products.ProductList;

namespace NORRIRA.Equipment.Hybrid.LG.Qualcomm
{
    [CLSCompliant(false)] //Justification = "Mix of CLS and non-CLS for IDetector interfaces and these should not be used directly as parameter/return type"
    public class LGQualcommDetector : LGHybridDetector<LGQualcomm>
    {
        #region Member Variables
        /// <summary>
        /// Holds the full channel type of the last QCDIAG channel handled.
        /// OnCreateChannelDescriptor writes it and OnDetect reads it, so it is shared across calls
        /// on this instance.
        /// </summary>
        private string m_qualcommDiagId;
        #endregion

        #region Constructors
        public LGQualcommDetector(
            IMessageIdentificationManager messageIdentificationManager,
            IEnhancedDetectorInformation enhancedDetectorInformation,
            IAdbWrapper adbWrapper
        )
            : base(
                messageIdentificationManager,
                enhancedDetectorInformation,
                adbWrapper
            )
        {
            this.m_qualcommDiagId = string.Empty;
        }
        #endregion

        #region Operation
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            Tracer.Write(TraceCategory.Information, TraceEventType.Flow);
            EquipmentDescriptor lgDescriptor = null;
            // A private port lets the base result be amended before it reaches the caller's
            // responsePort.
            Port<EquipmentDescriptor> lgPort = new Port<EquipmentDescriptor>();

            yield return new IterativeTask<DeviceInformation, Port<EquipmentDescriptor>>(
                deviceInformation, lgPort, base.OnDetect);

            // This is a non-persistent receive, so it takes exactly one descriptor from the base
            // and then stops listening.
            yield return Arbiter.Receive(false, lgPort, lgEquipmentDescriptor =>
            {
                lgDescriptor = lgEquipmentDescriptor;
            });

            // Only the Qualcomm descriptor type carries the diag id. Any other descriptor,
            // including null, is forwarded unchanged.
            if (lgDescriptor is LGQualcommDescriptor)
            {
                (lgDescriptor as LGQualcommDescriptor).QualcommDiagId = m_qualcommDiagId;
            }
            responsePort.Post(lgDescriptor);
            Tracer.Write(TraceCategory.Information, TraceEventType.Flow);
        }

        protected override System.Collections.Generic.IEnumerator<Microsoft.Ccr.Core.ITask> OnCreateEquipmentDescriptor(Microsoft.Ccr.Core.Port<NORRIRA.Equipment.Framework.EquipmentDescriptor> responsePort)
        {
            // Supplies the LG Qualcomm descriptor type that OnDetect later checks for.
            responsePort.Post(new LGQualcommDescriptor());
            yield break;
        }

        protected override System.Collections.Generic.IEnumerator<Microsoft.Ccr.Core.ITask> OnCreateChannelDescriptor(System.String channelType, Microsoft.Ccr.Core.Port<NORRIRA.Equipment.Framework.EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor equipmentChannelDescriptor = null;

            Port<EquipmentChannelDescriptor> equipmentChannelDescriptorPort = new Port<EquipmentChannelDescriptor>();
            yield return new IterativeTask<String, Port<EquipmentChannelDescriptor>>(channelType, equipmentChannelDescriptorPort, base.OnCreateChannelDescriptor);

            // This waits for the first descriptor from the base. The loop below then drains any
            // further ones through Test, which returns null once the port is empty.
            yield return Arbiter.Receive<EquipmentChannelDescriptor>(false, equipmentChannelDescriptorPort, delegate(
                EquipmentChannelDescriptor result) { equipmentChannelDescriptor = result; });

            while (equipmentChannelDescriptor != null)
            {
                responsePort.Post(equipmentChannelDescriptor);
                equipmentChannelDescriptor = (EquipmentChannelDescriptor)equipmentChannelDescriptorPort.Test();
            }

            #region QCDIAG
            // The match is a substring test, so any channel type containing the marker counts, and
            // the whole channel type string is stored as the diag id.
            if (channelType.Contains("QCDIAG"))
            {
                m_qualcommDiagId = channelType;
                equipmentChannelDescriptor = new AirInterfaceDescriptor();
            }
            #endregion

            // After draining, equipmentChannelDescriptor is null unless the QCDIAG branch replaced
            // it. Non-QCDIAG requests therefore end with a null post after the forwarded
            // descriptors.
            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }
        #endregion

        #region Helper
        internal override IProductList ProductList
        {
            // Returns the Qualcomm product list singleton, so every detector of this type works
            // from one shared list.
            get { return (IProductList)global::NORRIRA.Equipment.Hybrid.LG.Qualcomm.Products.ProductList.Instance; }
        }
        #endregion
    }
}
