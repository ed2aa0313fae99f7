using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Nokia
{

  /// <summary>
  /// This message represents an uplink SDCCH/FACCH message.
  /// </summary>
  [Serializable]
  [MessageAttribute(MessageIdentity.NokiaUplinkGsmSdcchFacchMessage)]
  [ParentMessageAttribute(1, typeof(NokiaV3GsmSdcchFacchMessage))]
  public class NokiaV3GsmUplinkSdcchFacchMessage : NokiaV3GsmSdcchFacchMessage
  {
    #region Private methods

    /// <summary>
    /// Uplink SDCCH/FACCH identification requires a cursor. It skips four bytes ahead of the LAPDm
    /// payload, then hands off to Layer 3 identification as an uplink message.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
    {
      DataFrame dataFrame = frame as DataFrame;
      if (cursor != null)
      {
        // In this case just skip over the 4 byte header in front of the LAPDm payload,
        // since it is unknown why it is there.
        cursor.BitPosition += 4 * 8;
      }
      else
      {
        // A null cursor is rejected rather than created, because the four-byte skip is relative to
        // a position already inside the frame.
        throw new ArgumentException("In this case the message is started BEFORE the Lapdm payload.");
      }

      // Just set the direction for now
      originalContext.Direction = MessageDirection.Uplink;
      // Recorded after the skip, so the four-byte header is not counted as part of the payload.
      originalContext.PayloadStart = cursor.BitPosition;

      var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaUplinkGsmSdcchFacchMessage, frame));
      // Identification continues through the relayed manager of the new context, not the manager
      // parameter, with the L2 SDCCH type as the starting point.
      return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(L2SdcchMessage));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
      return new NokiaV3GsmUplinkSdcchFacchMessage(identity, frame);
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// Decodes the message.
    /// See <see cref="DecodedMessage.DecodeMessage" />
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // Call the base class decoder
      base.DecodeMessage(frame, cursor, context);
    }

    #endregion

    #region Constructors

    protected NokiaV3GsmUplinkSdcchFacchMessage(MessageIdentity identity, Frame frame)
      : base(identity, frame)
    {
    }

    #endregion
  }
}
