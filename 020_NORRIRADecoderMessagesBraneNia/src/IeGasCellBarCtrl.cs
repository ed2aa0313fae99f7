using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Workflow.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia {
/// <summary>
/// GAS_CELL_BAR_CTRL
/// </summary>

[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeGasCellBarCtrl {

  #region Property acccessors

  private IeCCResultCodeIE ery;

  /// <summary>
  /// Optional: Result Code 
  /// </summary>
  public IeCCResultCodeIE Optionalresult {
    get {
      return ery;
    }
    internal set {
      ery = value;
    }
  }

  private IeCCDefaultSetting erz;

  /// <summary>
  /// Optional: Default Setting 
  /// </summary>
  public IeCCDefaultSetting OptionaldefSetting {
    get {
      return erz;
    }
    internal set {
      erz = value;
    }
  }

  private IeCCGsmCellBarMode esa;

  /// <summary>
  /// Optional: Cell Bar Mode 
  /// </summary>
  public IeCCGsmCellBarMode Optionalmode {
    get {
      return esa;
    }
    internal set {
      esa = value;
    }
  }

  #endregion
  #region Decode

  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    bool flag = false;

    do {
      if (Optionalresult == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u)) {
        IeCCResultCodeIE componentIeValue = new IeCCResultCodeIE();

        componentIeValue.Decode(frame, cursor, context);

        Optionalresult = componentIeValue;

        continue;
      }

      if (OptionaldefSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240u)) {
        IeCCDefaultSetting componentIeValue = new IeCCDefaultSetting();

        componentIeValue.Decode(frame, cursor, context);

        OptionaldefSetting = componentIeValue;

        continue;
      }

      if (Optionalmode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u)) {
        IeCCGsmCellBarMode componentIeValue = new IeCCGsmCellBarMode();

        componentIeValue.Decode(frame, cursor, context);

        Optionalmode = componentIeValue;

        continue;
      }

      flag = true;
    }
    while (!flag);
  }

  #endregion
}

}
