/*
 * Identifies a downlink frame under NokiaLegacyGenericLayer1Downlink by one flag bit and relays it
 * to Layer 3 identification. When the message is decoded, it reads a layer 2 length field after
 * the base fields. IdentifyMessage wraps an empty-identity instance from CreateMessage in a
 * Layer3IdentificationContext, and Layer3Message.IdentifyMessage chooses the message that is
 * returned.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Nokia {
  [Serializable]
  [Message(MessageIdentity.Empty)]
  [ParentMessage(80, typeof(NokiaLegacyGenericLayer1Downlink))]
  public class NokiaLegacyCcchBcchDownlink : NokiaLegacyGenericLayer1Downlink {
    /// <summary>
    /// Describes the length of the possibly following layer 2 information.
    /// </summary>
    public IeLayer2LengthField Layer2Length { get; private set; }
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification="Manager is not used as relayed manager is used from now on")]
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext) {
      DataFrame realFrame = frame as DataFrame;
      if (cursor == null)
        throw new ArgumentException(i(8160));
      // Accepts only frames of at least 15 bytes whose byte at index 14 has bit 0 clear. For
      // example, 0x02 there passes, while 0x03 makes the method return null.
      if (realFrame.Data.Count > 14 && (realFrame.Data[14] & 1) == 0) {
        // Skips one byte (8 bits), so the payload start recorded below lies after it.
        cursor.BitPosition += 8;
        originalContext.Direction = MessageDirection.Downlink;
      } else
        return null;


      originalContext.PayloadStart = cursor.BitPosition;
      Layer3IdentificationContext l3Context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Empty, frame));
      return Layer3Message.IdentifyMessage(l3Context.RelayedHierarchyManager, cursor, realFrame, l3Context, typeof(UmtsLayer3Message));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame frame) {
      return new NokiaLegacyCcchBcchDownlink(identity, frame);
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);

      Layer2Length = new IeLayer2LengthField();
      Layer2Length.Decode(frame, cursor, context);
      // Order matters here: the length field is read where the base fields end. Its value is then
      // stored as a uint in the message context, so later reads can use it.
      base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.Layer2MessageLength, (uint)Layer2Length.Length);
    }

    protected NokiaLegacyCcchBcchDownlink(MessageIdentity identity, Frame frame) 
      : base(identity, frame) {
    }
  }
}
