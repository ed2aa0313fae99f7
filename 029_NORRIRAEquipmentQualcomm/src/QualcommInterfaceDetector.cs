/*
 * Identifies a Qualcomm-protocol device over a port, reads its identity, and separately queries
 * its operating mode, all as CCR iterator tasks. Each request goes through SendMessage. It writes
 * the request bytes, attaches a receiver to the port's data event, then waits on the shared
 * responsePort for a true from the receiver or a false from a two-second timer, and keeps the
 * outcome in Success. The receivers turn raw frames into typed responses through the message
 * identifiers loaded by Detect or GetOperationalMode. They store model, revision, IMEI, IMSI, ESN
 * and build date in fields that the public properties read. Failures are recorded as entries in
 * Valid rather than thrown.
 */
using System.Globalization;
using System.Text;
using NORRIRA.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.Timers;
using Microsoft.Ccr.Core;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Qualcomm
{
    using IPort = NORRIRA.Equipment.Qualcomm.Port.IPort;
/// <summary>
/// One instance holds the latest identity values; a later run overwrites a field only when a
/// matching response arrives, and Valid keeps adding results across runs.
/// </summary>
public class QualcommInterfaceDetector : IDisposableImpl
{
  /// <summary>
  /// portType must name an IPort type with a public constructor taking an AirInterfaceDescriptor,
  /// since both detection paths build their port with Activator.CreateInstance from that argument.
  /// </summary>
  public QualcommInterfaceDetector(IMessageIdentificationManager messageIdentificationManager, Type portType)
    : base()
  {
    this.valid = new ValidationResults();
    this.responsePort = new Port<bool>();
    this.model = string.Empty;
    this.revision = string.Empty;
    this.IMSI_ = string.Empty;
    this.IMEI_ = string.Empty;
    this.ESN_ = string.Empty;
    this.messageIdentificationManager = messageIdentificationManager;
    this.portType = portType;
  }

  #region Public methods
  /// <summary>
  /// Sends identification requests to device and waits for responses.
  /// </summary>
  public IEnumerator<ITask> Detect(AirInterfaceDescriptor airInterfaceDescriptor)
  {
    // With no port supplied, OnDetect creates, activates and later disposes a port of its own.
    return this.Detect(airInterfaceDescriptor, null);
  }
  public IEnumerator<ITask> Detect(AirInterfaceDescriptor airInterfaceDescriptor, IPort port)
  {
    // This runs as soon as Detect is called, because Detect is not itself an iterator; OnDetect's
    // body runs only as the CCR steps the returned enumerator.
    this.messageIdentifiers = this.messageIdentificationManager.GetIdentifiers(new ProducerIdentity[] { airInterfaceDescriptor.ProducerIdentity });
    return OnDetect(airInterfaceDescriptor, port);
  }

  /// <summary>
  /// Gets operation mode.
  /// </summary>
  /// <param name="onlineModeResponsePort">Port where online result is saved </param>   
  public IEnumerator<ITask> GetOperationalMode(Port<bool> onlineModeResponsePort, AirInterfaceDescriptor airInterfaceDescriptor)
  {
    this.messageIdentifiers = this.messageIdentificationManager.GetIdentifiers(new ProducerIdentity[] { airInterfaceDescriptor.ProducerIdentity });

    // Captured by the receiver below; stays false unless a CM state response is decoded before the
    // timeout.
    bool onlineMode = false;

    IPort port = null;

    IDisposableImpl disposableImpl = null;

    try
    {
      port = Activator.CreateInstance(this.portType, airInterfaceDescriptor) as IPort;
    }
    catch (Exception)
    {
      string message = Properties.Resources.FailedToCreateSerialPort + port;
      NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose, message);
      ValidationResult validationResult = new ValidationResult(message, null, string.Empty, string.Empty, null);
      this.valid.AddResult(validationResult);
      // Ends without posting to onlineModeResponsePort, so a caller waiting on that port receives
      // nothing.
      yield break;
    }

    EventHandler<EventArgs> receiver = delegate(object sender, EventArgs args)
    {
      foreach (QualcommCMStateResponse cmState in GetIdentifiedMessages<QualcommCMStateResponse>(args))
      {
        if (cmState.TryDecodeMessage())
        {
          NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose,
            string.Format("CmOperationalMode ={0}", cmState.OperationalMode));

          onlineMode = (cmState.OperationalMode == CmOperationalMode.EventMode);
        }
      }

      // Posted after every data event, even one without a CM state response, so any incoming frame
      // ends the wait in SendMessage.
      this.responsePort.Post(true);
    };

    // If the port cannot be created as an IPort or does not activate, nothing is posted to
    // onlineModeResponsePort.
    if (port != null && port.Activate())
    {
      // Runs SendMessage as a nested iterator with these arguments; this method resumes once
      // SendMessage has taken one result from responsePort.
      yield return
        new IterativeTask<IPort, IMessage, EventHandler<EventArgs>>(port, new CmState(), receiver, this.SendMessage);

      NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose,
        string.Format("The device operation mode= {0}", onlineMode));
      // False here means either another mode was reported or no decodable answer came in time; the
      // two cases are not told apart.
      onlineModeResponsePort.Post(onlineMode);

      port.Deactivate();
    }

    // Dispose port
    disposableImpl = port as IDisposableImpl;

    if (disposableImpl != null)
    {
      disposableImpl.Dispose();
    }
  }

  /// <summary>
  /// Property for getting detected model.
  /// </summary>
  public string Model
  {
    get { return this.model; }
  }

  /// <summary>
  /// Property for getting detected revision.
  /// </summary>
  public string Revision
  {
    get { return this.revision; }
  }

  /// <summary>
  /// Property for getting detected IMSI.
  /// </summary>
  public string IMSI
  {
    get { return this.IMSI_; }
  }

  /// <summary>
  /// Property for getting whether the serial number is an ESN.
  /// </summary>
  public bool IsEsn
  {
    // Written only by the SerialNumber getter, so it is meaningful only after SerialNumber has
    // been read, and keeps its old value when neither number qualifies.
    get;
    private set;
  }

  /// <summary>
  /// Property for getting detected SerialNumber (IMEI or ESN).
  /// </summary>
  public string SerialNumber
  {
    get
    {
      string sn = string.Empty;
      // An IMEI wins unless empty or starting with "0-" or "00000"; for example IMEI "000001234"
      // is rejected, and a nonblank ESN "8A1B2C3D" is returned with IsEsn set to true.
      if (this.IMEI_.Length > 0 && this.IMEI_.StartsWith("0-", StringComparison.OrdinalIgnoreCase) == false && this.IMEI_.StartsWith("00000", StringComparison.OrdinalIgnoreCase) == false)
      {
        sn = this.IMEI_;
        this.IsEsn = false;
      }
      else if (this.ESN_.Length > 0 && this.ESN_.StartsWith("0-", StringComparison.OrdinalIgnoreCase) == false && this.ESN_.StartsWith("00000", StringComparison.OrdinalIgnoreCase) == false)
      {
        sn = this.ESN_;
        this.IsEsn = true;
      }

      return sn;
    }
  }

  /// <summary>
  /// Property for getting detected build date.
  /// </summary>
  public string BuildDate
  {
    get { return this.buildDate; }
    private set
    {
      this.buildDate = value;
    }
  }

  /// <summary>
  /// Property for getting detected build version.
  /// </summary>
  public string BuildVersion
  {
    get { return this.buildVersion; }
    private set
    {
      this.buildVersion = value;
    }
  }

  /// <summary>
  /// Property for getting validation results.
  /// </summary>
  public ValidationResults Valid
  {
    // Results are only added, never cleared, so entries from earlier runs remain.
    get { return this.valid; }
  }
  #endregion Public methods

  #region Protected methods
  protected override void OnDispose(bool disposing)
  {
    if (disposing)
    {
      // Afterwards GetIdentifiedMessages yields nothing until Detect or GetOperationalMode loads
      // identifiers again.
      this.messageIdentifiers = null;
    }
  }
  #endregion Protected methods

  #region Private methods

  /// <summary>
  /// Detects the device interface and reads its identity.
  /// </summary>
  private IEnumerator<ITask> OnDetect(AirInterfaceDescriptor airInterfaceDescriptor, IPort port = null)
  {
    // Set only when this method creates the port itself; only that port is deactivated and
    // disposed here, so a port passed in by the caller stays active and stays the caller's to
    // release.
    IPort portHolder = null;

    IDisposableImpl disposableImpl = null;

    if (port == null)
    {
      try
      {
        portHolder = Activator.CreateInstance(this.portType, airInterfaceDescriptor) as IPort;
        port = portHolder;
      }
      catch (Exception)
      {
        string message = Properties.Resources.FailedToCreateSerialPort + port;
        ValidationResult validationResult = new ValidationResult(message, null, string.Empty, string.Empty, null);
        this.valid.AddResult(validationResult);
        yield break;
      }
    }

    // A caller's port that is already activated is used as it is.
    if (port != null && (port.IsActivated || port.Activate()))
    {
      NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose, string.Format("Detecting the channel: {0}", airInterfaceDescriptor.PortName));

      yield return
        new IterativeTask<IPort, IMessage, EventHandler<EventArgs>>(port, new ExtendedBuildId(), ExtendedBuildIdReceiver, this.SendMessage);

      // Success reflects only the most recent SendMessage, here the first ExtendedBuildId request.
      if (this.Success == false)
      {
        // The empty receiver never posts, so this wait always ends by the timer after about two
        // seconds with Success false; ExtendedBuildId is then sent twice and Success comes from
        // the second attempt.
        yield return
          new IterativeTask<IPort, IMessage, EventHandler<EventArgs>>(port, new Qcdmg(), delegate(object s, EventArgs e) { }, this.SendMessage);

        yield return
          new IterativeTask<IPort, IMessage, EventHandler<EventArgs>>(port, new ExtendedBuildId(), ExtendedBuildIdReceiver, this.SendMessage);

        yield return
          new IterativeTask<IPort, IMessage, EventHandler<EventArgs>>(port, new ExtendedBuildId(), ExtendedBuildIdReceiver, this.SendMessage);
      }

      yield return
        new IterativeTask<IPort, IMessage, EventHandler<EventArgs>>(port, new AdditionalStatus(), AdditionalStatusReceiver, this.SendMessage);

      yield return
        new IterativeTask<IPort, IMessage, EventHandler<EventArgs>>(port, new VersionNumber(), GeneralVersionNumberResponseReceiver, this.SendMessage);

      // Success now reflects the VersionNumber request, so the ESN is asked for only when no
      // decodable version response came back in time.
      if (this.Success == false)
      {
        yield return
          new IterativeTask<IPort, IMessage, EventHandler<EventArgs>>(port, new Esn(), this.DmssEsnReceiver, this.SendMessage);
      }

      // Deactivate port
      if (portHolder != null)
      {
        portHolder.Deactivate();
      }
    }

    // Dispose port
    disposableImpl = portHolder as IDisposableImpl;

    if (disposableImpl != null)
    {
      disposableImpl.Dispose();
    }

    // If the port did not activate, no request ran and Success still holds whatever an earlier run
    // left, false on a new instance.
    if (this.Success == false)
    {
      string message = Properties.Resources.FailedToOpenSerialPort + port;
      ValidationResult validationResult = new ValidationResult(message, null, string.Empty, string.Empty, null);
      this.valid.AddResult(validationResult);
    }
  }

  /// <summary>
  /// Written only inside SendMessage, from the first value it takes off responsePort.
  /// </summary>
  private Boolean Success { get; set; }


  /// <summary>
  /// Sends a message to device and waits for a response or a timeout.
  /// </summary>
  private IEnumerator<ITask> SendMessage(IPort port, IMessage message, EventHandler<EventArgs> receiver)
  {
    // Elapsed fires on a thread-pool thread two seconds after Start and posts false, which ends
    // the wait when no receiver has posted first.
    Timer timer = new Timer(TimeSpan.FromSeconds(2).TotalMilliseconds);

    ElapsedEventHandler elapsedDelegate = delegate(object s, ElapsedEventArgs e)
    {
      this.responsePort.Post(false);
    };

    timer.Elapsed += elapsedDelegate;

    timer.Start();

    // Subscribed before the write so that a reply arriving right after it is not missed.
    port.PortData += receiver;

    NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose,
      string.Format("Sending ({0})...", message.GetType().ToString()));

    // Writes the first Count bytes of the request's internal buffer.
    port.Write(message.Request.GetInternalData(), 0, message.Request.Count);

    // Suspends the iterator until one bool arrives on responsePort; whichever of receiver or timer
    // posts first decides Success.
    yield return
      this.responsePort.Receive(delegate(bool result)
        {
          this.Success = result;
        }
      );

    // Detached so later data events do not run this request's receiver.
    port.PortData -= receiver;

    timer.Stop();

    timer.Elapsed -= elapsedDelegate;

    timer.Dispose();

    timer = null;
  }

  /// <summary>
  /// Receiver of a response of general version number request.
  /// </summary>
  private void GeneralVersionNumberResponseReceiver(object sender, EventArgs e)
  {
    foreach (QualcommGeneralVersionNumberResponse versionNumber in this.GetIdentifiedAndDecodedMessages<QualcommGeneralVersionNumberResponse>(e))
    {
      // CompileDate is formatted with the current culture, unlike the model number.
      this.BuildDate = versionNumber.CompileDate.ToString();

      this.responsePort.Post(true);

      NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose, string.Format("Build Date: {0}", this.BuildDate));
    }
  }

  /// <summary>
  /// Receiver of a response of extended build id.
  /// </summary>
  private void ExtendedBuildIdReceiver(object sender, EventArgs e)
  {
    foreach (QualcommExtendedBuildIdResponse extendedBuildId in this.GetIdentifiedAndDecodedMessages<QualcommExtendedBuildIdResponse>(e))
    {
      // Model and revision are overwritten by every decoded response in the event, so the last one
      // wins.
      this.model = extendedBuildId.MobileModelNumber.ToString(CultureInfo.InvariantCulture);
      this.revision = extendedBuildId.MobileSoftwareRevision.asciiString.String;

      this.responsePort.Post(true);

      NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose,
        string.Format("Detected model: {0} revision: {1}", this.model, this.revision));
    }
  }
  private void AdditionalStatusReceiver(object sender, EventArgs e)
  {
    foreach (QualcommAdditionalStatusResponse additionalStatus in this.GetIdentifiedAndDecodedMessages<QualcommAdditionalStatusResponse>(e))
    {
      // Each identity is replaced only when the response carries it; an absent one keeps its
      // earlier value.
      if (additionalStatus.Optionalimei != null && additionalStatus.Optionalimei.OptionalIMEI != null)
      {
        this.IMEI_ = BytesToString(additionalStatus.Optionalimei.OptionalIMEI.Identity);
      }
      if (additionalStatus.Optionalimsi != null && additionalStatus.Optionalimsi.OptionalIMSI != null)
      {
        this.IMSI_ = BytesToString(additionalStatus.Optionalimsi.OptionalIMSI.Identity);
      }

      // Posts true even when neither identity was present in the response.
      this.responsePort.Post(true);

      NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose, string.Format("Detected IMEI: {0} IMSI: {1}", this.IMEI_, this.IMSI_));
    }
  }

  /// <summary>
  /// Receiver of a response of DMSS Esn request.
  /// </summary>
  private void DmssEsnReceiver(object sender, EventArgs e)
  {
    // Uses identified rather than decoded messages, because the ESN is read straight from the raw
    // data frame bytes.
    foreach (QualcommDmssEsnResponse dmssEsnResponse in this.GetIdentifiedMessages<QualcommDmssEsnResponse>(e))
    {
      if (dmssEsnResponse.Frame.FrameType == FrameType.Data)
      {
        // Other frame types leave ESN unchanged, yet still post true below.
        this.ESN_ = GetEsn(((DataFrame)dmssEsnResponse.Frame).Data.GetInternalData());
      }

      this.responsePort.Post(true);

      NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualcommPort, TraceEventType.Verbose, string.Format("Detected ESN: {0}", this.ESN_));
    }
  }

  /// <summary>
  /// Converts the bytes to a string of their decimal values.
  /// </summary>
  private static string BytesToString(ReadOnlyCollection<byte> bytes)
  {
    StringBuilder sb = new StringBuilder();

    // Decimal values are joined without separators; for example bytes 3, 5 and 12 give "3512".
    for (int i = 0; i < bytes.Count; i++)
    {
      sb.Append(bytes[i].ToString(CultureInfo.InvariantCulture));
    }

    return sb.ToString();
  }

  /// <summary>
  /// Gets ESN as hex string of bytes 3 to 6 of buffer, highest byte first
  /// </summary>
  private static string GetEsn(byte[] buffer)
  {
    StringBuilder sb = new StringBuilder(8);

    // Buffers shorter than seven bytes yield an empty string.
    if (buffer.Length >= 7)
    {
      const int len = 4;
      for (int i = 7 - len; i <= 6; i++)
      {
        // Each byte becomes two uppercase hex digits placed in front; bytes 3 to 6 of 0x12, 0x34,
        // 0x56, 0x78 build "12", "3412", "563412", then "78563412".
        sb.Insert(0, BitConverter.ToString(buffer, i, 1));
      }
    }

    return sb.ToString();
  }

  /// <summary>
  /// Gets an enumeration of data frame identified messages.
  /// </summary>
  private IEnumerable<T> GetIdentifiedMessages<T>(EventArgs eventArgs) where T : NORRIRA.DataModel.Message
  {
    PortDataEventArgs portDataEventArgs = eventArgs as PortDataEventArgs;

    // The port hands on the frames it read (Data); each is identified as a response log frame, as the channel logs
    // the phone's responses.
    if (portDataEventArgs != null && portDataEventArgs.Data != null && this.messageIdentifiers != null)
    {
      // Identifiers form the outer loop, so results are grouped by identifier, and a frame matched
      // by several identifiers is yielded once for each.
      foreach (IMessageIdentifier messageIdentifier in this.messageIdentifiers)
      {
        foreach (NORRIRA.Core.Data data in portDataEventArgs.Data)
        {
          if (data != null)
          {
            T message = messageIdentifier.IdentifyMessage(new NORRIRA.Equipment.Qualcomm.LogBuilder.LogFrame(NORRIRA.Equipment.Qualcomm.LogBuilder.LogFrame.ResponseReportHeader, data)) as T;
            if (message != null)
            {
              yield return message;
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Gets an enumeration of decoded(identified and decoded) messages.
  /// </summary>
  private IEnumerable<T> GetIdentifiedAndDecodedMessages<T>(EventArgs eventArgs) where T : DecodedMessage
  {
    foreach (T message in this.GetIdentifiedMessages<T>(eventArgs))
    {
      // Messages that fail to decode are silently dropped, so a receiver using this sees no
      // response and does not post.
      if (message.TryDecodeMessage() == true)
      {
        yield return message;
      }
    }
  }

  #endregion Private methods

  #region Fields

  /// <summary>
  /// The message identification manager.
  /// </summary>
  private readonly IMessageIdentificationManager messageIdentificationManager;

  /// <summary>
  /// Must be an IPort type; otherwise the "as" cast yields null and neither path sends any request.
  /// </summary>
  private readonly Type portType;

  /// <summary>
  /// Gets the MessageIdentifiers collection.
  /// </summary>
  private IList<IMessageIdentifier> messageIdentifiers;

  private readonly ValidationResults valid;

  /// <summary>
  /// Shared by every wait; each Receive takes exactly one value, and any value posted after a wait
  /// ends stays queued for the next wait.
  /// </summary>
  private readonly Port<bool> responsePort;

  private string model;

  private string revision;

  private string IMSI_;

  private string IMEI_;

  private string ESN_;

  private string buildDate;

  private string buildVersion;

  #endregion Fields
}
}
