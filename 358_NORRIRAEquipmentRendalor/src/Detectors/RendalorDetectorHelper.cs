/*
 * Identifies a Rendalor instrument over a controller link by sending up to three identification
 * queries and posting the resulting descriptor, or null, to the caller's port. A static table maps
 * reported model strings to known identities. PerformManualDetect opens the controller, sends each
 * query and reads its reply on one shared port, builds the descriptor from the two identification
 * replies, and closes the controller before posting. The helper owns its controller and releases
 * it in OnDispose, so callers should dispose the helper only after the detection result has
 * arrived.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Rendalor.Controller;
using NORRIRA.Equipment.Rendalor.Messages;
using NORRIRA.Equipment.Rendalor.Messages.Common;
using NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Rendalor.Detectors
{
    internal partial class RendalorDetectorHelper : IDisposableImpl
    {
        private IController m_controller;
        /// <summary>
        /// Shared by every instance and filled once in the static constructor; a model string
        /// reported by the equipment must match a key exactly to be recognised.
        /// </summary>
        private static readonly Dictionary<string, Identity> m_identities;

        private readonly PortName m_portName;

        static RendalorDetectorHelper()
        {
            m_identities=new Dictionary<string, Identity>();
            m_identities.Add("ML8720C", NORRIRA.IdentityRepository.Rendalor.ML8720C);
            m_identities.Add("ML8780A", NORRIRA.IdentityRepository.Rendalor.ML8780A);
        }

        public RendalorDetectorHelper(IController controller, PortName portName)
        {
            this.m_controller = controller;
            this.m_portName = portName;
        }

        /// <summary>
        /// Returns the mapped identity, or the default Identity value when the name is not in the
        /// table, because TryGetValue sets its out parameter to default on a miss.
        /// </summary>
        public static Identity GetScannerIdentity(string name)
        {
            Identity identity;
            m_identities.TryGetValue(name, out identity);
            return identity;
        }

        internal IEnumerator<ITask> PerformManualDetect(Port<RendalorDescriptor> responsePort)
        {
            // Every reply arrives on this one port, and each query is followed by a single
            // Receive, so replies are consumed in the order the queries were sent.
            Port<RendalorResponseBase> queryPort = new Port<RendalorResponseBase>();
            m_controller.Open();
            RendalorDescriptor descriptor = null;
            EquipmentDescriptor measurementDescriptor = new EquipmentDescriptor();
            // Built here only to hold the demodulation-function flag read in step 3.
            RendalorAutoDetector autoDetector = new RendalorAutoDetector(null);
            // Each query waits up to 2 seconds for a reply.
            TimeSpan timeout = new TimeSpan(0, 0, 2);

            // At most two attempts are made; once an attempt has produced a descriptor, the second
            // pass reaches the continue below and sends nothing.
            for (int n = 0; n < 2; n++)
            {
                MeasurementIdResponse measurementResponse = null;
                if (descriptor != null)
                {
                    continue;
                }

                //1: Query measurement identification.
                yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>, TimeSpan>(
                                 new MeasurementIdQuery(),
                                 queryPort, timeout, m_controller.SendQuery);
                // A single-shot receive; any reply other than a MeasurementIdResponse leaves
                // measurementResponse null, and the attempt is abandoned.
                yield return
                    Arbiter.Receive(false, queryPort, delegate(RendalorResponseBase response)
                    {
                        measurementResponse = response as MeasurementIdResponse;
                        if (measurementResponse != null)
                        {
                            measurementDescriptor.RecurringIdentity = measurementResponse.SerialNumber;
                            measurementDescriptor.Revision = measurementResponse.FirmwareLevel;
                        }
                    });

                if (measurementResponse == null)
                {
                    continue;
                }

                //2: Query equipment identification.
                EquipmentIdResponse equipmentResponse = null;
                yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>, TimeSpan>(
                                 new EquipmentIdQuery(),
                                 queryPort, timeout, m_controller.SendQuery);
                yield return
                    Arbiter.Receive(false, queryPort, delegate(RendalorResponseBase response)
                    {
                        equipmentResponse = response as EquipmentIdResponse;
                        if (equipmentResponse != null)
                        {
                            descriptor = new RendalorDescriptor(m_portName);
                            // Combines both serial numbers, so equipment "A1" with receiver "B2"
                            // gives "Equipment:A1,Receiver:B2"; Revision is built the same way
                            // from the firmware levels.
                            descriptor.RecurringIdentity = "Equipment:" + equipmentResponse.SerialNumber + ",Receiver:" + measurementDescriptor.RecurringIdentity;
                            descriptor.Revision = "Equipment:" + equipmentResponse.FirmwareLevel + ",Receiver:" + measurementDescriptor.Revision;

                            Identity identity = Identity.Empty;
                            if (m_identities.TryGetValue(equipmentResponse.Model, out identity))
                            {
                                descriptor.ModelIdentity = identity;
                            }
                            else
                            {
                                // An unrecognised model discards the descriptor, so the next
                                // attempt starts again from step 1, and null is posted if both
                                // attempts fail.
                                descriptor = null;
                            }
                        }
                    });

                if (equipmentResponse == null)
                {
                    continue;
                }

                //3:Query measurement installation.
                yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>, TimeSpan>(
                                 new WcdmaDemodulationFunctionQuery(),
                                 queryPort, timeout, m_controller.SendQuery);
                yield return
                    Arbiter.Receive(false, queryPort, delegate(RendalorResponseBase response)
                    {
                        WcdmaDemodulationFunctionResponse demodulationfunctionResponse =
                            response as WcdmaDemodulationFunctionResponse;
                        if (demodulationfunctionResponse != null)
                        {
                            // Any nonzero Installed value counts as installed; the flag has no
                            // effect on the descriptor that is posted.
                            autoDetector.DemodulationFunction = Convert.ToByte(demodulationfunctionResponse.Installed) != 0;
                        }
                    });
            }

            // The controller stays open across both attempts and is closed before the descriptor,
            // which may be null, is posted.
            m_controller.Close();
            responsePort.Post(descriptor);
        }


        /// <summary>
        /// Releases the controller the helper was given and nulls the field, so a disposed helper
        /// cannot run another detection.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                m_controller.Dispose();
                m_controller=null;
            }
        }
    }
}
