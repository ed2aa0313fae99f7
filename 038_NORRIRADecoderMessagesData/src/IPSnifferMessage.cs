using System;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
  /// <summary>
  /// IPSnifferMessage
  /// </summary>
  [Serializable]
  [MessagePath("IP Protocol Reports")]
  [Message(MessageIdentity.DSP_MOBIUS_APPLICATION)]
  [ParentMessage(0, typeof(DecodedMessage))]
  public class IPSnifferMessage : DecodedMessage
  {
    /// <summary>
    /// The IpSnifferHeader Information Element
    /// </summary>
    private IeIPSnifferHeader ipSnifferHeader;

    /// <summary>
    /// Initializes a new instance of the <see cref="IPSnifferMessage" /> class.
    /// </summary>
    /// <param name="identity">The message identity.</param>
    /// <param name="frame">The frame.</param>
    protected IPSnifferMessage(MessageIdentity identity, Frame frame) : 
        base(identity, frame)
    {
    }

    /// <summary>
    /// Gets the message type.
    /// </summary>
    public virtual IPSnifferMessageType MessageType
    {
      get
      {
        return IPSnifferMessageType.Undefined;
      }
    }

    /// <summary>
    /// Gets the IpSnifferHeader Information Element
    /// </summary>
    public IeIPSnifferHeader IpSnifferHeader
    {
      get
      {
        return this.ipSnifferHeader;
      }

      internal set
      {
        this.ipSnifferHeader = value;
      }
    }

    /// <summary>
    /// Gets or sets the message direction
    /// </summary>
    public override MessageDirection Direction
    {
      get
      {
        // Unknown means not yet worked out, so the header is consulted on first read. When the
        // header carries no direction, the value stays Unknown and every read repeats the check.
        if (this.Context.Direction == MessageDirection.Unknown)
        {
          this.UpdateDirection();
        }

        return this.Context.Direction;
      }

      set
      {
        base.Direction = value;
      }
    }

    /// <summary>
    /// Decodes the message Information Elements from the specified position.
    /// </summary>
    /// <param name="frame">The frame.</param>
    /// <param name="cursor">The cursor.</param>
    /// <param name="context">The context.</param>
    protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.IpSnifferHeader = new IeIPSnifferHeader();
      IpSnifferHeader.Decode(frame, cursor, context);

      // Context.Direction is overwritten only when the header carries a direction, so a direction
      // set earlier from the frame is kept. Any value other than Uplink or Downlink becomes
      // Unknown.
      if (IpSnifferHeader.OptionalSnifferDirection.HasValue)
      {
        switch (IpSnifferHeader.OptionalSnifferDirection.Value)
        {
        case SnifferDirection.Uplink:
          context.Direction = MessageDirection.Uplink;
          break;
        case SnifferDirection.Downlink:
          context.Direction = MessageDirection.Downlink;
          break;
        default:
          context.Direction = MessageDirection.Unknown;
          break;
        }
      }
    }

    /// <summary>
    /// Returns true if ServiceType of IPSnifferMessage is same as the service type given in the input params or Serivee is not available in Sniffer Header.
    /// </summary>
    /// <param name="serviceType">The serviceType.</param>
    /// <returns>Returns true if serviceType is service type of IPsniffer message or Service type is not available in Sniffer Header.</returns>
    public bool IsServiceTypeOrNone(params ServiceType[] serviceType)
    {
      // Go by the code, not the summary. A missing service type returns false. A present value of
      // 0 returns true for any argument list, including an empty one. Any other value must equal
      // one of the arguments.
      if (IpSnifferHeader.OptionalServiceType.HasValue)
      {
        if (0 == (int)IpSnifferHeader.OptionalServiceType.Value)
        {
          return true;
        }

        return serviceType.Any(type => IpSnifferHeader.OptionalServiceType.Value == type);
      }

      return false;
    }

    /// <summary>
    /// Identifies the message using the DataFrame from Owner and the given Cursor.
    /// </summary>
    /// <param name="manager">The HierarchyManager.</param>
    /// <param name="cursor">The cursor.</param>
    /// <param name="frame">The owner frame.</param>
    /// <param name="context">The <see cref="MessageIdentificationContext"/> that contains the context which was created for identifying the message.</param>
    /// <returns>The identified message or null, if the message could not be identified.</returns>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
    {
      DataFrame dataFrame = frame as DataFrame;

      if (dataFrame == null)
      {
          return null;
      }

      // Without a supplied cursor, decoding starts at bit 0 of the frame.
      if (cursor == null)
      {
          cursor = new Cursor<byte>(dataFrame.Length, false);
      }

      // Frames shorter than 2 bytes are rejected before any header decoding.
      if (dataFrame.Length < 2)
      {
          return null;
      }

      DecoderContext decoderContext = new DecoderContext();
      var header = new IeIPSnifferHeader();
      header.Decode(dataFrame, cursor, decoderContext);
      // Records the bit where the header ends, so sub-message identification starts after it. This
      // must be read straight after the header decode.
      context.VendorFrameStart = cursor.BitPosition;

      // Direction priority: the header value first, then the frame's own direction, otherwise
      // Unknown.
      if (header.OptionalSnifferDirection.HasValue)
      {
        switch (header.OptionalSnifferDirection.Value)
        {
        case SnifferDirection.Uplink:
          context.Direction = MessageDirection.Uplink;
          break;
        case SnifferDirection.Downlink:
          context.Direction = MessageDirection.Downlink;
          break;
        default:
          context.Direction = MessageDirection.Unknown;
          break;
        }
      }
      else
      {
        DataFrameWithDirection frameWithDirection = dataFrame as DataFrameWithDirection;

        if (null == frameWithDirection)
        {
          context.Direction = MessageDirection.Unknown;
        }
        else
        {
          context.Direction = frameWithDirection.Direction;
        }
      }

      Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(IPSnifferMessage), context, MessageOptions.UndefinedSubMessageAllowed);

      // If no sub-message matches, a plain IPSnifferMessage is still returned, so a frame with a
      // readable header is not dropped here.
      if (message == null)
      {
        message = InternalCreateMessage(manager, dataFrame, typeof(IPSnifferMessage));
      }
      else
      {
        DecodedMessage decodedMessage = message as DecodedMessage;

        if (decodedMessage != null)
        {
          // Copies the direction worked out above onto the identified message.
          decodedMessage.Direction = context.Direction;
        }
      }

      return message;
    }

    /// <summary>
    /// Creates a new instance of the <see cref="IPSnifferMessage"/> class without copying it.
    /// </summary>
    /// <param name="identity">The message identity.</param>
    /// <param name="frame">The current frame.</param>
    /// <returns>Returns a initialized IPSnifferMessage.</returns>
    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
      return new IPSnifferMessage(identity, frame);
    }

    /// <summary>
    /// Decodes this instance.
    /// </summary>
    protected override void DecodeMessage()
    {
      // IsDecoded makes repeat calls do nothing. A frame that is not a DataFrame leaves IsDecoded
      // false, so decoding is tried again on the next call.
      if (!this.IsDecoded)
      {
        DataFrame dataFrame = this.Frame as DataFrame;

        if (dataFrame != null)
        {
            Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
            this.DecodeMessage(dataFrame, cursor, this.Context);
            this.IsDecoded = true;
        }
      }
    }

    /// <summary>
    /// Gets the service type from the Sniffer Header.
    /// </summary>
    /// <param name="dataFrame">The data frame.</param>
    /// <returns>Returns the ServiceType.</returns>
    protected static ServiceType? GetServiceType(DataFrame dataFrame)
    {
        ServiceType? serviceType = default(ServiceType?);

        // Decodes a fresh header from bit 0 with a new context, independent of any message
        // instance. The result is null when the header has no service type.
        Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
        IeIPSnifferHeader header = new IeIPSnifferHeader();
        header.Decode(dataFrame, cursor, new DecoderContext());

        if (header.OptionalServiceType.HasValue)
        {
            serviceType = new ServiceType?(header.OptionalServiceType.Value);
        }

        return serviceType;
    }

    /// <summary>
    /// Updates the <see cref="MessageDirection"/>
    /// </summary>
    private void UpdateDirection()
    {
      // Decodes only the header and does not set IsDecoded, so a later full decode replaces
      // IpSnifferHeader.
      if (!this.IsDecoded)
      {
        Cursor<byte> cursor = new Cursor<byte>(this.Frame.Size, false);
        this.IpSnifferHeader = new IeIPSnifferHeader();
        this.IpSnifferHeader.Decode(this.Frame as DataFrame, cursor, this.Context);
      }

      // When the header has no direction, Context.Direction is left as it was.
      if (this.IpSnifferHeader.OptionalSnifferDirection.HasValue)
      {
        switch (this.IpSnifferHeader.OptionalSnifferDirection.Value)
        {
        case SnifferDirection.Uplink:
          this.Context.Direction = MessageDirection.Uplink;
          return;
        case SnifferDirection.Downlink:
          this.Context.Direction = MessageDirection.Downlink;
          return;
        default:
          this.Context.Direction = MessageDirection.Unknown;
          return;
        }
      }
    }
  }
}
