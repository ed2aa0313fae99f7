/*
 * Runs a spectrum scan as a CCR iterator. It reads the session settings, splits the configured
 * start–stop range into frequency containers, and for each container sends a
 * SpectrumAnalysisRequest on the scan channel, then waits for one status reply. Each container
 * ends with exactly one PostStatus call, whether or not a request was sent. Missing settings
 * produce a single PostStatus and nothing else.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public class SpectrumScanSession : PCTELServiceExecuterSession<SpectrumScanSettings>
    {
        public SpectrumScanSession(SessionContext<SpectrumScanSettings> sessionContext,
            ScanChannel channel, TechnologyCollection technologies, IEnumerable<OptionCode> options,
            MeasurementPointsManager measurementPointsManager, PctelIdentifier lansaroIdentifier,
            ScanNumberManager scanNumberManager, IBroker broker)
            : base(sessionContext, channel, technologies, options, measurementPointsManager, lansaroIdentifier, scanNumberManager, broker)
        { }

        protected override IEnumerator<ITask> InternalStartScan(SessionContext<SpectrumScanSettings> sessionContext)
        {
            // Casting through object lets the generic settings type be treated as
            // SpectrumScanSettingsBase; a null reference passes through and reaches the else
            // branch.
            var settings = (SpectrumScanSettingsBase)(object)sessionContext.Settings;

            if (settings != null)
            {
                var rangeToUse = new FrequencyRange(settings.StartFrequency, settings.StopFrequency);
                var outcome = FrequencyHelper.CreateFrequencyContainers(settings.SelectedBand, settings.BandDirection, rangeToUse, PctelIdentifier);

                foreach (var frequencyContainer in outcome)
                {
                    ITask task = null;
                    // The status starts as Container(54), the same value posted when settings are
                    // null, so any container that gets no reply posts this default.
                    var status = new Container(54);

                    Frequency resolutionBandwidth = settings.ResolutionBandwidths.SelectedItem;

                    // Without a hertz value no scan number is reserved and no request is sent; the
                    // default status is posted.
                    if (resolutionBandwidth.Hertz.HasValue)
                    {
                        // The scan number is reserved per container, keyed by the container's
                        // protocol code and the session identity.
                        short scanNumber = AddScanNumber(frequencyContainer.ProtocolCode, sessionContext.SessionIdentity);
                        SpectrumAnalysisRequest request;

                        try
                        {
                            // Each request carries the container's band code but the full
                            // configured start and stop frequencies.
                            request = new SpectrumAnalysisRequest(scanNumber)
                            {
                                BandToUse = frequencyContainer.RfDeviceBandCode,
                                DataMode = DataModes.Rssi,
                                NumberOfSweeps = settings.NumberOfSweeps,
                                ResolutionBandwidth = (ResolutionBandwidth)resolutionBandwidth.Hertz.Value,
                                StartFrequency = rangeToUse.Min,
                                StopFrequency = rangeToUse.Max
                            };
                        }
                        catch (ArgumentOutOfRangeException ex)
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Information, "Exception: {0}", ex.ToString());
                            // The reserved scan number is released when the request cannot be
                            // built, so it is not left held.
                            RemoveScanNumber(scanNumber);
                            request = null;
                        }

                        if (request != null)
                        {
                            ScanChannel.RequestPort.Post(request);

                            // The handler replaces the default status with the received value,
                            // cast to short.
                            task = ScanChannel.RequestStatusPort.Receive(s =>
                                                status = new Container((short)s));

                            // Yielding suspends the iterator until the receive fires; without it,
                            // PostStatus would send the default before the reply arrived.
                            yield return task;

                            PostStatus(status);
                        }
                        else
                        {
                            PostStatus(status);
                        }
           
                    }
                    else
                    {
                        PostStatus(status);
                    }

                }
            }
            else
            {
                PostStatus(new Container(54));
            }
        }
    }
}
