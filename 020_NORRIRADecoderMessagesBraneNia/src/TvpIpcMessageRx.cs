/*
 * Decodes the body of a message that follows its parent's header: a one-byte IEI that should be 1,
 * a length element decoded by IeTvpLength1_3, and then the rest of the frame as raw payload bytes,
 * up to 1024 of them. IdentifyMessage and CreateMessage are the static hooks the framework uses to
 * build the instance, and DecodeMessage then fills the properties from the shared cursor in that
 * order.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Framework=NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia {
 [System.Serializable]
 [Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity) 20748)]
 [global::System.ComponentModel.DisplayName("IPC Message RX")]
 [Framework.MessageIdentification.ParentMessage((short) 413, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
 public partial class TvpIpcMessageRx : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
 {
  private byte m_iei;
  private NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 m_ieiLength;
  /// <summary>
  /// Stays null until DecodeMessage assigns it or the getter first substitutes an empty collection.
  /// </summary>
  private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_iPCMessage;
  /// <summary>
  /// Reads nothing from the cursor; it only asks the framework to create a message of this concrete
  /// type for the frame.
  /// </summary>
  protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
  {
   return DecodedMessage.InternalCreateMessage(manager, data, typeof (NORRIRA.Decoder.Messages.BraneNia.TvpIpcMessageRx));
  }

  protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
  {
   return new NORRIRA.Decoder.Messages.BraneNia.TvpIpcMessageRx(identity, data);
  }

  public byte Iei
  {
   get
   {
    return this.m_iei;
   }

   internal set
   {
    this.m_iei = value;
   }
  }

  public NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLength
  {
   get
   {
    return this.m_ieiLength;
   }

   internal set
   {
    this.m_ieiLength = value;
   }
  }

  public System.Collections.ObjectModel.ReadOnlyCollection<byte> IPCMessage
  {
   get
   {
    // Creating an empty collection on demand means callers get no null, even for an instance that
    // was never decoded.
    if (m_iPCMessage == null)
     m_iPCMessage = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
    return m_iPCMessage;
   }

   internal set
   {
    m_iPCMessage = value;
   }
  }

  protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
  {
   // The parent decodes first, so the cursor sits just past the shared header before the IEI byte
   // is read.
   base.DecodeMessage(frame, cursor, context);
   this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
   // Only the value 1 passes. Any other value adds a warning for the eight bits just consumed, and
   // decoding still goes on.
   if (this.Iei < 1 || this.Iei > 1) {
    context.AddRangeFaultWarning("Faulty binary. Invalid value.", this.Iei, "Iei", cursor.BitPosition - 8, cursor.BitPosition - 1);
   }
   NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 ieTvpLength1_ = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3();
   ieTvpLength1_.Decode(frame, cursor, context);
   this.IeiLength = ieTvpLength1_;
   System.Collections.Generic.List<byte> list = new System.Collections.Generic.List<byte>(1024);
   int num = 0;
   // The payload's extent comes from the bits left, not from IeiLength. A byte is taken only while
   // at least eight bits remain, so with 20 bits left two bytes are read and 4 bits stay unread.
   while (num < 1024 && cursor.BitsLeft > 7) {
    list.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
    num++;
   }
   IPCMessage = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(list);
  }
 }
}
