/*
 * Recognises Nokia legacy WCDMA trace frames and hands the enclosed RRC message to the matching
 * Layer 3 decoder. IdentifyMessage checks the producer, the frame length and a header tag, then
 * reads a message type and records where the payload starts. From that type it picks a decoder and
 * a link direction, and writes the direction to both its own context and the caller's. Direct
 * transfer messages whose raw header has a particular bit pattern are passed to TransformMessage.
 * That method wraps only their NAS payload in a new frame and identifies it again as a Nokia
 * legacy message. Once identified, DecodeMessage reads the channel type and the bit length after
 * the base class fields.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
  /// <summary>
  /// This message represents the main Nokia message frame for the 
  /// Nokia WCDMA protocol format.
  /// </summary>
  [Serializable]
  [MessageAttribute(MessageIdentity.NokiaLegacyWcdmaTraceMessage)]
  [ParentMessageAttribute(1, typeof(NokiaLegacyTraceMessage))]
  public class NokiaLegacyWcdmaTraceMessage : NokiaLegacyTraceMessage
  {
    #region Private fields

    /// <summary>
    /// Filled only by DecodeMessage, from the first 16-bit big-endian word it reads after the base
    /// class fields.
    /// </summary>
    private UInt16 channelType;

    /// <summary>
    /// Filled by DecodeMessage from the 16-bit big-endian word that comes straight after the
    /// channel type.
    /// </summary>
    private UInt16 bitLength;

    #endregion

    #region Public properties

    /// <summary>
    /// Gets the channel type.
    /// </summary>
    /// <value>The channel type.</value>
    public UInt16 ChannelType
    {
      get { return this.channelType; }
      // Private, and in this class it is set only from DecodeMessage; the incoming value is
      // already a UInt16, so the checked cast cannot overflow.
      private set
      {
        checked
        {
          this.channelType = (UInt16)value;
        }
      }
    }

    /// <summary>
    /// Gets the total bit length (including padding)
    /// of the original encapsulated message.
    /// </summary>
    /// <value>The bit length.</value>
    public UInt16 BitLength
    {
      get
      {
        return this.bitLength;
      }
      // Like ChannelType, this is set only from DecodeMessage, and the checked cast of a UInt16
      // cannot overflow.
      private set
      {
        checked
        {
          this.bitLength = (UInt16)value;
        }
      }
    }

    #endregion

    #region Constructor(s)
    /// <summary>
    /// Protected, so instances come from CreateMessage, whose result becomes the parent message in
    /// the Layer 3 identification context.
    /// </summary>
    protected NokiaLegacyWcdmaTraceMessage(MessageIdentity identity, Frame frame)
      : base(identity, frame) { }
    
    /// <summary>
    /// Identify the message
    /// See: <see cref="DecodedMessage.IdentifyMessage"/>.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Signature must be this way")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Signature must be this way")]
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
    {
      // Returns null, meaning not identified as this message, when the producer is neither of the
      // two accepted ones, when the frame is shorter than twelve bytes, or when the header tag is not
      // listed below.
      DataFrame dataFrame = frame as DataFrame;
      // With no cursor given, a fresh byte cursor spanning the whole frame length is used for the
      // header reads below.
      if (cursor == null)
      {
        cursor = new Cursor<Byte>(dataFrame.Length, false);
      }

      if (frame.ProducerIdentity != ProducerIdentity.NokiaLegacyWcdmaNw && frame.ProducerIdentity != ProducerIdentity.NokiaLegacyWcdmaNwV33)
      {
        return null;
      }

      // Twelve bytes is the fixed header walked below: 2 skipped, 4 for the tag, 2 skipped, 2 for
      // the type and 2 skipped, so 2+4+2+2+2 = 12 bytes come before the payload.
      if (dataFrame.Data.Count < 12)
      {
        return null;
      }

      // Unknown header
      cursor.BitPosition += 2 * 8;

      // The 32-bit big-endian tag comes right after the two skipped bytes, and identification
      // continues only for the five values listed.
      switch (DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor))
      {
        case 0x00060001:
        case 0x00070001:
        case 0x000A0001:
        case 0x003C0000:
        case 0x003D0000:
          break;
        default:
          return null;
      }

      cursor.BitPosition += 2 * 8;
      // The 16-bit message type chooses the decoder below. For a cursor starting at zero it sits
      // in bytes 8 and 9, and after the two bytes that follow are skipped, the payload starts at
      // bit 96.
      UInt16 messageType = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
      cursor.BitPosition += 2 * 8;

      // Also save off the original cursor start as it is
      // also needed to add the payload to the generated message.
      originalContext.PayloadStart = cursor.BitPosition;

      // The Layer 3 context wraps a new message of this class as the parent of the RRC message
      // that is found. Its relayed hierarchy manager, not the manager passed in, is used for those
      // lookups.
      var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaLegacyWcdmaTraceMessage, frame));
      // Types 0 to 5 are downlink RRC channels and types 6 to 8 are uplink ones. Each case sets
      // the direction on both contexts, so the caller's context carries it too.
      switch (messageType)
      {
        case 0:
          context.Direction = originalContext.Direction = MessageDirection.Downlink;
          return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcBcchBchDownlinkMessage));
        case 1:
          context.Direction = originalContext.Direction = MessageDirection.Downlink;
          return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcBcchFachDownlinkMessage));
        case 2:
          context.Direction = originalContext.Direction = MessageDirection.Downlink;
          return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcPcchDownlinkMessage));
        case 3:
          context.Direction = originalContext.Direction = MessageDirection.Downlink;
          return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcCcchDownlinkMessage));
        case 4:
          context.Direction = originalContext.Direction = MessageDirection.Downlink;
          var downlink = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcDcchDownlinkMessage));
          // A downlink direct transfer is checked against the frame's first two raw bytes, read
          // from offset zero with a separate cursor so the main cursor is untouched. The first
          // byte must be zero and the second must have its lowest bit set. For example, 0x00 0x03
          // gives 0x03 & 1 = 1 and is transformed, while 0x00 0x02 is returned unchanged.
          if (downlink.Identity == MessageIdentity.UmtsDownlinkDirectTransfer)
          {
            var rcursor = new Cursor<Byte>(dataFrame.Length, false);
            if (DataBitConverter.ToByteBigEndian(dataFrame.Data, rcursor) == 0x0 && (DataBitConverter.ToByteBigEndian(dataFrame.Data, rcursor) & 0x01) == 0x01)
            {
              downlink = TransformMessage(manager, context, downlink);
            }
          }
          return downlink;
        case 5:
          context.Direction = originalContext.Direction = MessageDirection.Downlink;
          return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcShcchDownlinkMessage));
        case 6:
          context.Direction = originalContext.Direction = MessageDirection.Uplink;
          return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcCcchUplinkMessage));
        case 7:
          context.Direction = originalContext.Direction = MessageDirection.Uplink;
          var rrc = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcDcchUplinkMessage));
          // This is the same raw header test as the downlink case, applied here to uplink and
          // initial direct transfers.
          if (rrc.Identity == MessageIdentity.UmtsUplinkDirectTransfer || rrc.Identity == MessageIdentity.UmtsInitialDirectTransfer)
          {
            var rcursor = new Cursor<Byte>(dataFrame.Length, false);
            if (DataBitConverter.ToByteBigEndian(dataFrame.Data, rcursor) == 0x0 && (DataBitConverter.ToByteBigEndian(dataFrame.Data, rcursor) & 0x01) == 0x01)
            {
              rrc = TransformMessage(manager, context, rrc);
            }
          }
          return rrc;
        case 8:
          context.Direction = originalContext.Direction = MessageDirection.Uplink;
          return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcShcchUplinkMessage));
        case 39:
        case 40:
        case 41:
          // Types 39 to 41 are handed to NokiaLegacyWcdmaRrcMessage with the caller's original
          // context rather than the Layer 3 one. No direction is set for them here.
          return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyWcdmaRrcMessage), originalContext, 0);
        default:
          // Types 9 to 38 each map to one system information block or scheduling block type, and
          // all of them are identified as downlink.
          Type identifyType = null;
          switch (messageType)
          {
            case 9:
              identifyType = typeof(RrcMasterInformationBlock);
              break;
            case 10:
              identifyType = typeof(RrcSystemInformationBlock1);
              break;
            case 11:
              identifyType = typeof(RrcSystemInformationBlock2);
              break;
            case 12:
              identifyType = typeof(RrcSystemInformationBlock3);
              break;
            case 13:
              identifyType = typeof(RrcSystemInformationBlock4);
              break;
            case 14:
              identifyType = typeof(RrcSystemInformationBlock5);
              break;
            case 15:
              identifyType = typeof(RrcSystemInformationBlock6);
              break;
            case 16:
              identifyType = typeof(RrcSystemInformationBlock7);
              break;
            case 17:
              identifyType = typeof(RrcSystemInformationBlock8);
              break;
            case 18:
              identifyType = typeof(RrcSystemInformationBlock9);
              break;
            case 19:
              identifyType = typeof(RrcSystemInformationBlock10);
              break;
            case 20:
              identifyType = typeof(RrcSystemInformationBlock11);
              break;
            case 21:
              identifyType = typeof(RrcSystemInformationBlock12);
              break;
            case 22:
              identifyType = typeof(RrcSystemInformationBlock13);
              break;
            case 23:
              identifyType = typeof(RrcSystemInformationBlock13p1);
              break;
            case 24:
              identifyType = typeof(RrcSystemInformationBlock13p2);
              break;
            case 25:
              identifyType = typeof(RrcSystemInformationBlock13p3);
              break;
            case 26:
              identifyType = typeof(RrcSystemInformationBlock13p4);
              break;
            case 27:
              identifyType = typeof(RrcSystemInformationBlock14);
              break;
            case 28:
              identifyType = typeof(RrcSystemInformationBlock15);
              break;
            case 29:
              identifyType = typeof(RrcSystemInformationBlock15p1);
              break;
            case 30:
              identifyType = typeof(RrcSystemInformationBlock15p2);
              break;
            case 31:
              identifyType = typeof(RrcSystemInformationBlock15p3);
              break;
            case 32:
              identifyType = typeof(RrcSystemInformationBlock15p4);
              break;
            case 33:
              identifyType = typeof(RrcSystemInformationBlock15p5);
              break;
            case 34:
              identifyType = typeof(RrcSystemInformationBlock16);
              break;
            case 35:
              identifyType = typeof(RrcSystemInformationBlock17);
              break;
            case 36:
              identifyType = typeof(RrcSystemInformationBlock18);
              break;
            case 37:
              identifyType = typeof(RrcSystemInformationBlockSchedulingBlock1);
              break;
            case 38:
              identifyType = typeof(RrcSystemInformationBlockSchedulingBlock2);
              break;
          }
          context.Direction = originalContext.Direction = MessageDirection.Downlink;
          return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, identifyType);
      }
    }
    #endregion

    #region Transform
    /// <summary>
    /// Transforms the specified standard message to a Nokia
    /// legacy message.
    /// </summary>
    /// <param name="manager">The manager.</param>
    /// <param name="originalContext">The original identification context.</param>
    /// <param name="oldMessage">The old message.</param>
    /// <returns></returns>
    protected static Message TransformMessage(HierarchyManager manager, MessageIdentificationContext originalContext, Message oldMessage)
    {
      DataFrame frame;
      // The new frame body starts with the two fixed bytes 0x01 and 0x03, followed by the NAS
      // payload taken from the direct transfer.
      Data data = new Data();
      data.AddData((Byte)0x01);
      data.AddData((Byte)0x03);
      switch (oldMessage.Identity)
      {
        case MessageIdentity.UmtsDownlinkDirectTransfer:
          var downlinkMessage = (oldMessage as DownlinkDirectTransfer);
          // The message is decoded first so that its NAS field can be read. If the release 3 part
          // is absent, the new frame holds only the two prefix bytes.
          downlinkMessage.TryDecodeMessage();
          if (downlinkMessage.Optionalr3 != null)
          {
            data.AddData(downlinkMessage.Optionalr3.downlinkDirectTransfer_r3.nas_Message.NasMessage.Payload.ToArray());
          }
          break;
        case MessageIdentity.UmtsUplinkDirectTransfer:
          // The uplink and initial direct transfer cases take the NAS payload from the message
          // body directly, with no optional part to check.
          var uplinkMessage = (oldMessage as UplinkDirectTransfer);
          uplinkMessage.TryDecodeMessage();
          data.AddData(uplinkMessage.nas_Message.NasMessage.Payload.ToArray());
          break;
        case MessageIdentity.UmtsInitialDirectTransfer:
          var initialMessage = (oldMessage as InitialDirectTransfer);
          initialMessage.TryDecodeMessage();
          data.AddData(initialMessage.nas_Message.NasMessage.Payload.ToArray());
          break;
      }

      // The new frame keeps the original message's time but uses the Nokia legacy V33 producer
      // identity, which the WCDMA producer check at the top of IdentifyMessage would reject.
      frame = new DataFrame(ProducerIdentity.NokiaLegacyNwV33, data, oldMessage.UtcTime, 0);
      // No cursor is passed, so identification works on the new frame alone, and its result is
      // returned in place of the direct transfer message.
      Message _nokiaMessage = NokiaLegacyMessage.IdentifyMessage(manager, null, frame, originalContext);

      return _nokiaMessage;
    }
    #endregion

    #region CreateMessage
    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
      // This factory is the only place in this class where the protected constructor is called.
      return new NokiaLegacyWcdmaTraceMessage(identity, frame);
    }
    #endregion

    #region Decode Message
    /// <summary>
    /// Decodes the message.
    /// See <see cref="DecodedMessage.DecodeMessage"/>
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // The base class fields are decoded first. The channel type and bit length then follow as
      // two consecutive 16-bit big-endian words, read in that order.
      base.DecodeMessage(frame, cursor, context);
      this.ChannelType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      this.BitLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
    #endregion
  }
}
