/*
 * Decodes an extension with one optional field: a presence bitmap with a single flag, then a
 * nested holder for a cell FACH measurement indicator. That holder is created and decoded only
 * when the flag is set. Otherwise no further bits are consumed and Optionalcell_fach_meas_ind
 * stays null.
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
  public partial class IeSysInfoType19_vb30ext
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [vSystem.Serializable()]
    public partial class Tagcell_fach_meas_ind
    {
      /// <summary>
      /// Holds the value read by DataBitConverter.ToUInt32BigEndian with a width argument of 1,
      /// cast to byte.
      /// </summary>
      public byte cell_fach_meas_ind { get; internal set; }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.cell_fach_meas_ind = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }
    }
    /// <summary>
    /// Null unless bit 0 of BitmapOfOptionalFlags was set during Decode.
    /// </summary>
    public Tagcell_fach_meas_ind Optionalcell_fach_meas_ind { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
      // The indicator is read from the cursor position immediately after the bitmap.
      if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var local_cell_fach_meas_ind = new IeSysInfoType19_vb30ext.Tagcell_fach_meas_ind();
        local_cell_fach_meas_ind.Decode(frame, cursor, context);
        this.Optionalcell_fach_meas_ind = local_cell_fach_meas_ind;
      }
    }
  }
}
