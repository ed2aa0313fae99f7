/*
 * Marks a NokiaV3Message child as downlink and passes identification on to Layer 3.
 * IdentifyMessage records the current cursor position as the payload start and relays an
 * empty-identity instance from CreateMessage to Layer3Message.IdentifyMessage, returning that
 * result. DecodeMessage adds no fields.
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
  [ParentMessage(new byte[] { 5, 6, 1 }, typeof(NokiaV3Message))]
  public class NokiaV3CoreCcPduDownlink : NokiaV3Message {
    [SuppressMessage("Microsoft.Usage", "CA1801", Justification="Manager is not used as relayed manager is used from now on")]
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext) {
      DataFrame realFrame = frame as DataFrame;

      // Only the cursor is checked, because it is read below for the payload start.
      if (cursor == null)
        throw new ArgumentException(i(8160));
      originalContext.Direction = MessageDirection.Downlink;

      // No byte is skipped here, unlike the legacy CCCH/BCCH class, so the payload starts exactly
      // where the cursor was on entry.
      originalContext.PayloadStart = cursor.BitPosition;
      Layer3IdentificationContext l3Context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Empty, frame));
      return Layer3Message.IdentifyMessage(l3Context.RelayedHierarchyManager, cursor, realFrame, l3Context, typeof(UmtsLayer3Message));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame frame) {
      return new NokiaV3CoreCcPduDownlink(identity, frame);
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
    }

    protected NokiaV3CoreCcPduDownlink(MessageIdentity identity, Frame frame) 
      : base(identity, frame) {
    }
  }
}
