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
  public class IeMBMSCommonPTMRBInformation_v770ext_IEs
  {
    #region Public Fields

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeMBMS_PhyChInformationList_r7 Optionalmbms_PhyChInformationList_r7 { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var bitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsValue;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var mbms_PhyChInformationList_r7Value = new IeMBMS_PhyChInformationList_r7();
        mbms_PhyChInformationList_r7Value.Decode(frame, cursor, context);
        this.Optionalmbms_PhyChInformationList_r7 = mbms_PhyChInformationList_r7Value;
      }

    }
    #endregion

  }
}
