using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Workflow.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia {
/// <summary>
/// CAS_EDGE_CAPABILITY_CTRL
/// </summary>

[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeCasEdgeCapabilityCtrl {

  #region Property acccessors

  private IeCCResultCodeIE eru;

  /// <summary>
  /// Optional: Result Code 
  /// </summary>
  public IeCCResultCodeIE Optionalresult {
    get {
      return eru;
    }
    internal set {
      eru = value;
    }
  }

  private IeCCDefaultSetting erv;

  /// <summary>
  /// Optional: Default Setting 
  /// </summary>
  public IeCCDefaultSetting OptionaldefSetting {
    get {
      return erv;
    }
    internal set {
      erv = value;
    }
  }

  private IeCCCasEdgeSupport erw;

  /// <summary>
  /// Optional: GERAN Capability 
  /// </summary>
  public IeCCCasEdgeSupport OptionalcurrCapability {
    get {
      return erw;
    }
    internal set {
      erw = value;
    }
  }

  private IeCCCasEdgeMaxSupport erx;

  /// <summary>
  /// Optional: Max Hardware Limits 
  /// </summary>
  public IeCCCasEdgeMaxSupport OptionalmaxCapability {
    get {
      return erx;
    }
    internal set {
      erx = value;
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

      if (OptionalcurrCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u)) {
        IeCCCasEdgeSupport componentIeValue = new IeCCCasEdgeSupport();

        componentIeValue.Decode(frame, cursor, context);

        OptionalcurrCapability = componentIeValue;

        continue;
      }

      if (OptionalmaxCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u)) {
        IeCCCasEdgeMaxSupport componentIeValue = new IeCCCasEdgeMaxSupport();

        componentIeValue.Decode(frame, cursor, context);

        OptionalmaxCapability = componentIeValue;

        continue;
      }

      flag = true;
    }
    while (!flag);
  }

  #endregion
}

}
