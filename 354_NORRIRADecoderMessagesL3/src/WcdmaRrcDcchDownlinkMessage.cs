/*
 * Decodes WCDMA RRC downlink DCCH frames as Layer 3 messages. IdentifyMessage reads the RRC header
 * to get its message type mt and asks the hierarchy manager for a child message registered under
 * that value, falling back to this generic class when none matches. DecodeMessage then runs the
 * base Layer 3 decoding and reads the same header again from the shared cursor, keeping it in
 * Layer3Header.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Wrapper for WcdmaRrcDcchDownlink Message
  /// </summary>
  [Serializable]
  [MessageAttribute(MessageIdentity.WcdmaRrcDcchDownlink)]
  [MessagePathAttribute("Layer 3 Messages;RRC;DCCH-DL")]
  [ParentMessageAttribute(0, typeof(Messages.L3.Layer3Message))]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  public class WcdmaRrcDcchDownlinkMessage : Layer3Message
  {

    public override Layer3Protocol Protocol { get { return Layer3Protocol.Rrc; } }
    /// <summary>
    /// Property for the IeL3WcdmaRrcDcchDl
    /// </summary>
    public IeL3WcdmaRrcDcchDl Layer3Header { get; private set; }

    /// <summary>
    /// Identifies the message.
    /// </summary>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      if (cursor == null)
      {
        throw new ArgumentNullException("cursor");
      }


      DataFrame frame = data as DataFrame;
      IeL3WcdmaRrcDcchDl layer3Header = new IeL3WcdmaRrcDcchDl();

      // The header is decoded with a new DecoderContext, because the identification context is a
      // different type; only mt is used from it here.
      layer3Header.Decode(frame, cursor, new NORRIRA.Decoder.Framework.DecoderContext());
      Message newMessage = InternalIdentifyMessage(manager, data, cursor, typeof(WcdmaRrcDcchDownlinkMessage), context, (int)layer3Header.mt);
      // Null means no subclass is registered for this mt, so the frame still decodes as a plain
      // DCCH downlink message.
      if (newMessage == null)
      {
        newMessage = InternalCreateMessage(manager, frame, typeof(WcdmaRrcDcchDownlinkMessage));
      }
      return newMessage;
    }

    /// <summary>
    /// Creates the message.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
      return new WcdmaRrcDcchDownlinkMessage(identity, frame);
    }

    /// <summary>
    /// Decodes the message header.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // Base decoding runs first because both steps read from the same cursor; swapping them would
      // change which bits the header consumes.
      base.DecodeMessage(frame, cursor, context);
      IeL3WcdmaRrcDcchDl layer3Header = new IeL3WcdmaRrcDcchDl();
      layer3Header.Decode(frame, cursor, context);
      this.Layer3Header = layer3Header;
    }

    /// <summary>
    /// Class constructor.
    /// </summary>
    protected WcdmaRrcDcchDownlinkMessage(MessageIdentity identity, Frame frame)
      : base(identity, frame)
    {
    }
  }
}
