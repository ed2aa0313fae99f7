namespace NORRIRA.Equipment.Hybrid.Routing
{
    using System;
    using System.Collections.Generic;
    using Core.Trace;
    using Domain.Decoder;
    using Domain.Equipment;
    using DataModel;
    using Framework;
    using Microsoft.Ccr.Core;
    using NORRIRA.Equipment.ADB;

    public class QualcommOrQuavilor : AutoDetector
    {
        private const string ChannelTypeAtInterface = "AT";
        private const string ChannelTypeDataInterface = "Data Modem";
        private AutoDetector actualDetector;
        private enum DetectorType
        {
            Qualcomm1,
            Quavilor
        }
        private string cgmm = string.Empty;
        private readonly IMessageIdentificationManager messageIdentificationManager;
        private readonly IEnhancedDetectorInformation enhancedDetectorInformation;
        private readonly IAdbWrapper adbWrapper;
        public QualcommOrQuavilor(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation, IAdbWrapper adbWrapper) : base(enhancedDetectorInformation)
        {
            this.messageIdentificationManager = messageIdentificationManager;
            this.enhancedDetectorInformation = enhancedDetectorInformation;
            this.adbWrapper = adbWrapper;
        }
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            foreach (var channel in deviceInformation.Channels)
            {
                var atPort = new PortName(channel.ChannelName);
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "*** AT Port Name ===> {0}", atPort);
                yield return new IterativeTask<PortName>(atPort, this.DetectUsingAT);
                NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Information, "IMEI Response has arrived ===> {0} with port {1}", new object[] { this.cgmm, atPort });
                var usedDetector = this.FindDetectorType(deviceInformation.VendorId, deviceInformation.ProductId, this.cgmm);
                this.actualDetector = this.GetDetector(usedDetector);
                var mapping = this.UpdateDeviceInformation(deviceInformation, usedDetector);
                var detectionPort = new Port<DetectionInformation>();
                DetectionInformation detectionInfo = null;
                this.actualDetector.Detect(deviceInformation, detectionPort);
                yield return Arbiter.Receive(false, detectionPort, delegate(DetectionInformation result) { detectionInfo = result; });
                this.RestoreDeviceInformation(deviceInformation, mapping);
                if (detectionInfo != null && detectionInfo.IsEquipmentSupported)
                {
                    responsePort.Post(detectionInfo.Descriptor);

                    yield break;
                }
            }
            yield return this.PostUnsupportedResult(responsePort);
        }

        private DetectorType FindDetectorType(string vid, string pid, string cgmm)
        {
            if (!string.IsNullOrEmpty(cgmm))
            {
                if (!cgmm.Contains("QC020") || cgmm.Contains("QC022"))
                {
                    return DetectorType.Qualcomm1;
                }
                return DetectorType.Quavilor;
            }
            return DetectorType.Qualcomm1;
        }

        private AutoDetector GetDetector(DetectorType type)
        {
            switch (type)
            {
                case DetectorType.Quavilor:
                    return new NORRIRA.Equipment.Quavilor.QuavilorDetector(this.messageIdentificationManager, this.enhancedDetectorInformation, adbWrapper);
                case DetectorType.Qualcomm1:
                    return new NORRIRA.Equipment.Qualcomm.QualcommDetector(this.messageIdentificationManager, this.enhancedDetectorInformation, this.adbWrapper);
            }
            return new NORRIRA.Equipment.Qualcomm.QualcommDetector(this.messageIdentificationManager, this.enhancedDetectorInformation, this.adbWrapper);
        }

        private IEnumerator<ITask> DetectUsingAT(PortName atPort)
        {
            NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Information, "DetectUsingAT started");
            var uePort = new Port<DateTime>();
            Port.Timeout<DateTime>(10000, uePort);
            var ue3GppHandler = new NORRIRA.Equipment.AT.Ue3GppHandler(atPort, uePort, null, new NORRIRA.Equipment.Settings.Ue3GppSettings(null), this.messageIdentificationManager, null);
            var response = new Port<string>();
            ue3GppHandler.SendCommand3GPP("AT+CGMM", response);
            yield return Arbiter.Receive(false, response, delegate(string result) { this.cgmm = result; });

            var serial = (NORRIRA.Equipment.Quavilor.QuavilorSerialPortLayer)ue3GppHandler.SerialPortLayer;
            var portLayer = Tasks.Execute(() => serial.Open());
            yield return Arbiter.Receive(false, portLayer, delegate(bool val) { });
        }
        /// <summary>
        /// Updates the device information.
        /// </summary>
        private Dictionary<string, string> UpdateDeviceInformation(DeviceInformation deviceInformation, DetectorType type)
        {
            var mapping = new Dictionary<string, string>();
            string cc = type == DetectorType.Qualcomm1 ? "QTI" : "QUAVILOR";
            foreach (var eachChannel in deviceInformation.Channels)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "DetectorType ===> {0} Channel detected ===> {1}", type, eachChannel.ChannelCategory);
                if (eachChannel.ChannelCategory.Contains(cc))
                {
                    var startIndex = eachChannel.ChannelCategory.IndexOf(cc, StringComparison.InvariantCulture) + cc.Length;
                    var endIndex = eachChannel.ChannelCategory.IndexOf("_", startIndex, StringComparison.InvariantCulture);
                    var subChannelTypeString = eachChannel.ChannelCategory.Substring(startIndex, endIndex - startIndex);
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "DeviceType ===> {0} Before Updating DeviceCategory ===> {1} and Changed DeviceCategory ===> {2}", type, eachChannel.ChannelCategory, subChannelTypeString);
                    if (!mapping.ContainsKey(subChannelTypeString))
                    {
                        mapping.Add(subChannelTypeString, eachChannel.ChannelCategory);
                    }
                    eachChannel.ChannelCategory = subChannelTypeString;
                }
            }
            return mapping;
        }


        /// <summary>
        /// Restores the device information.
        /// </summary>
        private void RestoreDeviceInformation(DeviceInformation deviceInformation, Dictionary<string, string> mapping)
        {
            foreach (var eachChannel in deviceInformation.Channels)
            {
                if (mapping.ContainsKey(eachChannel.ChannelCategory))
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "Detector Channel ===> {0} Has been Restored as ===> {1}", eachChannel.ChannelCategory, mapping[eachChannel.ChannelCategory]);
                    eachChannel.ChannelCategory = mapping[eachChannel.ChannelCategory];
                }
            }
        }
    }
}
