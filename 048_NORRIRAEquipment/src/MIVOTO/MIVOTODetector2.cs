/*
 * Detects a MIVOTO device and builds the equipment descriptor the auto-detect framework receives,
 * then answers later requests for channel and equipment descriptors. OnDetect runs the base
 * CreateEquipmentDescriptor iterator as a nested CCR task, passing it the device information and
 * the EMP equipment type. It collects that task's result on a private port and adds more channel
 * descriptors to it before posting it to the caller's port. Channel requests are answered from
 * descriptors the detector holds or creates on demand, and a null reply marks a type it does not
 * serve.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.MIVOTO.AT;
using NORRIRA.Equipment.MIVOTO.TVP;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Core.Trace;
using NORRIRA.DebugMuxAdapter;

namespace NORRIRA.Equipment.MIVOTO
{
    /// <summary>
    /// An AutoDetector whose CCR iterator overrides each end by posting on the port they were
    /// given, so a caller waiting on that port is never left without a reply.
    /// </summary>
    public class MIVOTODetector2 : AutoDetector
    {
        #region Fields
        /// <summary>
        /// These descriptors are what OnCreateChannelDescriptor hands back for the channel types it
        /// recognises; a null field makes that request answer with null.
        /// </summary>
        TvpChannelDescriptor m_tvpChannelDescriptor;
        DataChannelDescriptor m_dataChannelDescriptor;
        DataChannelDescriptor m_ndisChannelDescriptor;
        NORRIRA.Equipment.Pesq.PesqChannelDescriptor m_pesqChannelDescriptor;
        #endregion

        #region Constructors
        public MIVOTODetector2(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            #region Initialize Local Channels
            // Only the TVP descriptor is created here; the other three fields start null, and
            // OnCreateChannelDescriptor checks them for null before posting any extra message.
            m_tvpChannelDescriptor = new TvpChannelDescriptor();
            #endregion
        }
        #endregion

        #region AutoDetector Overrides
        protected override IEnumerator<Microsoft.Ccr.Core.ITask> OnDetect(DeviceInformation deviceInformation, Microsoft.Ccr.Core.Port<EquipmentDescriptor> responsePort)
        {
            EquipmentDescriptor equipmentDescriptor;

            Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Info, "Updating descriptor for MIVOTO(2) device");

            // A private port is used so the descriptor from the nested detection task comes back
            // here to be enriched first, instead of going straight to the caller's responsePort.
            Microsoft.Ccr.Core.Port<EquipmentDescriptor> scOkPort = new Microsoft.Ccr.Core.Port<EquipmentDescriptor>();
            Microsoft.Ccr.Core.IterativeTask<DeviceData, Microsoft.Ccr.Core.Port<EquipmentDescriptor>> detectTask;

            // The Receive delegate is the only other place that assigns this variable, so it
            // starts as null and stays null when detection produced nothing.
            equipmentDescriptor = null;
            detectTask = new Microsoft.Ccr.Core.IterativeTask<DeviceData, Microsoft.Ccr.Core.Port<EquipmentDescriptor>>(
                new DeviceData(deviceInformation, typeof(NORRIRA.Equipment.EMP.EMP)),
                scOkPort,
                CreateEquipmentDescriptor);

            // Yielding the iterative task hands it to the CCR, and the Receive that follows
            // suspends this iterator until a descriptor, possibly null, arrives on scOkPort.
            yield return detectTask;

            yield return scOkPort.Receive(delegate(EquipmentDescriptor result)
            {
                equipmentDescriptor = result;
            });

            // A null result skips all enrichment and is still posted below, which is how the
            // caller learns that no equipment was found.
            if (equipmentDescriptor != null)
            {
                // The eleven print-server, interactive-debug and TVP AT descriptors are added only
                // when the descriptor already has at least one Data channel and the running
                // application is PhoneVerification. Otherwise the descriptor keeps only its
                // detected channels plus the quality-measurement ones. The cast throws if the
                // result is not a ServiceProviderDescriptor.
                if (((ServiceProviderDescriptor)equipmentDescriptor).GetChannelDescriptors(ChannelCategory.Data).Count > 0)
                {
                    //Support for LTE Phone Verification
                    if (ApplicationInfo.RunningApplication == ApplicationInfo.NorriraApplication.PhoneVerification)
                    {
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.PrintServer.AccPrintServerDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.PrintServer.AppPrintServerDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.InteractiveDebug.AccInteractiveDebugDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.InteractiveDebug.AppInteractiveDebugDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.PrintServer.AccCpuPrintServerDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.PrintServer.LteCpuPrintServerDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.PrintServer.DatCpuPrintServerDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.InteractiveDebug.AccCpuInteractiveDebugDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.InteractiveDebug.LteCpuInteractiveDebugDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.InteractiveDebug.DatCpuInteractiveDebugDescriptor());
                        ((ServiceProviderDescriptor)equipmentDescriptor).AddChannelDescriptor(new NORRIRA.Equipment.MIVOTO.TvpAT.TvpATDescriptor());
                    }
                }

                // Quality-measurement channels are added to every discovered descriptor, whatever
                // its Data channels or the running application.
                QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors((ServiceProviderDescriptor)equipmentDescriptor);

                Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Info, "Found {0} {1}", ((ServiceProviderDescriptor)equipmentDescriptor).Manufacturer.Content, ((ServiceProviderDescriptor)equipmentDescriptor).Model.Content);
            }
            else
            {
                Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Info, "No equipment discovered");
            }

            // Exactly one message reaches responsePort per detection, either the enriched
            // descriptor or null.
            responsePort.Post(equipmentDescriptor);
            yield break;
        }

        /// <summary>
        /// A single request can post two messages on responsePort: an extra descriptor when the
        /// matching field is set, followed by the chosen descriptor. The chosen descriptor is
        /// posted last in every case, so a caller that reads only one message may not receive it.
        /// </summary>
        protected override IEnumerator<Microsoft.Ccr.Core.ITask> OnCreateChannelDescriptor(string channelType, Microsoft.Ccr.Core.Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor channelDescriptor = null;

            // A channel type that matches no case leaves channelDescriptor null, and that null is
            // what gets posted.
            switch (channelType)
            {
                case DataChannelDescriptor.ChannelType:
                    if (m_pesqChannelDescriptor != null)
                        responsePort.Post(m_pesqChannelDescriptor);
                    channelDescriptor = m_tvpChannelDescriptor;
                    break;
                case TvpChannelDescriptor.ChannelType:
                    channelDescriptor = m_dataChannelDescriptor;
                    if (m_dataChannelDescriptor != null)
                        responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.PacketData, ProducerIdentity.MivotoData));
                    break;
                // The AT channel is the only type served by a new descriptor on every request
                // rather than by a field.
                case NORRIRA.Equipment.EMP.AT.ATDescriptor.AtChType:
                    channelDescriptor = new NORRIRA.Equipment.EMP.AT.ATDescriptor();
                    break;
                case NdisDescriptor.ChannelType:
                    channelDescriptor = m_ndisChannelDescriptor;
                    if (m_ndisChannelDescriptor != null)
                        responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.PacketData, ProducerIdentity.MivotoData));
                    break;
            }

            // Posted on every path, so each request gets a final reply even when it is null.
            responsePort.Post(channelDescriptor);

            yield break;
        }

        protected override IEnumerator<Microsoft.Ccr.Core.ITask> OnCreateEquipmentDescriptor(Microsoft.Ccr.Core.Port<EquipmentDescriptor> responsePort)
        {
            // Every request gets a new MIVOTODescriptor, so callers never share an instance
            // through this method.
            responsePort.Post(new MIVOTODescriptor());
            yield break;
        }

        protected override void OnDispose(bool disposing)
        {
        }
        #endregion
        #region Private Methods

        static void checkSync(bool val)
        {
        }
        #endregion

        /// <summary>
        /// Attempt to stop a specific service on a device
        /// </summary>
        /// <param name="serviceName">Name of service</param>
        /// <param name="timeoutMilliseconds">Timeout</param>
        private void StopService(string serviceName, int timeoutMilliseconds)
        {
            // get service controller for the mobiles service
            System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController(serviceName);
            try
            {
                // find the number of milliseconds of the time span
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);
                using (ScopeTracer scopedTrace = new ScopeTracer(TraceCategory.AutoDetect, "MIVOTO Detect/StopService " + serviceName))
                {
                    for (int counter = 0; counter < 10; counter++)
                    {
                        if (service.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                        {
                            if (service.CanStop)
                            {
                                Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Info, "Stopping {0} service", serviceName);
                                service.Stop();
                                service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, timeout);
                                break;
                            }
                            else
                            {
                                Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Info, "Waiting for {0} to be able to be stopped", serviceName);
                                // sleep 1 second
                                System.Threading.Thread.Sleep(1000);
                            }
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Info, "Service {0} already stopped", serviceName);
                            return;
                        }
                    }
                }
            }
            catch (System.ComponentModel.Win32Exception w32e)
            {
                // this normally means service was not found - i.e. that it is considered stopped
                Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Info, "Failed to stop {0} service:", serviceName, w32e.Message);
            }
            catch (InvalidOperationException ioe)
            {
                Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Info, "Failed to stop {0} service:", serviceName, ioe.Message);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.AutoDetect, TraceEventType.Error, "Failed to stop {0} service:", serviceName, e);
            }
        }
    }
}
