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
  public class IeActiveSetUpdate_v890ext_IEs
  {
    #region Public Fields

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeDL_SecondaryCellInfoFDD_v890ext Optionaldl_SecondaryCellInfoFDD_v890ext { get; internal set; }
    public IeMIMO_Parameters_v7f0ext OptionalmimoParameters { get; internal set; }
    public IeRL_AdditionInformationList_v890ext Optionalrl_AdditionInformationList { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var bitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 3);
      this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsValue;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var dl_SecondaryCellInfoFDD_v890extValue = new IeDL_SecondaryCellInfoFDD_v890ext();
        dl_SecondaryCellInfoFDD_v890extValue.Decode(frame, cursor, context);
        this.Optionaldl_SecondaryCellInfoFDD_v890ext = dl_SecondaryCellInfoFDD_v890extValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var mimoParametersValue = new IeMIMO_Parameters_v7f0ext();
        mimoParametersValue.Decode(frame, cursor, context);
        this.OptionalmimoParameters = mimoParametersValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        var rl_AdditionInformationListValue = new IeRL_AdditionInformationList_v890ext();
        rl_AdditionInformationListValue.Decode(frame, cursor, context);
        this.Optionalrl_AdditionInformationList = rl_AdditionInformationListValue;
      }

    }
    #endregion

  }
}
