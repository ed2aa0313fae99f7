/*
 * Decodes a Stream1 configuration response nested under EvdoSignalingMessage. Base decoding runs
 * first, then a single IeStreamApplication_ConfigurationResponse is read from the same cursor,
 * with no transaction ID and no check of remaining bits. The static factories build the instance
 * with the field null, and DecodeMessage fills it.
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
  Message((MessageIdentity) 27772), 
  ParentMessage(new byte[] {(byte) 0x15, (byte) 0x51}, typeof (EvdoSignalingMessage)), 
  DisplayName("Configuration Response Message"), 
  MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1"), 
  GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class EvdoStream1ApplicationConfigurationResponse : EvdoSignalingMessage
  {
    private IeStreamApplication_ConfigurationResponse streamApplicationConfigurationResponse;

    // Ignores the cursor and context and lets DecodedMessage.InternalCreateMessage build the
    // message from the manager, frame and this type.
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, (Type) typeof (EvdoStream1ApplicationConfigurationResponse));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return (Message) new EvdoStream1ApplicationConfigurationResponse(identity, data);
    }

    protected EvdoStream1ApplicationConfigurationResponse(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    // Null until DecodeMessage has run; afterwards it holds the element decoded from the frame.
    public IeStreamApplication_ConfigurationResponse StreamApplication_ConfigurationResponse
    {
      get
      {
        return this.streamApplicationConfigurationResponse;
      }
      internal set
      {
        this.streamApplicationConfigurationResponse = value;
      }
    }

    public override Layer3Protocol Protocol
    {
      get
      {
        return Layer3Protocol.EvdoStream1;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      // Must follow base decoding because it reads from where that decoding leaves the cursor; a
      // short frame is handled, if at all, inside the element's own Decode.
      IeStreamApplication_ConfigurationResponse configurationResponse = new IeStreamApplication_ConfigurationResponse();
      configurationResponse.Decode(frame, cursor, context);
      this.StreamApplication_ConfigurationResponse = configurationResponse;
    }
  }
}
