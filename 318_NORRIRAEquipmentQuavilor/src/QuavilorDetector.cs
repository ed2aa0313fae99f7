/*
 * Detects a device of this equipment family and fills in its equipment descriptor. OnDetect has
 * the base detector create the descriptor, then probes for an Android on-device monitor and adds
 * quality-measurement channels. OnUpdateEquipmentDescriptor scans the device's channels and opens
 * a diagnostic packet handler over either a serial port or an Ethernet adapter. It runs a
 * stop/reset/start/stop handshake in DetectViaDiagnostic to learn the MAC and version text, then
 * queries the AT or data-modem port. The detected values live in instance fields shared between
 * these steps, so OnCreateChannelDescriptor reads the m_isEdgeHspaSupported value left by the
 * latest update, and every wait is a CCR iterator step that yields on a port instead of blocking a
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Timers;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Quavilor.C2xx;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM;
using NORRIRA.Equipment.ADB;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Quavilor
{
  public partial class QuavilorDetector : AutoDetector
  {
    /// <summary>
    /// Channel category strings. OnUpdateEquipmentDescriptor matches them against device channels
    /// with exact, case-sensitive equality, while GetEthernetAdapterName compares the Ndis one
    /// ignoring case.
    /// </summary>
    public const string ChannelTypeAirInterface = "LTE DM";
    public const string ChannelTypeEthernetInterface = "Ndis";
    public const string ChannelTypeDataModem = "Data Modem";
    public const string ChannelTypeATInterface = "AT";
    // ReSharper disable InconsistentNaming
    private readonly IMessageIdentificationManager messageIdentificationManager; // ReSharper restore InconsistentNaming

    /// <summary>
    /// ADB access used in CheckForOnDevice, both to read the Android serial number and to start the
    /// on-device server.
    /// </summary>
    private readonly IAdbWrapper adbWrapper;
    /// <summary>
    /// Copied into the descriptor as IsStandardUe3GppFrameFactory at the end of
    /// OnUpdateEquipmentDescriptor.
    /// </summary>
    private bool isStandardUe3GppFrameFactory;

    // ReSharper disable ConvertToAutoProperty
    // ReSharper disable InconsistentNaming
    private string m_model;
    /// <summary>
    /// Detection results kept across iterator steps. DetectViaDiagnostic writes the MAC and version
    /// text, and OnUpdateEquipmentDescriptor reads them to fill the descriptor. Only m_c2xxName is
    /// cleared at the start of an update; the others are not reset there.
    /// </summary>
    private string m_revision;
    private string m_versionInfo;
    private string m_imei;
    private string m_imsi;
    private string m_subscriberNumber;
    private string m_mac;
    /// <summary>
    /// Holds the Ethernet adapter's friendly name on the API path or the serial port text on the
    /// serial path, and serves as the label in the trace lines.
    /// </summary>
    private string m_c2xxName;
    /// <summary>
    /// Set from the product lookup in OnUpdateEquipmentDescriptor and read when the air-interface
    /// diagnostic channel is created, so that channel gets the value of the latest update; a failed
    /// lookup leaves the previous value in place.
    /// </summary>
    private bool m_isEdgeHspaSupported;// ReSharper restore InconsistentNaming
    // ReSharper enable ConvertToAutoProperty

    protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation,
        Port<EquipmentDescriptor> responsePort)
    {
      // The base class's CreateEquipmentDescriptor posts to this private port, so its result can
      // be inspected here before anything is forwarded to the caller.
      Port<EquipmentDescriptor> queryResponsePort = new Port<EquipmentDescriptor>();
      yield return
          new IterativeTask<DeviceData, Port<EquipmentDescriptor>>(new DeviceData(deviceInformation, typeof(Quavilor)),
              queryResponsePort, this.CreateEquipmentDescriptor);
      EquipmentDescriptor equipmentDescriptor = null;
      yield return queryResponsePort.Receive(ed => equipmentDescriptor = ed);

      // A null result means the device was not recognised; it is still posted to the caller as
      // null.
      if (equipmentDescriptor != null)
      {
        // The on-device probe runs to completion before channels are added, since it may set IMEI
        // and IMSI on the descriptor.
        yield return
            new IterativeTask<EquipmentDescriptor>(equipmentDescriptor, this.CheckForOnDevice);

        QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(equipmentDescriptor);

        // The device identity is copied to the recurring identity only when it exists, so an
        // earlier recurring identity otherwise stays.
        if (!string.IsNullOrEmpty(equipmentDescriptor.DeviceIdentity))
        {
          equipmentDescriptor.RecurringIdentity = equipmentDescriptor.DeviceIdentity;
        }
      }

      responsePort.Post(equipmentDescriptor);
    }

    protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
    {
      // Every detection starts from a new QuavilorDescriptor, which OnUpdateEquipmentDescriptor
      // requires; any other descriptor type makes that update return early.
      responsePort.Post(new QuavilorDescriptor());
      yield break;
    }

    protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType,
        Port<EquipmentChannelDescriptor> responsePort)
    {
      // Data modem, Ndis and air-interface types post a companion descriptor first and the main
      // one last. AT posts only its own descriptor, and an unrecognised type posts only null.
      EquipmentChannelDescriptor equipmentChannelDescriptor = null;

      if (channelType == ChannelTypeDataModem)
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Adding data channel");
        equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.Ras);
        // A location channel fed by NMEA is offered with each data connection, RAS here and
        // Ethernet for Ndis.
        responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.Location, ProducerIdentity.NMEA));
      }
      else if (channelType == ChannelTypeAirInterface)
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Adding diagnostic channel");
        // Uses the m_isEdgeHspaSupported value set by the latest update and pairs the diagnostic
        // channel with a PESQ channel.
        equipmentChannelDescriptor = new DiagnosticChannelDescriptor(DmTransferType.Serial, m_isEdgeHspaSupported);
        responsePort.Post(new PesqChannelDescriptor(ChannelCategory.Pesq));
      }
      else if (channelType == ChannelTypeEthernetInterface)
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Adding data channel(Ndis)");
        equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.Ethernet);
        responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.Location, ProducerIdentity.NMEA));
      }
      else if (channelType == ChannelTypeATInterface)
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Adding pesq channel");
        // AT ports get a placeholder descriptor with unknown category and no producer.
        equipmentChannelDescriptor = new EquipmentChannelDescriptor(ChannelCategory.Unknown, ProducerIdentity.None);
      }

      responsePort.Post(equipmentChannelDescriptor);

      yield break;
    }

    protected override IEnumerator<ITask> OnUpdateEquipmentDescriptor(EquipmentDescriptor equipmentDescriptor,
        DeviceData data,
        Port<EquipmentDescriptor> responsePort)
    {
      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Detecting DM device...");
      QuavilorDescriptor quavilorDescriptor = equipmentDescriptor as QuavilorDescriptor;
      // Any other descriptor type is posted back untouched and nothing is probed.
      if (quavilorDescriptor == null)
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "QuavilorDetector Failed.....");
        responsePort.Post(equipmentDescriptor);
        yield break;
      }

      // API is the default, and an air-interface channel switches it to serial. If several
      // channels share a category, the last one in the list wins.
      DmTransferType transferType = DmTransferType.API;
      PortName serialPort = null;
      PortName atPort = null;
      PortName modemPort = null;

      IPacketHandler dmAsyncProcessor = null;

      foreach (DeviceChannelInformation channel in data.DeviceInformation.Channels)
      {
        if (channel.ChannelCategory == ChannelTypeAirInterface)
        {
          transferType = DmTransferType.Serial;
          serialPort = channel.PortName;
        }
        else if (channel.ChannelCategory == ChannelTypeATInterface)
        {
          atPort = channel.PortName;
        }
        else if (channel.ChannelCategory == ChannelTypeDataModem)
        {
          modemPort = channel.PortName;
        }
      }

      // Cleared on each run so a name from a previous detection is not reused.
      m_c2xxName = string.Empty;

      // On the API path the diagnostic link goes through the adapter named by the Ndis channel.
      // Without that adapter, detection stops and the descriptor is returned without identity
      // fields.
      if (transferType == DmTransferType.API)
      {
        m_c2xxName = GetEthernetAdapterName(data);

        if (string.IsNullOrEmpty(m_c2xxName))
        {
          Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "No DM adapter... Aborting");
          responsePort.Post(equipmentDescriptor);
          yield break;
        }

        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Ethernet Adapter: {0}", m_c2xxName);
        dmAsyncProcessor = new DmPacketHandler();
      }
      else
      {
        // serialPort is non-null here, because the loop assigns it together with the Serial
        // transfer type.
        m_c2xxName = serialPort.ToString();
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Serial Port: {0}", m_c2xxName);
        dmAsyncProcessor = new DmSerialPort(serialPort);
      }

      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Adapter: {0}", m_c2xxName);

      // Waits for the whole diagnostic handshake, which fills m_mac and possibly m_versionInfo.
      yield return
          new IterativeTask<IPacketHandler, QuavilorDescriptor>(dmAsyncProcessor,
              quavilorDescriptor, this.DetectViaDiagnostic);

      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Diagnostic Detection Done: {0}", m_c2xxName);

      // The handler is closed, and also disposed when it implements IDisposable, before the AT or
      // modem port is queried.
      dmAsyncProcessor.Close();

      IDisposable disposableProcessor = dmAsyncProcessor as IDisposable;
      if (disposableProcessor != null)
      {
        disposableProcessor.Dispose();
      }

      dmAsyncProcessor = null;

      // The AT port is preferred; the data-modem query runs only when no AT channel exists.
      if (atPort != null)
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Detect Port(AT): {0}", m_c2xxName);
        yield return
            new IterativeTask<PortName>(atPort, this.DetectViaAT);
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Detect Port(AT) Done: {0}", m_c2xxName);
      }
      else if (modemPort != null)
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Detect Port(Data Modem)");
        yield return
            new IterativeTask<PortName>(modemPort, this.QueryDataModem);
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Detect Port(Data Modem) Done");
      }

      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose,
          "QuavilorDetector Deteceted Modem:{0}, MAC:{1}, IMSI:{2}, Version:{3}, Revision:{4}, Subscriber Number:{5}",
          m_imei,
          m_mac,
          m_imsi,
          m_versionInfo,
          m_revision,
          m_subscriberNumber,
          m_model);
      // IMEI is the primary identity. Without one, the MAC from the reset step becomes the
      // recurring identity: the fallback address if the reply had no header, or an empty string if
      // the reset timed out.
      if (!string.IsNullOrEmpty(m_imei))
      {
        quavilorDescriptor.IMEI = m_imei;
      }
      else
      {
        quavilorDescriptor.RecurringIdentity = m_mac;
      }

      // The descriptor's Revision takes the version text, not m_revision.
      quavilorDescriptor.Revision = m_versionInfo;

      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose,
          "ProductID: {0}, VersionInfo : {1}, C2xxName : {2}",
          data.DeviceInformation.ProductId, m_versionInfo, m_c2xxName);

      Identity modelIdentity = NORRIRA.IdentityRepository.Quavilor.Generic;
      // Version text from the start response is preferred for the product lookup, and the model
      // name is used only when it is empty. With no match, the generic identity stays and
      // m_isEdgeHspaSupported keeps its previous value.
      string identification = string.IsNullOrEmpty(m_versionInfo) ? m_model : m_versionInfo;
      ProductInformation productInformation = ProductInformations.Instance.FindProduct(
          data.DeviceInformation.ProductId, identification);
      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Product Information: {0}",
          productInformation != null ? "Found" : "Not Found");
      if (productInformation != null)
      {
        modelIdentity = productInformation.Identity;
        m_isEdgeHspaSupported = productInformation.IsEdgeHspaSupported;
      }

      quavilorDescriptor.ModelIdentity = modelIdentity;
      quavilorDescriptor.IsEdgeHspaSupported = m_isEdgeHspaSupported;
      quavilorDescriptor.IsStandardUe3GppFrameFactory = isStandardUe3GppFrameFactory;

      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Detect Port: {0}", m_c2xxName);

      responsePort.Post(quavilorDescriptor);

      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Detection Finished: {0}", m_c2xxName);
    }

    /// <summary>
    /// Runs four request/response exchanges in a fixed order: initial stop, reset, start, stop.
    /// Each request object is stored before it is sent, so the shared receive handler accepts only
    /// the matching response. A 2000 ms timer ends a missing response by posting an empty result to
    /// the waiting port.
    /// </summary>
    private IEnumerator<ITask> DetectViaDiagnostic(IPacketHandler packetHandler,
        QuavilorDescriptor quavilorDescriptor)
    {
      // Fires every 2000 ms while running, because AutoReset defaults to true, and its handler
      // runs on a thread-pool thread.
      Timer timer = new Timer(2000);
      bool isTimeout = false;

      Port<string> initialStopPort = new Port<string>();
      Port<string> resetPort = new Port<string>();
      Port<string> startPort = new Port<string>();
      Port<string> stopPort = new Port<string>();

      StopRequest initialStopRequest = null;
      ResetRequest resetRequest = null;
      StartRequest startRequest = null;
      StopRequest stopRequest = null;

      // Runs on the packet handler's receive path, and each response type is forwarded only while
      // its request field is non-null. A stop response matches both stop checks, but
      // initialStopRequest is cleared before the final stop is sent, so only one port is posted.
      EventHandler<C2xxDataReceivedEventArgs> dataReceivedHandler =
          (sender, e) =>
          {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Received Data By C2xx: {0}", m_c2xxName);
            var message = MessageFactory.Create(e.ControlMessageHeader, e.ControlMessageBody.Data,
                e.ControlMessageBody.Count);
            if (message != null)
            {
              Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Message Type: {0} Received By C2xx: {1}", message.GetType(), m_c2xxName);
            }

            StopResponse initialStopResponse = message as StopResponse;
            if (initialStopRequest != null && initialStopResponse != null)
            {
              Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Initial Stop Response: {0}", m_c2xxName);
              initialStopPort.Post(string.Empty);
            }

            ResetResponse resetResponse = message as ResetResponse;
            if (resetRequest != null && resetResponse != null)
            {
              Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Reset Response: {0}", m_c2xxName);
              // Fixed fallback address, used when the response carries no header.
              string mac = "00:22:16:FF:00:00";
              if (resetResponse.ControlMessageHeader != null)
              {
                mac = GetMAC(resetResponse.ControlMessageHeader.SA);
              }
              resetPort.Post(mac);
            }

            StartResponse startResponse = message as StartResponse;
            if (startRequest != null && startResponse != null)
            {
              Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Start Response: {0}", startResponse.VersionInfo, m_c2xxName);
              // A blank version string is not posted, so that wait ends on the timer with an empty
              // result; a non-blank one is posted untrimmed.
              string trimmedResponse = startResponse.VersionInfo.Trim();
              if (!string.IsNullOrEmpty(trimmedResponse))
              {
                startPort.Post(startResponse.VersionInfo);
              }
            }

            StopResponse stopResponse = message as StopResponse;
            if (stopRequest != null && stopResponse != null)
            {
              Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Stop Response: {0}", m_c2xxName);
              stopPort.Post(string.Empty);
            }
          };

      // Counts timer ticks during the initial stop only. Ticks 1 to 4 resend the request and tick
      // 5 gives up, so the initial stop waits about 10 seconds at most.
      int numberOfRetries = 0;

      ElapsedEventHandler retryHandler = (sender, e) =>
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Timeout To Wait Initial Stop Response: {0}", m_c2xxName);
        // Any tick sets isTimeout, including the retry ticks of the initial stop, and once set it
        // causes the start and stop requests to be skipped.
        isTimeout = true;

        if (resetRequest != null)
        {
          Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Timeout Occured While Waiting For Reset Response: {0}", m_c2xxName);
          resetPort.Post(string.Empty);
        }

        if (startRequest != null)
        {
          Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Timeout Occured While Waiting For Start Response: {0}", m_c2xxName);
          startPort.Post(string.Empty);
        }

        if (stopRequest != null)
        {
          Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Timeout Occured While Waiting For Stop Response: {0}", m_c2xxName);
          stopPort.Post(string.Empty);
        }

        if (initialStopRequest != null)
        {
          numberOfRetries++;
          if (numberOfRetries < 5)
          {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Retry to Send Initial Stop (Try:{0}) {1}",
                            numberOfRetries, m_c2xxName);
            packetHandler.Send(initialStopRequest.GetMessageInternalData());
          }
          else
          {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "No Response To Initial Stop: {0}", m_c2xxName);
            initialStopPort.Post(string.Empty);
          }
        }
      };

      timer.Elapsed += retryHandler;

      // The API handler must be bound to the adapter's device index, while the serial handler is
      // initialised with -1.
      if (packetHandler is DmPacketHandler)
      {
        if (!string.IsNullOrEmpty(m_c2xxName))
        {
          int deviceIndex = GetDeviceIndexAndInit(packetHandler, m_c2xxName);
          // The API diagnostic channel and the index are recorded even when no index matched, in
          // which case DeviceIndex is -1.
          quavilorDescriptor.AddChannelDescriptor(new DiagnosticChannelDescriptor(DmTransferType.API));
          quavilorDescriptor.DeviceIndex = deviceIndex;

          Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "C2xxName: {0}, DeviceIndex: {1}", m_c2xxName,
                              deviceIndex);
        }
      }
      else
      {
        packetHandler.Init(-1);
      }

      // If the handler is not open, no request is sent and only the cleanup below runs.
      if (packetHandler.IsOpen)
      {
        packetHandler.DataReceived += dataReceivedHandler;
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Sending Initial Stop Request: {0}", m_c2xxName);

        // The timer starts before the send, so a reply that never arrives still ends the wait.
        timer.Start();

        StopRequest initialStop = new StopRequest(254);
        // Assigned before sending so the receive handler recognises the reply even if it arrives
        // at once.
        initialStopRequest = initialStop;
        packetHandler.Send(initialStop.GetMessageInternalData());

        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Waiting For Initial Stop Response: {0}", m_c2xxName);
        yield return initialStopPort.Receive();

        // Cleared so later ticks stop retrying the initial stop and the final stop's reply is not
        // taken as an initial one.
        initialStopRequest = null;
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Sending Reset Request: {0}", m_c2xxName);
        timer.Restart();

        resetRequest = new ResetRequest(0);
        packetHandler.Send(resetRequest.GetMessageInternalData());

        // An empty string here means the reset timed out.
        yield return resetPort.Receive(result => this.m_mac = result);

        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Reset Request Done: {0}", m_c2xxName);

        // Skipped after any timeout or if the link has closed in the meantime.
        if (!isTimeout && packetHandler.IsOpen)
        {
          Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Sending Start Request: {0}", m_c2xxName);
          timer.Restart();

          startRequest = new StartRequest(1);
          packetHandler.Send(startRequest.GetMessageInternalData());

          yield return startPort.Receive(result =>
          {
            // A version already held from earlier is kept and not overwritten.
            if (!string.IsNullOrEmpty(result) && string.IsNullOrEmpty(this.m_versionInfo))
            {
              this.m_versionInfo = result;
            }
          });
        }

        if (!isTimeout && packetHandler.IsOpen)
        {
          Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Sending Stop Request: {0}", m_c2xxName);
          timer.Restart();

          stopRequest = new StopRequest(2);
          packetHandler.Send(stopRequest.GetMessageInternalData());

          yield return stopPort.Receive();
        }
      }
      else
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Device is hot  opened by another process: {0}", m_c2xxName);
      }

      // Cleanup runs on both the open and the not-open paths.
      timer.Stop();
      timer.Elapsed -= retryHandler;
      timer.Dispose();
      timer = null;

      packetHandler.DataReceived -= dataReceivedHandler;
    }

    /// <summary>
    /// Returns the friendly name of the first channel whose category equals the Ndis type ignoring
    /// case, or an empty string when there is no such channel or data is incomplete.
    /// </summary>
    private static string GetEthernetAdapterName(DeviceData data)

    {
      string name = string.Empty;
      if ((data != null) && (data.DeviceInformation != null))
      {
        DeviceChannelInformation device =
            data.DeviceInformation.Channels.Where(
                channel => channel.ChannelCategory.Equals(ChannelTypeEthernetInterface, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        name = device == null ? string.Empty : (string)device.FriendlyName;
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DM Detect: {0}", name);
      }
      return name;
    }

    /// <summary>
    /// Walks the indices handed out by DeviceIndexManager until the handler, initialised at an
    /// index, reports a device name equal to adapterName ignoring case. A matching index stays
    /// reserved and the handler stays open. Every other index is closed, released and added to
    /// busyList, which goes to the next Reserve call. Returns -1 once Reserve returns -1.
    /// </summary>
    private static int GetDeviceIndexAndInit(IPacketHandler packetHandler, string adapterName)
    {
      int deviceIndex = -1;
      var busyList = new List<int>();
      int reservedIndex = DeviceIndexManager.Reserve(busyList);

      while (reservedIndex != -1)
      {
        if (packetHandler.Init(reservedIndex))
        {
          string name = packetHandler.GetDeviceName();
          Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "No Device for Device Name: {0}", adapterName);
          if (!string.IsNullOrEmpty(name) && adapterName.Equals(name, StringComparison.OrdinalIgnoreCase))
          {
            deviceIndex = reservedIndex;
            break;
          }
        }

        busyList.Add(reservedIndex);
        packetHandler.Close();
        DeviceIndexManager.Release(reservedIndex);
        reservedIndex = DeviceIndexManager.Reserve(busyList);
      }

      return deviceIndex;
    }

    /// <summary>
    /// Formats each byte as two upper-case hex digits joined by colons; for example, bytes 0x00,
    /// 0x1A, 0xFF give "00:1A:FF", and an empty array gives an empty string.
    /// </summary>
    private static string GetMAC(byte[] adress)
    {
      var result = new StringBuilder();

      for (int index = 0; index < adress.Length; index++)
      {
        result.Append(adress[index].ToString("X2", CultureInfo.CurrentCulture));

        if (index < adress.Length - 1)
          result.Append(":");
      }

      return result.ToString();
    }

    /// <summary>
    /// Probes for an Android on-device monitor over ADB, which happens only for a descriptor that
    /// has an Android serial number.
    /// </summary>
    private IEnumerator<ITask> CheckForOnDevice(EquipmentDescriptor equipmentDescriptor)
    {
      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Updating AndroidSerialNumber");
      yield return
          new IterativeTask<EquipmentDescriptor>(equipmentDescriptor,
              d => this.UpdateAndroidSerialNumber(this.adbWrapper, d));

      if (string.IsNullOrEmpty(equipmentDescriptor.AndroidSerialNumber))
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "No AndroidSerialNumber");
        yield break;
      }

      Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "Detecting ADM");
      OnDeviceAdbChannelDescriptor odmDescriptor = new OnDeviceAdbChannelDescriptor(equipmentDescriptor.AndroidSerialNumber, this.adbWrapper, this.messageIdentificationManager);
      bool odmDetected = false;
      // The monitor check runs on a background worker, and this iterator resumes when that worker
      // signals completion.
      yield return
          BackgroundWorkerRunner.RunAsync<EmptyValue>(
              empty => odmDetected = odmDescriptor.UpdateEquipmentDescriptorWithOdm(equipmentDescriptor)).Receive();

      if (odmDetected)
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "ADM Detected:: EquipmentIdentity:{0}, SubscriberIdentity:{1}",
            odmDescriptor.Vendor, odmDescriptor.Model);
        // IMEI and IMSI are overwritten only when the on-device monitor was detected.
        equipmentDescriptor.IMEI = odmDescriptor.EquipmentIdentity;
        equipmentDescriptor.IMSI = odmDescriptor.SubscriberIdentity;
      }
      else
      {
        Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "No Detected ADM");

        if (!string.IsNullOrEmpty(equipmentDescriptor.AndroidSerialNumber))
        {
          Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "After ADM Detection");
          // Otherwise the on-device server is started for that serial number, again on a
          // background worker, and detection is not retried afterwards.
          yield return
              BackgroundWorkerRunner.RunAsync<EmptyValue>(
                  empty => this.adbWrapper.StartOnDeviceServer(equipmentDescriptor.AndroidSerialNumber)).Receive();
        }
      }
    }
  }
}
