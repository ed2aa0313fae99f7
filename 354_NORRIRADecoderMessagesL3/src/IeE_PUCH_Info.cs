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
  public class IeE_PUCH_Info
  {
    /* default value for optional bitmap */
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    /* decoded sequence ie, e_TFCS_Info */
    public IeE_TFCS_Info e_TFCS_Info { get; internal set; }

    /* decoded choice ie, _choice_2 */
    public byte _choice_2 { get; internal set; } const byte __choice_tdd348_tdd768 = 0; const byte __choice_tdd128 = 1;

    /* decoded sequence ie, Optionaltdd348_tdd768 */
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd348_tdd768 {
      /* decoded integer ie, noSlotsForTFCIandTPC */
      public byte noSlotsForTFCIandTPC { get; internal set; }

      /* decoded integer ie, e_PUCH_ContantValue */
      public sbyte e_PUCH_ContantValue { get; internal set; }

      /* sequence is ElementCollection _sequence_1 */
      ReadOnlyCollection<IeE_PUCH_TS_Slots> m__sequence_1;
      public byte _sequence_1_size { get; internal set; }

      public ReadOnlyCollection<IeE_PUCH_TS_Slots> _sequence_1 {
        get {
          if (m__sequence_1 == null) {
            m__sequence_1 = new ReadOnlyCollection<IeE_PUCH_TS_Slots>(new List<IeE_PUCH_TS_Slots>());
          }
          return m__sequence_1;
        }
        internal set{ m__sequence_1 = value; }
      }

      /* decoded enumerated ie, e_PUCH_CodeHopping */
      public byte e_PUCH_CodeHopping { get; internal set; }

      /* decoded integer ie, e_PUCH_TPC_Step_Size */
      public byte e_PUCH_TPC_Step_Size { get; internal set; }

      /* decoded integer ie, minimum_Allowed_Code_Rate */
      public byte minimum_Allowed_Code_Rate { get; internal set; }

      /* decoded integer ie, maximum_Allowed_Code_Rate */
      public byte maximum_Allowed_Code_Rate { get; internal set; }

      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        noSlotsForTFCIandTPC = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
        e_PUCH_ContantValue = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + -35);
        _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
        var __sequence_1_elements = new List<IeE_PUCH_TS_Slots>(Math.Min((int)12, (int)_sequence_1_size));
        for (int i = 0; i < 12 && i < _sequence_1_size; i++) {
          var element = new IeE_PUCH_TS_Slots();
          element.Decode(frame, cursor, context);
          __sequence_1_elements.Add(element);
        }
        _sequence_1 = new ReadOnlyCollection<IeE_PUCH_TS_Slots>(__sequence_1_elements);
        e_PUCH_CodeHopping = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        e_PUCH_TPC_Step_Size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
        minimum_Allowed_Code_Rate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        maximum_Allowed_Code_Rate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      }

    }
    public Tagtdd348_tdd768 Optionaltdd348_tdd768 { get; internal set; }

    /* decoded sequence ie, Optionaltdd128 */
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd128 {
      /* default value for optional bitmap */
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

      /* decoded enumerated ie, snpl_ReportType */
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagsnpl_ReportType {
        /* decoded enumerated ie, snpl_ReportType */
        public byte snpl_ReportType { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          snpl_ReportType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

      }
      public Tagsnpl_ReportType Optionalsnpl_ReportType { get; internal set; }

      /* decoded integer ie, prxdes_base */
      public sbyte prxdes_base { get; internal set; }

      /* decoded integer ie, beaconPLEst */
      public byte? OptionalbeaconPLEst { get; internal set; }

      /* decoded sequence ie, tpc_StepSize */
      public IeTPC_StepSizeTDD tpc_StepSize { get; internal set; }

      /* decoded sequence ie, Optionalpebase_PowerControlGAP */
      public IePowerControlGAP Optionalpebase_PowerControlGAP { get; internal set; }

      /* decoded sequence ie, Optionalul_SynchronisationParameters */
      public IeUL_SynchronisationParameters_r4 Optionalul_SynchronisationParameters { get; internal set; }

      /* sequence is ElementCollection _sequence_2 */
      ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR> m__sequence_2;
      public byte _sequence_2_size { get; internal set; }

      public ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR> _sequence_2 {
        get {
          if (m__sequence_2 == null) {
            m__sequence_2 = new ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR>(new List<IeE_PUCH_TS_Slots_LCR>());
          }
          return m__sequence_2;
        }
        internal set{ m__sequence_2 = value; }
      }

      /* decoded integer ie, minimum_Allowed_Code_Rate */
      public byte minimum_Allowed_Code_Rate { get; internal set; }

      /* decoded integer ie, maximum_Allowed_Code_Rate */
      public byte maximum_Allowed_Code_Rate { get; internal set; }

      /* decoded integer ie, maximumNumOfRetransSchedInfo */
      public byte maximumNumOfRetransSchedInfo { get; internal set; }

      /* decoded integer ie, retransTimerForSchedInfo */
      public byte retransTimerForSchedInfo { get; internal set; }

      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        var __optionalBitmap = new IeAsn1OptionalBitmap();
        __optionalBitmap.Decode(frame, cursor, context, 4);
        BitmapOfOptionalFlagstdd128 = __optionalBitmap;

        if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0)) {
          var snpl_ReportType = new Tagsnpl_ReportType();
          snpl_ReportType.Decode(frame, cursor, context);
          Optionalsnpl_ReportType = snpl_ReportType;
        }
        prxdes_base = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + -112);
        if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1)) {
          OptionalbeaconPLEst = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        var tpc_StepSize = new IeTPC_StepSizeTDD();
        tpc_StepSize.Decode(frame, cursor, context);
        this.tpc_StepSize = tpc_StepSize;
        if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(2)) {
          var pebase_PowerControlGAP = new IePowerControlGAP();
          pebase_PowerControlGAP.Decode(frame, cursor, context);
          Optionalpebase_PowerControlGAP = pebase_PowerControlGAP;
        }
        if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(3)) {
          var ul_SynchronisationParameters = new IeUL_SynchronisationParameters_r4();
          ul_SynchronisationParameters.Decode(frame, cursor, context);
          Optionalul_SynchronisationParameters = ul_SynchronisationParameters;
        }
        _sequence_2_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        var __sequence_2_elements = new List<IeE_PUCH_TS_Slots_LCR>(Math.Min((int)5, (int)_sequence_2_size));
        for (int i = 0; i < 5 && i < _sequence_2_size; i++) {
          var element = new IeE_PUCH_TS_Slots_LCR();
          element.Decode(frame, cursor, context);
          __sequence_2_elements.Add(element);
        }
        _sequence_2 = new ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR>(__sequence_2_elements);
        minimum_Allowed_Code_Rate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        maximum_Allowed_Code_Rate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        maximumNumOfRetransSchedInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        retransTimerForSchedInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      }

    }
    public Tagtdd128 Optionaltdd128 { get; internal set; }

    /* optional element Optional, decoded integer ie, powerOffsetForSchedInfo */
    public byte? OptionalpowerOffsetForSchedInfo { get; internal set; }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      var __optionalBitmap = new IeAsn1OptionalBitmap();
      __optionalBitmap.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = __optionalBitmap;
      var e_TFCS_Info = new IeE_TFCS_Info();
      e_TFCS_Info.Decode(frame, cursor, context);
      this.e_TFCS_Info = e_TFCS_Info;
      _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_2) {
        case __choice_tdd348_tdd768: {
          var __choice = new Tagtdd348_tdd768();
          __choice.Decode(frame, cursor, context);
          Optionaltdd348_tdd768 = __choice;
          break;
        }
        case __choice_tdd128: {
          var __choice = new Tagtdd128();
          __choice.Decode(frame, cursor, context);
          Optionaltdd128 = __choice;
          break;
        }
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
        OptionalpowerOffsetForSchedInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      }
    }
  }


}
