using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeGANSSGenericMeasurementInfo
  {
    /* decoded sequence ie, _sequence_1Element */
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class _sequence_1Element {
      /* default value for optional bitmap */
      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

      /* optional element Optional, decoded integer ie, ganssId */
      public byte? OptionalganssId { get; internal set; }

      /* decoded sequence ie, ganssMeasurementSignalList */
      public IeGANSSMeasurementSignalList ganssMeasurementSignalList { get; internal set; }

      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        var __optionalBitmap = new IeAsn1OptionalBitmap();
        __optionalBitmap.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlags = __optionalBitmap;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
          OptionalganssId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
        var ganssMeasurementSignalList = new IeGANSSMeasurementSignalList();
        ganssMeasurementSignalList.Decode(frame, cursor, context);
        this.ganssMeasurementSignalList = ganssMeasurementSignalList;
      }

    }

    /* sequence is ElementCollection _sequence_1 */
    ReadOnlyCollection<IeGANSSGenericMeasurementInfo._sequence_1Element> m__sequence_1;
    public byte _sequence_1_size { get; internal set; }

    public ReadOnlyCollection<IeGANSSGenericMeasurementInfo._sequence_1Element> _sequence_1 {
      get {
        if (m__sequence_1 == null) {
          m__sequence_1 = new ReadOnlyCollection<IeGANSSGenericMeasurementInfo._sequence_1Element>(new List<IeGANSSGenericMeasurementInfo._sequence_1Element>());
        }
        return m__sequence_1;
      }
      internal set{ m__sequence_1 = value; }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
      var __sequence_1_elements = new List<IeGANSSGenericMeasurementInfo._sequence_1Element>(Math.Min((int)8, (int)_sequence_1_size));
      for (int i = 0; i < 8 && i < _sequence_1_size; i++) {
        var element = new IeGANSSGenericMeasurementInfo._sequence_1Element();
        element.Decode(frame, cursor, context);
        __sequence_1_elements.Add(element);
      }
      _sequence_1 = new ReadOnlyCollection<IeGANSSGenericMeasurementInfo._sequence_1Element>(__sequence_1_elements);
    }
  }
}
