/*
 * Decodes an extension with one optional GANSS generic data list. A single presence flag is read,
 * and if it is set the list decodes itself from the same cursor. If the flag is clear,
 * OptionalganssGenericDataList stays null and nothing after the bitmap is consumed.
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
  public partial class IeUE_Positioning_GANSS_AssistanceData_v920ext
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeGANSSGenericDataList_v920ext OptionalganssGenericDataList { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
      // Flag 0 is the only flag in this bitmap, matching the count of 1 passed to its Decode.
      if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var local_ganssGenericDataList = new IeGANSSGenericDataList_v920ext();
        local_ganssGenericDataList.Decode(frame, cursor, context);
        this.OptionalganssGenericDataList = local_ganssGenericDataList;
      }
    }
  }
}
