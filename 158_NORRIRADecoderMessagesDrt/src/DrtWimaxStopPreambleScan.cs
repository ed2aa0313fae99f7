/*
 * Decodes a message whose only own field, a 16-bit task id, is optional. After DrtMessage
 * decoding, the id is read only if the cursor still has bits left. Otherwise it stays null. The
 * message reports itself as internal.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute((MessageIdentity) 29187), MessagePath("Debug;DRT;WIMAX"), ParentMessage(515, typeof (DrtMessage)), DisplayName("DRT WiMAX Stop Pilot Scan")]
  public class DrtWimaxStopPreambleScan : DrtMessage
  {
    private ushort? m_optionalTaskId;

    /// <summary>
    /// Always true for this message type.
    /// </summary>
    public override bool Internal
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Null when the frame ends right after the base decoding; otherwise it holds the little-endian
    /// value read next.
    /// </summary>
    public ushort? OptionalTaskId
    {
      get
      {
        return this.m_optionalTaskId;
      }
      internal set
      {
        this.m_optionalTaskId = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      // Presence is judged only by remaining bits, e.g. zero bits left leaves OptionalTaskId null.
      if (cursor.BitsLeft > 0)
      {
        this.OptionalTaskId = new ushort?(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
      }
    }

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      // The cursor and context are not used in identification.
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtWimaxStopPreambleScan));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new DrtWimaxStopPreambleScan(identity, data);
    }

    protected DrtWimaxStopPreambleScan(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }
  }
}
