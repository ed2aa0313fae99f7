/*
 * Detects a Rendalor scanner on the USB port as a CCR iterator. OnDetect first runs the base
 * CreateEquipmentDescriptor task and waits for the descriptor it posts. If one arrives, OnDetect
 * opens a USB controller and sends three queries in a fixed order on one shared response port. The
 * replies are merged into the descriptor's identity and revision, and the third sets
 * DemodulationFunction. The descriptor, or null, is then posted to the caller's port.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using Microsoft.Ccr.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.DeviceDetection;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Rendalor.Controller;
using NORRIRA.Equipment.Rendalor.Messages;
using NORRIRA.Equipment.Rendalor.Messages.Common;
using NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Rendalor.Detectors
{
    /// <summary>
    /// This class is an auto-detector for Rendalor devices
    ///</summary>
    public class RendalorAutoDetector : AutoDetector
    {
        /// <summary>
        /// Created anew on each detection that gets a descriptor, then opened and closed inside
        /// OnDetect.
        /// </summary>
        private IController m_controller;

        /// <summary>
        /// Set only by the demodulation query's reply; if that reply has another type, the previous
        /// value is kept.
        /// </summary>
        public bool DemodulationFunction
        {
            get { return m_demodulationFunction; }
            set { m_demodulationFunction = value; }
        }

        private bool m_demodulationFunction = false;
        public RendalorAutoDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {

        }

        /// <summary>
        /// this method tries to detect if an Rendalor scanner is attached to NORRIRA
        /// </summary>
        /// <param name="deviceInformation">device information for NORRIRA </param>
        /// <param name="responsePort">contains Logical Device Descriptor</param>
        /// <returns>enumerator to complete the iteration operation</returns>
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            Handler<RendalorResponseBase> measurementIdQueryHandler = null;
            Handler<RendalorResponseBase> equipmentIdHandler = null;
            Handler<RendalorResponseBase> demodulationHandler = null;

            // Receives the single descriptor posted by the creation task.
            Port<EquipmentDescriptor> creatDescriptorPort = new Port<EquipmentDescriptor>();
            EquipmentDescriptor descriptor = null;

            // Holds the measurement-ID reply until the equipment-ID handler folds its serial and
            // firmware into the real descriptor; it is never posted itself.
            EquipmentDescriptor measurementDescriptor;
            measurementDescriptor = new EquipmentDescriptor();

            PortName portName = new PortName(DeviceManagementConsts.USBPort);
            Port<RendalorResponseBase> responsesPort = new Port<RendalorResponseBase>();
            // Two seconds, passed to each of the three queries.
            TimeSpan commandTimeout = new TimeSpan(0, 0, 2);

            // Yielding the nested iterator suspends OnDetect until creation finishes, so the
            // receive below can find its result.
            yield return new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(new DeviceData(deviceInformation, typeof(Rendalor)), creatDescriptorPort, CreateEquipmentDescriptor);

            // A non-persistent receive takes exactly one message, so descriptor is assigned once.
            yield return Arbiter.Receive(false, creatDescriptorPort, delegate(EquipmentDescriptor result)
            {
                descriptor = result;
            });

            // When creation yields null, no queries are sent and null is posted at the end.
            if (descriptor != null)
            {
                m_controller = new UsbPortController((string)portName);
                if (!m_controller.IsOpen)
                    m_controller.Open();

                // Send MeasurementIDQuery
                yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>, TimeSpan>(new MeasurementIdQuery(), responsesPort, commandTimeout, m_controller.SendQuery);

                // Each receive consumes one reply; a reply of another type leaves the fields
                // unset. This query must run before the equipment-ID query, whose handler reads
                // measurementDescriptor.
                yield return Arbiter.Receive(false, responsesPort, measurementIdQueryHandler = delegate(RendalorResponseBase response)
                {
                    MeasurementIdResponse measurementResponse = response as MeasurementIdResponse;
                    if (measurementResponse != null)
                    {
                        measurementDescriptor.RecurringIdentity = measurementResponse.SerialNumber;
                        measurementDescriptor.Revision = measurementResponse.FirmwareLevel;
                    }
                });

                yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>, TimeSpan>(new EquipmentIdQuery(), responsesPort, commandTimeout, m_controller.SendQuery);

                yield return Arbiter.Receive(false, responsesPort, equipmentIdHandler = delegate (RendalorResponseBase response)
                {
                    EquipmentIdResponse equipmentIdResponse = response as EquipmentIdResponse;
                    if (equipmentIdResponse != null)
                    {
                        // With equipment serial "123" and measurement serial "456" this gives
                        // "SN123 PD456". If the measurement reply was missing, C# concatenation
                        // treats null as empty, giving "SN123 PD".
                        descriptor.RecurringIdentity = "SN" + equipmentIdResponse.SerialNumber + " PD" + measurementDescriptor.RecurringIdentity;
                        descriptor.Revision = "FW" + equipmentIdResponse.FirmwareLevel + " HW" + measurementDescriptor.Revision;
                        // Replaces the default model that OnCreateEquipmentDescriptor assigned.
                        descriptor.ModelIdentity = RendalorDetectorHelper.GetScannerIdentity(equipmentIdResponse.Model);
                    }
                });

                yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>, TimeSpan>(new WcdmaDemodulationFunctionQuery(), responsesPort, commandTimeout, m_controller.SendQuery);

                yield return Arbiter.Receive(false, responsesPort, demodulationHandler = delegate(RendalorResponseBase response)
                {
                    WcdmaDemodulationFunctionResponse demoduResponse1 = response as WcdmaDemodulationFunctionResponse;
                    if (demoduResponse1 != null)
                    {
                        // Any nonzero Installed value marks the function present; zero clears it.
                        if (Convert.ToByte(demoduResponse1.Installed) > 0)
                        {
                            DemodulationFunction = true;
                        }
                        else
                        {
                            DemodulationFunction = false;
                        }
                    }
                });
                // Runs only after all three receives have completed.
                m_controller.Close();
            }

            // Posted whether or not the identity queries filled in the fields.
            responsePort.Post(descriptor);
        }

        /// <summary>
        /// this method tries to create descriptor for Rendalor scanner
        /// </summary>
        /// <param name="responsePort">contains Logical Device Descriptor</param>
        /// <returns>enumerator to complete the iteration operation</returns>
        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            // Binds the descriptor to the USB port and sets ML8780A as the default model, which
            // OnDetect can overwrite from the equipment-ID reply.
            EquipmentDescriptor descriptor = new RendalorDescriptor(new PortName(DeviceManagementConsts.USBPort));
            descriptor.ModelIdentity = NORRIRA.IdentityRepository.Rendalor.ML8780A;
            descriptor.ProviderInstanceType = typeof(Rendalor);
            responsePort.Post(descriptor);
            // The descriptor is already posted, so the iterator ends without any further waits.
            yield break;
        }
    }
}
