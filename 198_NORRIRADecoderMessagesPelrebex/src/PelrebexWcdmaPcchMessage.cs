/*
 * Identifies and decodes a Pelrebex WCDMA PCCH trace frame. IdentifyMessage skips a fixed header
 * and passes the rest to the layer 3 decoder as a downlink WCDMA RRC PCCH message. When that
 * decoder returns a message, it is tagged as L3Wcdma and returned. Otherwise the frame falls back
 * to this class, whose DecodeMessage reads the two header fields and marks where the payload
 * begins.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  /// <summary>
  /// The pair 0x7, 0x35 equals the Urrcbp process id and its PCCH_DATA_IND signal value.
  /// </summary>
  [Message(MessageIdentity.___PelrebexWcdmaPcchMessage___),
  MessagePath("Mode Reports;Pelrebex"),
  ParentMessage(new ushort[] { 0x7, 0x35 }, typeof(PelrebexDtmDmFrame)),
  Serializable]
  public class PelrebexWcdmaPcchMessage : PelrebexDtmDmFrame
  {
    // properties 
    #region Payload

    public ushort PduSize
    {
      get;
      protected set;
    }

    public ushort PduNr
    {
      get;
      protected set;
    }

    #endregion

    // methodes 
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
    {
      DataFrame dataFrame = frame as DataFrame;
      Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.___PelrebexWcdmaPcchMessage___, frame));
      Message rrcMessage = null;

      // The 80 bits skipped here are the same 16 + 16 + 48 bits that DecodeMessage reads and skips
      // after its base call.
      cursor.BitPosition += 80;
      context.PayloadStart = cursor.BitPosition;
      context.Direction = MessageDirection.Downlink;
      rrcMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(WcdmaRrcPcchDownlinkMessage));
      // A null result means the layer 3 decoder did not recognise the payload, so the fallback
      // below is used.
      if (rrcMessage != null)
      {
        PelrebexMessage.SetL3MessageType(rrcMessage, PelrebexTargetSystem.L3Wcdma);

        // Header and payload where successfully identified by the layer 3 decoder
        return rrcMessage;
      }

      // Fallback so the frame still appears as a plain Pelrebex message.
      rrcMessage = DecodedMessage.InternalCreateMessage(manager, frame, typeof(PelrebexWcdmaPcchMessage));
      return rrcMessage;
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
      return new PelrebexWcdmaPcchMessage(identity, frame);
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.PduNr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      cursor.BitPosition += 48;
      context.PayloadStart = cursor.BitPosition;
    }

    protected PelrebexWcdmaPcchMessage(MessageIdentity identity, Frame frame)
      : base(identity, frame)
    {
    }
  }
}
