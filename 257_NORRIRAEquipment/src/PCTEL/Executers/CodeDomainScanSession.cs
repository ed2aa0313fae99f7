/*
 * Runs a code domain scan over every combination of selected band, band channel and pilot number
 * taken from the session settings. For each combination it registers one scan number for the
 * session, then builds and posts a request over the scan channel and waits for the device's status
 * reply. While the device answers DeviceBusy, the same combination is rebuilt and sent again under
 * the same scan number. The final status of each combination is handed to PostStatus. The selected
 * Walsh codes are packed into the request's byte payload by BuildWalshCodes.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Configuration;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.PCTEL.ApiDevices;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Settings;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.PCTEL.Executers
{
  public class CodeDomainScanSession : PCTELServiceExecuterSession<CodeDomainScanSettings>
  {
    private const int RequestTimeOut = 1000;

    public CodeDomainScanSession(
      SessionContext<CodeDomainScanSettings> sessionContext,
      ScanChannel channel,
      TechnologyCollection technologies,
      IEnumerable<OptionCode> options,
      MeasurementPointsManager measurementPointsManager,
      PctelIdentifier pctelIdentifier,
      ScanNumberManager scanNumberManager,
      IBroker broker)
      : base(sessionContext, channel, technologies, options, measurementPointsManager, pctelIdentifier, scanNumberManager, broker)
    {
    }

    protected override IEnumerator<ITask> InternalStartScan(
      SessionContext<CodeDomainScanSettings> sessionContext)
    {
      // The cast throws InvalidCastException if the session's settings do not derive from
      // CodeDomainScanSettingsBase.
      CodeDomainScanSettingsBase settings = (CodeDomainScanSettingsBase) sessionContext.Settings;
      Technology technology = settings.SelectedTechnology;
      BandCollection bands = settings.SelectedBands;
      BandChannelCollection bandChannels = settings.SelectedBandChannels;
      int[] selectablePilotNumbersCollections = settings.SelectablePilotNumbersCollections;
      int[] ints = settings.SelectableWalshCodesCollections;
      // The channel style is converted once from the settings and reused for every request.
      ChannelStyle channelStyle = (ChannelStyle) EnumConverter.ItemsToEnum(typeof (ChannelStyle), settings.ChannelStyle);
      CodeDomainScanRequest request = null;
      // Bands, channels and pilots are nested, so 2 bands, 3 channels and 4 pilots give 24
      // combinations, each with its own scan number and posted status.
      foreach (Band current1 in bands)
      {
        foreach (BandChannel current2 in bandChannels)
        {
          foreach (int num1 in selectablePilotNumbersCollections)
          {
            // Seeding the status with DeviceBusy makes the retry loop below send at least once.
            Container status = new Container((short) MessageStatus.DeviceBusy);
            // The scan number is taken outside the retry loop, so resends after DeviceBusy reuse
            // it.
            short scanNumber = AddScanNumber(technology.ToProtocolCode(), sessionContext.SessionIdentity);
            // The request is resent for as long as the device reports busy; this code sets no
            // retry limit or delay.
            while (status.MessageStatus == MessageStatus.DeviceBusy)
            {
              // The count passed here is the number of Walsh codes, matching the two bytes per
              // code that BuildWalshCodes puts in CodeChannels.
              request = new CodeDomainScanRequest(scanNumber, (short) ints.Length)
              {
                BandToUse = current1.ToRfDeviceBandCode(),
                Channel = (short) current2.Descriptor.ChannelNumber,
                ChannelStyle = channelStyle,
                ChipWindowSize = (short) settings.ChipWindowSize,
                CodeChannels = CodeDomainScanSession.BuildWalshCodes(ints),
                DataMode = DataModes.Rssi,
                PilotPn = (short) num1,
                ProtocolToScan = technology.ToProtocolCode(),
                TimingMode = settings.TimingMode,
                WalshCodeLength = (byte) settings.WalshCodeLength
              };
              if (request != null)
              {
                ScanChannel.RequestPort.Post((Message) request);
                // The iterator pauses until one status arrives; the handler replaces status, which
                // the while condition then reads.
                yield return ScanChannel.RequestStatusPort.Receive(new Handler<MessageStatus>(s => status = new Container((short) s)));
              }
              else
              {
                status = new Container((short) MessageStatus.InvalidRequest);
              }
            }
            PostStatus(status);
          }
        }
      }
    }

    /// <summary>
    /// Each code is cast to short, which wraps values outside its range, and written as two bytes
    /// in BitConverter's machine byte order; on a little-endian machine {1, 258} becomes 01 00 02
    /// 01.
    /// </summary>
    private static byte[] BuildWalshCodes(int[] codes)
    {
      List<byte> byteList = new List<byte>();
      foreach (int num in codes)
        byteList.AddRange(BitConverter.GetBytes((short) num));
      return byteList.ToArray();
    }
  }
}
