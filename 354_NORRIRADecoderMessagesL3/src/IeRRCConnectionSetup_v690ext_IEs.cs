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
  public class IeRRCConnectionSetup_v690ext_IEs
  {
    #region Public Fields

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public BEACON_PL_Est? OptionalbeaconPLEst { get; internal set; }
    public IeDummyIE OptionalpostVerificationPeriod { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var bitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 2);
      this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsValue;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        int beaconPLEstValue = 0;
        this.OptionalbeaconPLEst = (BEACON_PL_Est)beaconPLEstValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var postVerificationPeriodValue = new IeDummyIE();
        postVerificationPeriodValue.Decode(frame, cursor, context);
        this.OptionalpostVerificationPeriod = postVerificationPeriodValue;
      }

    }
    #endregion

  }
}
