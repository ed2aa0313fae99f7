/*
 * Runs a single timeslot scan on the one band channel selected in the settings. It registers a
 * scan number under the timeslot-scan list identifier and builds an EX or LX request depending on
 * the context settings. It posts the request once, waits for one status reply and passes it to
 * PostStatus. If building the request throws ArgumentOutOfRangeException, the scan number is
 * released and InvalidRequest is posted without contacting the device.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.PCTEL.ApiDevices;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.PCTEL.Executers
{
  public class TimeslotScanSession : PCTELServiceExecuterSession<TimeslotScanSettings>
  {
    // Written (it stood nowhere; TimeslotScan makes its sessions with it), as the other sessions'.
    public TimeslotScanSession(
      SessionContext<TimeslotScanSettings> sessionContext,
      ScanChannel channel,
      TechnologyCollection technologies,
      IEnumerable<NORRIRA.Equipment.PCTEL.Application.Option.OptionCode> options,
      MeasurementPointsManager measurementPointsManager,
      PctelIdentifier pctelIdentifier,
      ScanNumberManager scanNumberManager,
      NORRIRA.Domain.Refinement.IBroker broker)
      : base(sessionContext, channel, technologies, options, measurementPointsManager, pctelIdentifier, scanNumberManager, broker)
    {
    }
    private const int RequestTimeOut = 1000;

    protected override IEnumerator<ITask> InternalStartScan(
      SessionContext<TimeslotScanSettings> sessionContext)
    {
      Container status = null;
      TimeslotScanSettings settings = sessionContext.Settings;
      BandChannel channelToScan = settings.SelectedBandChannel;
      // The context settings supply the device variant and compression rate used to build the
      // request.
      TimeslotScanContextSettings contextSettings = ((PersistentSettingsBase) settings).ContextSettings as TimeslotScanContextSettings;
      TimeslotScanRequestBase request = null;
      // The protocol code is used only to register the scan number; the request's own protocol is
      // set separately below.
      ProtocolCode protocolCode = channelToScan.TechnologyDescriptor.ToProtocolCode();
      // The scan number is registered before the request is built, so the catch block can release
      // it again.
      short scanNumber = AddScanNumber(LegacyScanListNumberIdentifier.TimeslotScan, protocolCode, sessionContext.SessionIdentity);
      try
      {
        // Only the EX identifier selects the EX request type; every other value falls through to
        // the LX one.
        if (contextSettings.PctelIdentifier == PctelIdentifier.EX)
          request = new Application.EX.Request.TimeslotScanRequest(scanNumber);
        else
          request = new Application.LX.Request.TimeslotScanRequest(scanNumber);
        // Filling the request inside the try means an ArgumentOutOfRangeException from any of
        // these assignments is caught below.
        request.CompressionRate = contextSettings.CompressionRate;
        request.BandToUse = channelToScan.BandDescriptor.ToRfDeviceBandCode();
        request.ProtocolToScan = ProtocolCode.Wcdma;
        request.DataMode = DataModes.Rssi;
        request.Channel = (short) channelToScan.Descriptor.ChannelNumber;
        request.ChannelStyle = ChannelStyle.Normal;
      }
      catch (ArgumentOutOfRangeException ex)
      {
        Trace(TraceEventType.Error, "Failed to build request.", ex.ToString());
        // No request will be sent for this scan number, so it is released here.
        RemoveScanNumber(scanNumber);
        request = null;
      }
      if (request != null)
      {
        ScanChannel.RequestPort.Post((Message) request);
        // Unlike the code domain scan, a DeviceBusy reply is not retried; whichever single status
        // arrives is posted.
        yield return ScanChannel.RequestStatusPort.Receive(new Handler<MessageStatus>(s => status = new Container((short) s)));
      }
      else
      {
        status = new Container((short) MessageStatus.InvalidRequest);
      }
      // Both paths reach this point, so exactly one status is posted per session start.
      PostStatus(status);
    }
  }
}
