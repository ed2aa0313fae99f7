// The other half of the partial QuavilorDetector (it stood nowhere): its constructor, as the hybrid detector (057)
// makes it, and the steps OnUpdateEquipmentDescriptor and CheckForOnDevice take, written from those callers.

namespace NORRIRA.Equipment.Quavilor
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Quavilor.AT;

    public partial class QuavilorDetector
    {
        public QuavilorDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation, IAdbWrapper adbWrapper)
            : base(enhancedDetectorInformation)
        {
            this.messageIdentificationManager = messageIdentificationManager;
            this.adbWrapper = adbWrapper;
        }

        // The phone's AT port: who it is (model, revision, IMEI, IMSI, own number). The phone's own answer framing is
        // tried first; a phone that answers only in standard 3GPP framing is marked so (IsStandardUe3GppFrameFactory).
        private IEnumerator<ITask> DetectViaAT(PortName atPort)
        {
            yield return BackgroundWorkerRunner.RunAsync<EmptyValue>(empty => QueryIdentities(atPort, true)).Receive();
        }

        // The phone's data modem port, when it has no AT port: the same questions but the subscriber's.
        private IEnumerator<ITask> QueryDataModem(PortName modemPort)
        {
            yield return BackgroundWorkerRunner.RunAsync<EmptyValue>(empty => QueryIdentities(modemPort, false)).Receive();
        }

        /// <summary>
        /// Asks the phone behind the port; a port that does not open leaves what the diagnostic port gave.
        /// </summary>
        protected virtual IPortLayer CreateAtPortLayer(PortName portName)
        {
            return new QuavilorSerialPortLayer((string)(Term)portName, BaudRate.BaudRate115200);
        }

        private void QueryIdentities(PortName portName, bool withSubscriber)
        {
            try
            {
                IPortLayer portLayer = CreateAtPortLayer(portName);
                if (portLayer == null || !portLayer.Open())
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Quavilor AT port {0} did not open", portName);
                    return;
                }

                using (var handler = new QuavilorAtHandler(portLayer))
                {
                    handler.Timeout = TimeSpan.FromSeconds(3);
                    string model = handler.QueryBody("AT+CGMM");
                    if (model == null)
                    {
                        handler.IsStandardUe3GppFrameFactory = true;
                        model = handler.QueryBody("AT+CGMM");
                        this.isStandardUe3GppFrameFactory = model != null;
                    }

                    this.m_model = model ?? this.m_model;
                    this.m_revision = handler.QueryBody("AT+CGMR") ?? this.m_revision;
                    this.m_imei = handler.QueryBody("AT+CGSN") ?? this.m_imei;
                    this.m_imsi = handler.QueryBody("AT+CIMI") ?? this.m_imsi;
                    if (withSubscriber)
                    {
                        this.m_subscriberNumber = handler.QueryBody("AT+CNUM") ?? this.m_subscriberNumber;
                    }
                }

                portLayer.Close();
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Quavilor AT detection failed: {0}", exception.Message);
            }
        }
    }
}
