#region Using Directives

using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeRadioBearerReconfiguration_v6b0ext_IEs
  {
    #region Public Fields

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeDL_InformationPerRL_List_v6b0ext Optionaldl_InformationPerRL_List_v6b0ext { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var bitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsValue;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var dl_InformationPerRL_List_v6b0extValue = new IeDL_InformationPerRL_List_v6b0ext();
        dl_InformationPerRL_List_v6b0extValue.Decode(frame, cursor, context);
        this.Optionaldl_InformationPerRL_List_v6b0ext = dl_InformationPerRL_List_v6b0extValue;
      }

    }
    #endregion

  }
}
