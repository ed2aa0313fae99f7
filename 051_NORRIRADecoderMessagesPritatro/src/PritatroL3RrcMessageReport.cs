using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
  /// <summary>
  /// Message defined specifically for Pritatro phones raw messages. The identity of this message type is arbitrary.
  /// This class of message enables the identification of messages to occur with the proper context.
  /// </summary>
  [Serializable()]
  [Message(PritatroIdentities.L3RrcMessageReport)]
  [ParentMessage(new ushort[] { 3, 0 }, typeof(PritatroGeneralFormatMessage))]
  public class PritatroL3RrcMessageReport : PritatroGeneralFormatMessage
  {
    #region Public Member Properties
    /// <summary>
    /// Information Element property representing the logical channel.
    /// </summary>
    public byte LogicalChannel
    {
      get { return logicalChannel; }
      private set { logicalChannel = value; }
    }
    /// <summary>
    /// Information element property representing the message direction.
    /// </summary>
    public byte PritatroDirection
    {
      get { return pritatroDirection; }
      private set { pritatroDirection = value; }
    }

    #endregion

    #region Protected Member Functions

    /// <summary>
    /// Helper function for identifying the layer 3 message carried in this message.
    /// </summary>
    /// <returns>A decoded layer 3 message, or an instance of PritatroRrcMessageReport.</returns>
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
    protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
    {
      NORRIRA.DataModel.Message decodedMessage = null;

      DataFrame dataFrame = frame as DataFrame;
      if (null == cursor)
      { cursor = new Cursor<byte>(dataFrame.Length, false); }

      Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(L3Identities.Message, frame));
      byte logicalChannel = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
      byte odmDirection = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

      cursor.BitPosition += 16;
      context.PayloadStart = cursor.BitPosition;

      Type targetMessage = null;

      if (0 == logicalChannel)
      {
        if (0 == odmDirection)
        {
          context.Direction = MessageDirection.Uplink;
          targetMessage = typeof(WcdmaRrcDcchUplinkMessage);
        }
        else if (1 == odmDirection)
        {
          context.Direction = MessageDirection.Downlink;
          targetMessage = typeof(WcdmaRrcDcchDownlinkMessage);
        }
      }
      else if (1 == logicalChannel)
      {
        if (0 == odmDirection)
        {
          context.Direction = MessageDirection.Uplink;
          targetMessage = typeof(WcdmaRrcCcchUplinkMessage);
        }
        else if (1 == odmDirection)
        {
          context.Direction = MessageDirection.Downlink;
          targetMessage = typeof(WcdmaRrcCcchDownlinkMessage);
        }
      }
      else if (2 == logicalChannel)
      {
        context.Direction = MessageDirection.Downlink;
        targetMessage = typeof(WcdmaRrcBcchFachDownlinkMessage);
      }

      if (targetMessage != null)
      {
        decodedMessage = Layer3Message.IdentifyMessage(
          context.RelayedHierarchyManager,
          cursor,
          frame,
          context,
          targetMessage);
      }

      if (null == decodedMessage)
      {
        return DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(PritatroRrcMessageReport));
      }

      return decodedMessage;
    }

    /// <summary>
    /// Helper function for creating appropriate decoded messages.
    /// </summary>
    /// <returns>An instance of PritatroL3RrcMessageReport or derivative.</returns>
    protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
    {
      return new PritatroL3RrcMessageReport(identity, frame);
    }
    #endregion

    #region IDecodeable
    /// <summary>
    /// DataFrame handler for the internal children of a decoded message of this type
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

	  if (MessageType != PritatroMessageType.CommandOkMessageFromPhoneToComputer &&
		 MessageType != PritatroMessageType.CommandErrorMessageFromPhoneToComputer)
	  {

		  // L3_RRC_MSG_REP: LOGICAL_CHANNEL
		  LogicalChannel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		  // L3_RRC_MSG_REP: ODM_DIRECTION
		  PritatroDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		  // Prepare for L3 Decoding
		  cursor.BitPosition -= 16;
	  }
	}
    #endregion

    #region Constructor
    /// <summary>
    /// Constructor for the PritatroL3RrcMessageReport class.
    /// </summary>
    /// <param name="identity">The message type of this message.</param>
    /// <param name="frame">The frame containing this message.</param>
    protected PritatroL3RrcMessageReport(MessageIdentity identity, Frame frame)
      : base(identity, frame)
    {
    }
    #endregion 

    /// <summary>Private Data members</summary>
    private byte logicalChannel;
    private byte pritatroDirection;
  }
}
