/*
 * Decodes a compressed-mode message whose body is either a list of entries or nothing. After the
 * parent header, any remaining bit selects TagCONTAINS_CM, which reads up to six fixed-layout
 * entries. Otherwise TagNO_CM is decoded, holding only a dummy element. Exactly one of the two
 * Optional properties is assigned by DecodeMessage, and the other stays null. Each entry reads an
 * IEI byte expected to be 1, a length byte expected to be 4, three single-byte fields and two
 * 4-bit fields. That is 48 bits per entry, and the length value 4 matches the four bytes that
 * follow it.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Framework=NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia {
 [System.Serializable]
 [Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity) 20758)]
 [global::System.ComponentModel.DisplayName("RRC Compressed Mode")]
 [Framework.MessageIdentification.ParentMessage((short) 424, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
 public class TvpRrcCompressedMode : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
 {
  /// <summary>
  /// Callers tell the two shapes apart by which of these is non-null after decoding.
  /// </summary>
  private NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM m_optionalCONTAINS_CM;
  private NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagNO_CM m_optionalNO_CM;
  protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
  {
   return DecodedMessage.InternalCreateMessage(manager, data, typeof (NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode));
  }

  protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
  {
   return new NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode(identity, data);
  }

  protected TvpRrcCompressedMode(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
  {
  }

  public NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM OptionalCONTAINS_CM
  {
   get
   {
    return this.m_optionalCONTAINS_CM;
   }

   internal set
   {
    this.m_optionalCONTAINS_CM = value;
   }
  }

  public NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagNO_CM OptionalNO_CM
  {
   get
   {
    return this.m_optionalNO_CM;
   }

   internal set
   {
    this.m_optionalNO_CM = value;
   }
  }

  protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
  {
   base.DecodeMessage(frame, cursor, context);
   // Even a single leftover bit selects the entry list. Only a body with zero bits left goes to
   // the NO_CM branch.
   if (cursor.BitsLeft > 0) {
    NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM tagCONTAINS_CM = new NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM();
    tagCONTAINS_CM.Decode(frame, cursor, context);
    this.OptionalCONTAINS_CM = tagCONTAINS_CM;
   }
   else {
    NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagNO_CM tagNO_CM = new NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagNO_CM();
    tagNO_CM.Decode(frame, cursor, context);
    this.OptionalNO_CM = tagNO_CM;
    return;
   }
  }

  /// <summary>
  /// Holds the decoded entries in frame order.
  /// </summary>
  [System.Serializable]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class TagCONTAINS_CM
  {
   private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement> m_contents;
   /// <summary>
   /// Returns an empty collection rather than null when Decode has not run.
   /// </summary>
   public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement> Contents
   {
    get
    {
     if (m_contents == null)
      m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement>());
     return m_contents;
    }

    internal set
    {
     m_contents = value;
    }
   }

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
   {
    System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement> list = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement>(6);
    int num = 0;
    // Stops at six entries or when no bits remain, whichever comes first. With 96 bits left, two
    // 48-bit entries bring BitsLeft to 0 and the loop ends. With 400 bits, six entries are read
    // and the last 112 bits are left for the caller.
    while (num < 6 && cursor.BitsLeft > 0) {
     NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement contentsElement = new NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement();
     contentsElement.Decode(frame, cursor, context);
     list.Add(contentsElement);
     num++;
    }
    this.Contents = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement>(list);
   }

   [System.Serializable]
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class ContentsElement
   {
    private byte m_iei;
    private byte m_ieiLength;
    private byte m_status;
    private byte m_tGPSI;
    private byte m_purpose;
    private byte m_dLMethod;
    private byte m_uLMethod;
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

    public byte IeiLength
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

    public byte Status
    {
     get
     {
      return this.m_status;
     }

     internal set
     {
      this.m_status = value;
     }
    }

    public byte TGPSI
    {
     get
     {
      return this.m_tGPSI;
     }

     internal set
     {
      this.m_tGPSI = value;
     }
    }

    public byte Purpose
    {
     get
     {
      return this.m_purpose;
     }

     internal set
     {
      this.m_purpose = value;
     }
    }

    public byte DLMethod
    {
     get
     {
      return this.m_dLMethod;
     }

     internal set
     {
      this.m_dLMethod = value;
     }
    }

    public byte ULMethod
    {
     get
     {
      return this.m_uLMethod;
     }

     internal set
     {
      this.m_uLMethod = value;
     }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
     this.Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     // Only the value 1 passes. Otherwise a warning covers the byte just consumed, and the
     // remaining fields are still read.
     if (this.Iei < 1 || this.Iei > 1) {
      context.AddRangeFaultWarning("Faulty binary. Invalid value.", this.Iei, "Iei", cursor.BitPosition - 8, cursor.BitPosition - 1);
     }
     this.IeiLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     // Only 4 passes, which is the byte count of Status, TGPSI, Purpose and the two 4-bit fields
     // together. A mismatch warns but does not change how many bytes are read.
     if (this.IeiLength < 4 || this.IeiLength > 4) {
      context.AddRangeFaultWarning("Faulty binary. Invalid value.", this.IeiLength, "4", cursor.BitPosition - 8, cursor.BitPosition - 1);
     }
     // Read as whole bytes with no range checks, so any value from 0 to 255 is kept as is.
     this.Status = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     this.TGPSI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     this.Purpose = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
     // Each method is 4 bits wide, so the value is 0 to 15 and the cast to byte cannot lose bits.
     // DL takes the high nibble of the last byte and UL the low one.
     this.DLMethod = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
     this.ULMethod = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    }
   }
  }

  /// <summary>
  /// Represents the body that has no entries; its only content is a dummy element.
  /// </summary>
  [System.Serializable]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class TagNO_CM
  {
   private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_empty;
   public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE empty
   {
    get
    {
     return this.m_empty;
    }

    internal set
    {
     this.m_empty = value;
    }
   }

   public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
   {
    // The dummy element is decoded with the cursor at the end of the data, and storing it marks
    // that this branch was taken.
    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ieDummyIE = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
    ieDummyIE.Decode(frame, cursor, context);
    this.empty = ieDummyIE;
   }
  }
 }
}
