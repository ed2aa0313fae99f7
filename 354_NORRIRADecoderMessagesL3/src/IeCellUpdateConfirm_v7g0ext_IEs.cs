/*
 * Decodes an optional extension block that holds at most one MIMO parameters element. A one-flag
 * presence bitmap is read first, and that flag decides whether the nested element is decoded from
 * the same cursor. The flag has to come first because it controls whether any further bits belong
 * to this block.
 */
namespace NORRIRA.Decoder.Messages.L3
{
  using vSystem = global::System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Core;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.IdentityRepository;


  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [vSystem.Serializable()]
  public partial class IeCellUpdateConfirm_v7g0ext_IEs
  {
    /// <summary>
    /// Set by Decode before the optional member is read, so callers can check it to tell an absent
    /// element from one that was never decoded.
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeMIMO_Parameters_v7g0ext OptionalmimoParameters { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
      // If flag 0 is not set, nothing more is read and OptionalmimoParameters stays null.
      if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var local_mimoParameters = new IeMIMO_Parameters_v7g0ext();
        local_mimoParameters.Decode(frame, cursor, context);
        this.OptionalmimoParameters = local_mimoParameters;
      }
    }
  }
}
