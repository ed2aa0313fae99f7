using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeUE_RadioAccessCapabBandFDD4_va80ext
  {
    /* default value for optional bitmap */
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    /* decoded enumerated ie, radioFrequencyBandFDD */
    public RadioFrequencyBandFDD? OptionalradioFrequencyBandFDD { get; internal set; }

    /* decoded enumerated ie, radioFrequencyBandFDD2 */
    public RadioFrequencyBandFDD2? OptionalradioFrequencyBandFDD2 { get; internal set; }

    /* decoded enumerated ie, radioFrequencyBandFDD3 */
    public RadioFrequencyBandFDD3? OptionalradioFrequencyBandFDD3 { get; internal set; }

    /* decoded sequence ie, OptionaladditionalSecondaryCells */
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagadditionalSecondaryCells {
      /* decoded integer ie, additionalSecondaryCells */
      public byte additionalSecondaryCells { get; internal set; }

      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        additionalSecondaryCells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }

    }
    public TagadditionalSecondaryCells OptionaladditionalSecondaryCells { get; internal set; }

    /* decoded sequence ie, OptionalnonContiguousMultiCellCombinationList */
    public IeNonContiguousMultiCellCombinationList OptionalnonContiguousMultiCellCombinationList { get; internal set; }

    /* dummy ie optional, OptionalsupportofULOLTD */
    public IeDummyIE OptionalsupportofULOLTD { get; internal set; }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      var __optionalBitmap = new IeAsn1OptionalBitmap();
      __optionalBitmap.Decode(frame, cursor, context, 6);
      BitmapOfOptionalFlags = __optionalBitmap;

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        OptionalradioFrequencyBandFDD = (RadioFrequencyBandFDD)value;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
        int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        OptionalradioFrequencyBandFDD2 = (RadioFrequencyBandFDD2)value;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
        int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        OptionalradioFrequencyBandFDD3 = (RadioFrequencyBandFDD3)value;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
        var additionalSecondaryCells = new TagadditionalSecondaryCells();
        additionalSecondaryCells.Decode(frame, cursor, context);
        OptionaladditionalSecondaryCells = additionalSecondaryCells;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
        var nonContiguousMultiCellCombinationList = new IeNonContiguousMultiCellCombinationList();
        nonContiguousMultiCellCombinationList.Decode(frame, cursor, context);
        OptionalnonContiguousMultiCellCombinationList = nonContiguousMultiCellCombinationList;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
        var supportofULOLTD = new IeDummyIE();
        supportofULOLTD.Decode(frame, cursor, context);
        OptionalsupportofULOLTD = supportofULOLTD;
      }
    }
  }
}
