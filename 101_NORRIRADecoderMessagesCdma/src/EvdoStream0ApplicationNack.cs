/*
 * Decodes a Stream0 Nak message nested under EvdoSignalingMessage by running base decoding and
 * then one IeStreamApplication_Nak from the same cursor. The Nak element is decoded without first
 * checking how many bits remain. The static factories create the instance and DecodeMessage fills
 * it.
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
  Message((MessageIdentity) 27745), 
  ParentMessage(new byte[] {(byte) 0x14, (byte) 0x02}, typeof (EvdoSignalingMessage)), 
  DisplayName("Nak Message"), 
  MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0"), 
  GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class EvdoStream0ApplicationNack : EvdoSignalingMessage
  {
    private IeStreamApplication_Nak streamApplicationNak;

    // Delegates to DecodedMessage.InternalCreateMessage with this class's type; the cursor and
    // context go unused.
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, (Type) typeof (EvdoStream0ApplicationNack));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new EvdoStream0ApplicationNack(identity, data);
    }

    protected EvdoStream0ApplicationNack(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    // Null until DecodeMessage has run.
    public IeStreamApplication_Nak StreamApplication_Nak
    {
      get
      {
        return this.streamApplicationNak;
      }
      internal set
      {
        this.streamApplicationNak = value;
      }
    }

    // Constant, not read from the frame.
    public override Layer3Protocol Protocol
    {
      get
      {
        return Layer3Protocol.EvdoStream0;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      // Decoded directly after the base fields, with no transaction ID before it; what happens on
      // a short frame depends on IeStreamApplication_Nak.Decode.
      IeStreamApplication_Nak application_Nak = new IeStreamApplication_Nak();
      application_Nak.Decode(frame, cursor, context);
      this.StreamApplication_Nak = application_Nak;
    }
  }
}
