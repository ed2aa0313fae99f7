/*
 * Base for MTU WCDMA messages. Identification reads one little-endian type byte and hands it to
 * the framework lookup. Decoding reads that byte again into MessageType, and subclasses call that
 * decode first so they continue just past it.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Mtu
{
  [Serializable]
  [Message(MessageIdentity.MTU_WCDMA_PROTOCOL)]
  [ParentMessage(2, typeof(MtuBaseMessage))]
  [MessagePath("Mode Reports;MTU")]
  public class MtuWcdmaMessage : MtuBaseMessage
  {
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
    {
      Message identifiedMessage = null;
      DataFrame data = frame as DataFrame;

      // With no cursor supplied, a fresh one is started over the whole frame, which requires the
      // frame to be a DataFrame.
      if (cursor == null)
      {
        cursor = new Cursor<byte>(data.Length, false);
      }

      byte messageType = DataBitConverter.ToByteLittleEndian(data.Data, cursor);

      // The type byte is widened to int for the framework lookup, so only values 0 to 255 can
      // reach it.
      identifiedMessage = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(MtuWcdmaMessage), context, (int)messageType);

      return identifiedMessage;
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame frame) { return new MtuWcdmaMessage(identity, frame); }

    public byte MessageType { get; private set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    { 
#line 208 "..\Spec\MTU_Messages_Hierarchical.el"
        
        // This reads again the type byte that IdentifyMessage used; subclasses such as the SIR and
        // PDP context reports begin decoding right after it.
        MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

#line default

    }

    /// <summary>
    /// The constructor is hidden; instances are created through CreateMessage.
    /// </summary>
    protected MtuWcdmaMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
  }
}
