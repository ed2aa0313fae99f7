/*
 * Decodes an extension that holds two optional lists of neighbour-cell PLMN identities, one for
 * idle mode and one for connected mode. A two-flag presence bitmap is read first, and each list is
 * then decoded only if its flag is set. Because the cursor is shared, the idle-mode list is always
 * read before the connected-mode list when both are present.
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
  public partial class IeSysInfoType18_v860ext
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IePLMNIdentitiesOfNeighbourCells_v860ext OptionalidleModePLMNIdentities { get; internal set; }
    public IePLMNIdentitiesOfNeighbourCells_v860ext OptionalconnectedModePLMNIdentities { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      // Two flags are read: flag 0 governs the idle-mode identities and flag 1 the connected-mode
      // identities.
      local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
      this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
      if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var local_idleModePLMNIdentities = new IePLMNIdentitiesOfNeighbourCells_v860ext();
        local_idleModePLMNIdentities.Decode(frame, cursor, context);
        this.OptionalidleModePLMNIdentities = local_idleModePLMNIdentities;
      }
      // When only flag 1 is set, this element starts right after the bitmap, and
      // OptionalidleModePLMNIdentities stays null.
      if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var local_connectedModePLMNIdentities = new IePLMNIdentitiesOfNeighbourCells_v860ext();
        local_connectedModePLMNIdentities.Decode(frame, cursor, context);
        this.OptionalconnectedModePLMNIdentities = local_connectedModePLMNIdentities;
      }
    }
  }
}
