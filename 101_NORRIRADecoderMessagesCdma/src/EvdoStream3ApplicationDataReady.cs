/*
 * Decodes a Stream3 data-ready message nested under EvdoSignalingMessage. After base decoding it
 * reads just a one-byte transaction ID from the shared cursor. The static factories create the
 * instance with the ID at zero until DecodeMessage runs.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
  [Serializable, 
  Message((MessageIdentity) 27799), 
  ParentMessage(new byte[] {(byte) 0x17, (byte) 0x0B}, typeof (EvdoSignalingMessage)), 
  DisplayName("Data Ready Message"), 
  MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3"), 
  GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class EvdoStream3ApplicationDataReady : EvdoSignalingMessage
  {
    private byte transactionId;

    // Hands the manager, frame and type to DecodedMessage.InternalCreateMessage without reading
    // the cursor.
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, (Type) typeof (EvdoStream3ApplicationDataReady));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new EvdoStream3ApplicationDataReady(identity, data);
    }

    protected EvdoStream3ApplicationDataReady(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    // Zero before decoding, so a zero value alone does not show that the message was decoded.
    public byte TransactionID
    {
      get
      {
        return this.transactionId;
      }
      internal set
      {
        this.transactionId = value;
      }
    }

    public override Layer3Protocol Protocol
    {
      get
      {
        return Layer3Protocol.EvdoStream3;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      // This is the last field read; any bits after this byte are left on the cursor and ignored
      // by this class.
      this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}
