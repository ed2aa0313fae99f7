/*
 * Decodes a report made of optional parts that follow the parent header. A loop peeks at the next
 * 8 bits and decodes an uplink element on tag 0 or a downlink element on tag 1, in either order,
 * each at most once. When neither applies, any remaining whole byte or more is decoded as a
 * forced-error element. The null state of each property both records absence and tells the loop
 * whether that part has already been taken.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Framework=NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia {
 [System.Serializable]
 [Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity) 20773)]
 [global::System.ComponentModel.DisplayName("PDCP Bitrate Report")]
 [Framework.MessageIdentification.ParentMessage((short) 512, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
 public class TvpPdcpBitrateReport : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
 {
  /// <summary>
  /// These stay null when the matching part is absent from the frame, so readers must check for
  /// null.
  /// </summary>
  private NORRIRA.Decoder.Messages.BraneNia.IeBitrateDl m_optionalpdcpDl;
  private NORRIRA.Decoder.Messages.BraneNia.IeBitrateUl m_optionalpdcpUl;
  private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_optionalforcedError;
  protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
  {
   return DecodedMessage.InternalCreateMessage(manager, data, typeof (NORRIRA.Decoder.Messages.BraneNia.TvpPdcpBitrateReport));
  }

  protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
  {
   return new NORRIRA.Decoder.Messages.BraneNia.TvpPdcpBitrateReport(identity, data);
  }

  /// <summary>
  /// Protected; instances come from CreateMessage through the framework.
  /// </summary>
  protected TvpPdcpBitrateReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
  {
  }

  public NORRIRA.Decoder.Messages.BraneNia.IeBitrateUl OptionalpdcpUl
  {
   get
   {
    return this.m_optionalpdcpUl;
   }

   internal set
   {
    this.m_optionalpdcpUl = value;
   }
  }

  public NORRIRA.Decoder.Messages.BraneNia.IeBitrateDl OptionalpdcpDl
  {
   get
   {
    return this.m_optionalpdcpDl;
   }

   internal set
   {
    this.m_optionalpdcpDl = value;
   }
  }

  public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError
  {
   get
   {
    return this.m_optionalforcedError;
   }

   internal set
   {
    this.m_optionalforcedError = value;
   }
  }

  protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
  {
   base.DecodeMessage(frame, cursor, context);
   bool flag = false;
   // Each pass either fills one still-null property and restarts, or ends the loop, so it runs at
   // most three passes. With tags 1 then 0, the first pass fills DL, the second fills UL, and the
   // third finds both set and stops.
   while (!flag) {
    // The null test keeps a repeated tag 0 from overwriting the first uplink element. A second one
    // ends the loop instead and falls through to the trailing check.
    if (OptionalpdcpUl == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u)) {
     NORRIRA.Decoder.Messages.BraneNia.IeBitrateUl ieBitrateUl = new NORRIRA.Decoder.Messages.BraneNia.IeBitrateUl();
     ieBitrateUl.Decode(frame, cursor, context);
     OptionalpdcpUl = ieBitrateUl;
     continue;
    }
    if (OptionalpdcpDl == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u)) {
     NORRIRA.Decoder.Messages.BraneNia.IeBitrateDl ieBitrateDl = new NORRIRA.Decoder.Messages.BraneNia.IeBitrateDl();
     ieBitrateDl.Decode(frame, cursor, context);
     OptionalpdcpDl = ieBitrateDl;
     continue;
    }
    // Reached when the next 8 bits match neither tag, or the matching part was already decoded.
    flag = true;
   }
   // Whatever is left, if at least a byte, is handed to IeForcedError; fewer than eight leftover
   // bits are ignored.
   if (cursor.BitsLeft > 7) {
    NORRIRA.Decoder.Messages.SharedUtility.IeForcedError ieForcedError = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
    ieForcedError.Decode(frame, cursor, context);
    OptionalforcedError = ieForcedError;
   }
  }
 }
}
