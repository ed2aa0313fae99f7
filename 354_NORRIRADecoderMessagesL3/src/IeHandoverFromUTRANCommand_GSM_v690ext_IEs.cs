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
  public class IeHandoverFromUTRANCommand_GSM_v690ext_IEs
  {
    #region Public Fields

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeHandoverFromUTRANCommand_GSM_v690ext_IEs.Taggeran_SystemInfoType Optionalgeran_SystemInfoType { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var bitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 1);
      this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsValue;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var geran_SystemInfoTypeValue = new IeHandoverFromUTRANCommand_GSM_v690ext_IEs.Taggeran_SystemInfoType();
        geran_SystemInfoTypeValue.Decode(frame, cursor, context);
        this.Optionalgeran_SystemInfoType = geran_SystemInfoTypeValue;
      }

    }
    #endregion

    #region Inner Types

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Taggeran_SystemInfoType
    {
      #region Public Fields

      public byte _choice_2 { get; internal set; }
      public IeGERAN_SystemInformation OptionalsI { get; internal set; }
      public IeGERAN_SystemInformation OptionalpSI { get; internal set; }

      #endregion

      #region Public Methods

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this._choice_2 = (byte)(frame.Data).ToUInt32BigEndian(cursor, 1);
        switch(_choice_2)
        {
          case 0:
            var OptionalsIValue = new IeGERAN_SystemInformation();
            OptionalsIValue.Decode(frame, cursor, context);
            this.OptionalsI = OptionalsIValue;
            break;
          case 1:
            var OptionalpSIValue = new IeGERAN_SystemInformation();
            OptionalpSIValue.Decode(frame, cursor, context);
            this.OptionalpSI = OptionalpSIValue;
            break;
        }
      }
      #endregion

    }
    #endregion
  }
}
