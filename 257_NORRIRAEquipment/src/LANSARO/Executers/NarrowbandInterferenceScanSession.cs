/*
 * Runs a narrowband interference scan as a CCR coroutine. It takes the selected technology, band,
 * channel and bandwidth from the session settings and collects the band's channels that lie within
 * half a measurement bandwidth of the selected channel. It keeps only the CW-style channels and
 * sends them in a single RSSI scan request. CreateRequest builds that request only for six
 * protocols and relies on SetupGenericTechnology to reserve a scan number. Each normal path ends
 * by posting a status container: either the device's reply or a fixed code when there are no
 * channels or no request.
 */
namespace NORRIRA.Equipment.PCTEL.Executers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using Microsoft.Ccr.Core;
    using PCTEL.Application;
    using PCTEL.Application.Request;
    using PCTEL.Application.Response.Status;
    using PCTEL.Application.Option;
    using PCTEL.Utility;
    using ServiceModel;
    using Services.Settings;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using FrequencyConverter = NORRIRA.Equipment.PCTEL.Application.FrequencyConverter;

    public class NarrowbandInterferenceScanSession : PCTELServiceExecuterSession<NarrowbandInterferenceScanSettings>
    {
        /// <summary>
        /// Channel style used both to filter channels and to tag each ChannelDataValue; it is set
        /// to CW at construction and again at every scan start.
        /// </summary>
        private Application.Enums.ChannelStyle scanChannelStyle;

        public NarrowbandInterferenceScanSession(SessionContext<NarrowbandInterferenceScanSettings> sessionContext, ScanChannel channel, TechnologyCollection technologies, IEnumerable<OptionCode> options, MeasurementPointsManager measurementPointsManager, Application.Enums.PctelIdentifier lansaroIdentifier, ScanNumberManager scanNumberManager, IBroker broker)
            : base(sessionContext, channel, technologies, options, measurementPointsManager, lansaroIdentifier, scanNumberManager, broker)
        {
            this.scanChannelStyle = Application.Enums.ChannelStyle.CW;
        }

        protected override IEnumerator<ITask> InternalStartScan(SessionContext<NarrowbandInterferenceScanSettings> sessionContext)
        {
            NarrowbandInterferenceScanSettings settings = sessionContext.Settings;

            Container status = null;

            Technology test = settings.SelectedTechnology;
            Band band = settings.SelectedBand;
            BandChannel bandChannel = settings.SelectedBandChannel;
            Frequency bandwidth = settings.Bandwidths.SelectedItem;
            // Reset before filtering so that each scan filters on CW. The channelStyle derived
            // from the bandwidth on the next line is used only to look up band information for the
            // channel window, not for filtering.
            this.scanChannelStyle = Application.Enums.ChannelStyle.CW;
            Application.Enums.ChannelStyle channelStyle = FrequencyConverter.ToChannelStyle(bandwidth, bandChannel.BandDescriptor);
            BandChannelCollection channels = GetBandChannels(band, bandChannel, channelStyle);

            // No channel falls inside the window, so status 57 is reported and the coroutine ends
            // without sending any request.
            if (channels.Count == 0)
            {
                status = new Container(57);
                this.PostStatus(status);
                yield break;
            }

            // Filtering can still leave no channels; that case is caught below by the Any() check
            // and reported as status 54.
            BandChannelCollection filteredChannels = BandChannelConverter.FilterOnChannelStyle(channels, this.scanChannelStyle);
            var channelDataList = new List<ChannelData>();
            foreach (BandChannel channel in filteredChannels)
            {
                // Channel numbers are narrowed to ushort for the device message.
                channelDataList.Add(new ChannelDataValue((ushort)channel.Descriptor.ChannelNumber, this.scanChannelStyle));
            }

            Application.Enums.ProtocolCode protocolToScan = TechnologyConverter.ToProtocolCode(test.Descriptor);
            Application.Enums.RFDeviceBandCode bandToUse = BandConverter.ToRfDeviceBandCode(band.Descriptor);

            Message request = this.CreateRequest(protocolToScan, bandToUse, channelDataList, sessionContext.SessionIdentity);

            // A null request comes from an unsupported protocol or from no scan number being
            // reserved; both give status 54, as an empty channel list does.
            if (request != null)
            {
                if (channelDataList.Any())
                {
                    // The request is posted first, then the coroutine yields on the status port,
                    // so it resumes only when a status arrives; the status's numeric value becomes
                    // the posted status.
                    this.ScanChannel.RequestPort.Post(request);
                    yield return this.ScanChannel.RequestStatusPort.Receive((returnStatus) => { status = new Container((short)returnStatus); });
                }
                else
                {
                    status = new Container(54);
                }
            }
            else
            {
                status = new Container(54);
            }

            channelDataList.Clear();
            this.PostStatus(status);
        }

        /// <summary>
        /// Returns the band's channels whose numbers lie within ceil(measurementBandwidth / 2 /
        /// stepSize) of the selected channel, inclusive on both sides. For example, a 5 MHz
        /// measurement bandwidth with a 200 kHz step gives ceil(12.5) = 13, so channel 100 selects
        /// channels 87 through 113. If either frequency has no Hertz value, the window is zero and
        /// only channels with the selected number match.
        /// </summary>
        private static BandChannelCollection GetBandChannels(Band band, BandChannel channel, Application.Enums.ChannelStyle channelStyle)
        {
            var channelsToScan = new BandChannelCollection();
            Application.Enums.ProtocolCode protocol = TechnologyConverter.ToProtocolCode(band.TechnologyDescriptor);
            Application.Enums.RFDeviceBandCode rfBand = BandConverter.ToRfDeviceBandCode(band);
            IEnumerable<PctelBandInformation> bandInformation = PctelAirInterfaceDescription.GetBandInformation(protocol, rfBand, channelStyle);

            // First() needs at least one band information entry for this protocol, band and style;
            // with an empty result it throws InvalidOperationException.
            Frequency measurementBandwidth = bandInformation.First().MeasurementBandwidth;
            Frequency stepSize = bandInformation.First().FrequencyStep;

            int channelNumber;

            if (stepSize.Hertz.HasValue && measurementBandwidth.Hertz.HasValue)
            {
                channelNumber = (int)Math.Ceiling(measurementBandwidth.Hertz.Value / 2d / stepSize.Hertz.Value);
            }
            else
            {
                channelNumber = 0;
            }

            int channelNumberToFind = channel.Descriptor.ChannelNumber;
            int lowerBoundary = channelNumberToFind - channelNumber;
            int upperBoundary = channelNumberToFind + channelNumber;

            // For paired bands only the downlink channels, plus the additional downlink channels,
            // are searched; other bands use their full channel list.
            PairedBand pairedBand = band as PairedBand;

            BandChannelCollection bands;

            if (pairedBand != null)
            {
                bands = pairedBand.DownlinkChannels;
                bands.AddRange(pairedBand.AdditionalDownlinkChannels);
            }
            else
            {
                bands = band.Channels;
            }

            foreach (BandChannel bandChannel in bands)
            {
                int channelNumberInBand = bandChannel.Descriptor.ChannelNumber;

                if (channelNumberInBand >= lowerBoundary && channelNumberInBand <= upperBoundary)
                {
                    channelsToScan.Add(bandChannel);
                }
            }

            return channelsToScan;
        }

        /// <summary>
        /// Only the six listed protocols produce a request; any other protocol returns null, which
        /// the caller reports as status 54.
        /// </summary>
        private Message CreateRequest(Application.Enums.ProtocolCode protocol, Application.Enums.RFDeviceBandCode band, List<ChannelData> channelDataList, int sessionId)
        {
            Message request = null;

            switch (protocol)
            {
                case Application.Enums.ProtocolCode.Is95:
                case Application.Enums.ProtocolCode.Wcdma:
                case Application.Enums.ProtocolCode.Is2000:
                case Application.Enums.ProtocolCode.Is856:
                case Application.Enums.ProtocolCode.TdScdma:
                case Application.Enums.ProtocolCode.Lte:
                    request = this.SetupGenericTechnology(band, channelDataList, protocol, sessionId);
                    break;
            }

            return request;
        }

        /// <summary>
        /// Reserves an RSSI scan number for this protocol and session, then builds one RSSI request
        /// covering all the given channels. When AddScanNumber returns -1 no number was reserved,
        /// and null is returned. If building or configuring the request throws
        /// ArgumentOutOfRangeException, the error is traced and the reserved number is released, so
        /// no number stays allocated for a request that is never sent.
        /// </summary>
        private RssiScanRequest SetupGenericTechnology(Application.Enums.RFDeviceBandCode band, List<ChannelData> channelDataList, Application.Enums.ProtocolCode protocol, int sessionId)
        {
            short scanNumber = this.AddScanNumber(Application.Enums.LegacyScanListNumberIdentifier.RssiScan, protocol, sessionId);

            RssiScanRequest request = null;

            if (scanNumber != -1)
            {
                try
                {
                    request = new RssiScanRequest(scanNumber, channelDataList.AsEnumerable());
                    request.BandToUse = band;
                    request.ProtocolToScan = protocol;
                    request.DataMode = Application.Enums.DataModes.Rssi;
                }
                catch (ArgumentOutOfRangeException exception)
                {
                    this.Trace(NORRIRA.Core.Trace.TraceEventType.Error, "", new object[] { exception.ToString() });
                    request = null;
                    this.RemoveScanNumber(scanNumber);
                }
            }

            return request;
        }
    }
}
