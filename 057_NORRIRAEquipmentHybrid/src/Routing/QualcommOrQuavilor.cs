/*
 * Finds out which detector fits a device by asking each channel's AT port for its model string,
 * then hands detection to a Qualcomm or a Quavilor detector. OnDetect walks the channels in order.
 * For each one it runs DetectUsingAT, which stores the reply in the shared cgmm field, and picks
 * the detector type from that reply. It then shortens the channel categories for that detector,
 * waits for its single result and puts the categories back. The first supported result is posted
 * and ends the search; if no channel gives one, an unsupported result is posted.
 */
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
        /// <summary>
        /// Overwritten on every channel pass with the detector chosen for that pass.
        /// </summary>
        private AutoDetector actualDetector;
        private enum DetectorType
        {
            Qualcomm1,
            Quavilor
        }
        /// <summary>
        /// Holds the model reply from the latest DetectUsingAT run; it is read right after that run
        /// by FindDetectorType.
        /// </summary>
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
                var atPort = channel.PortName;
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "*** AT Port Name ===> {0}", atPort);
                // Yielding the IterativeTask makes the CCR iterator wait until DetectUsingAT
                // finishes, so cgmm is filled before the next lines read it.
                yield return new IterativeTask<PortName>(atPort, this.DetectUsingAT);
                NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Information, "IMEI Response has arrived ===> {0} with port {1}", new object[] { this.cgmm, atPort });
                var usedDetector = this.FindDetectorType(deviceInformation.VendorId, deviceInformation.ProductId, this.cgmm);
                this.actualDetector = this.GetDetector(usedDetector);
                // The returned mapping records each original category, so it can be restored after
                // the detector has run.
                var mapping = this.UpdateDeviceInformation(deviceInformation, usedDetector);
                var detectionPort = new Port<DetectionInformation>();
                DetectionInformation detectionInfo = null;
                this.actualDetector.Detect(deviceInformation, detectionPort);
                // A one-shot receive (persist false) suspends this iterator until the chosen
                // detector posts its one DetectionInformation.
                yield return Arbiter.Receive(false, detectionPort, delegate(DetectionInformation result) { detectionInfo = result; });
                // Categories are restored before any result is posted, so the next channel pass
                // and the caller both see the original values.
                this.RestoreDeviceInformation(deviceInformation, mapping);
                if (detectionInfo != null && detectionInfo.IsEquipmentSupported)
                {
                    responsePort.Post(detectionInfo.EquipmentDescriptor);

                    yield break;
                }
            }
            // Reached only when every channel has been tried without a supported result, including
            // when there are no channels.
            yield return this.PostUnsupportedResult(responsePort);
        }

        /// <summary>
        /// Quavilor is chosen only when the model string is non-empty, contains "QC020" and does
        /// not contain "QC022". For example "QC020" gives Quavilor, "QC020/QC022" gives Qualcomm1,
        /// and an empty string gives Qualcomm1.
        /// </summary>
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
            // Reached only for a value outside the two enum cases, which also falls back to the
            // Qualcomm detector.
            return new NORRIRA.Equipment.Qualcomm.QualcommDetector(this.messageIdentificationManager, this.enhancedDetectorInformation, this.adbWrapper);
        }

        private IEnumerator<ITask> DetectUsingAT(PortName atPort)
        {
            NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Information, "DetectUsingAT started");
            // Mended to 236's Ue3GppHandler, which works on an opened port layer: the AT port is opened, asked its model
            // (AT+CGMM, 10 s timeout) and freed again for the detector chosen (the order and the freeing are guesses).
            var serial = new NORRIRA.Equipment.Quavilor.QuavilorSerialPortLayer(atPort.Content, BaudRate.Baud115200);
            var portLayer = new Port<bool>();
            portLayer.Post(serial.Open());
            // Waits for the open result to be received, but the value itself is ignored.
            yield return Arbiter.Receive(false, portLayer, delegate(bool val) { });
            var ue3GppHandler = new NORRIRA.Equipment.AT.Ue3GppHandler(serial) { Timeout = TimeSpan.FromMilliseconds(10000) };
            var response = new Port<string>();
            ue3GppHandler.QueryModelIdentification(response.Post);
            // Whatever string the handler passes back is kept as the model.
            yield return Arbiter.Receive(false, response, delegate(string result) { this.cgmm = result; });
            ue3GppHandler.Dispose();
            ((IDisposable)serial).Dispose();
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
                    // When two channels shorten to the same value, only the first original is
                    // recorded, so restoring sets both back to that first original.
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
