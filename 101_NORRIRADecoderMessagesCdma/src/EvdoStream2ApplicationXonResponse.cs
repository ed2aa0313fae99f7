/*
 * Represents a Stream2 Xon response nested under EvdoSignalingMessage that carries no fields of
 * its own; decoding consists only of the base class's work, and Protocol reports EvdoStream2.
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
  Message((MessageIdentity) 27781), 
  ParentMessage(new byte[] {(byte) 0x16, (byte) 0x08}, typeof (EvdoSignalingMessage)), 
  DisplayName("Xon Response Message"), 
  MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2"), 
  GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class EvdoStream2ApplicationXonResponse : EvdoSignalingMessage
  {
    // Passes the manager, frame and this type to DecodedMessage.InternalCreateMessage; the cursor
    // and context are unused.
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, (Type) typeof (EvdoStream2ApplicationXonResponse));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new EvdoStream2ApplicationXonResponse(identity, data);
    }

    // Adds no state, so the instance is complete once the base constructor returns.
    protected EvdoStream2ApplicationXonResponse(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public override Layer3Protocol Protocol
    {
      get
      {
        return Layer3Protocol.EvdoStream2;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // Nothing is read after the base fields, so any bits left on the cursor stay unread by this
      // class.
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
