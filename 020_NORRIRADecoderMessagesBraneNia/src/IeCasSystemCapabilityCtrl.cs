using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Workflow.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia {
/// <summary>
/// CAS_SYSTEM_CAPABILITY_CTRL
/// </summary>

[Serializable]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeCasSystemCapabilityCtrl {

  #region Property acccessors

  private IeCCResultCodeIE esb;

  /// <summary>
  /// Optional: Result Code 
  /// </summary>
  public IeCCResultCodeIE Optionalresult {
    get {
      return esb;
    }
    internal set {
      esb = value;
    }
  }

  private IeCCDefaultSetting esc;

  /// <summary>
  /// Optional: Default Setting 
  /// </summary>
  public IeCCDefaultSetting OptionaldefSetting {
    get {
      return esc;
    }
    internal set {
      esc = value;
    }
  }

  private IeCCGsmSystemCapability esd;

  /// <summary>
  /// Optional: CAS Capability 
  /// </summary>
  public IeCCGsmSystemCapability OptionalcurrCapability {
    get {
      return esd;
    }
    internal set {
      esd = value;
    }
  }

  private IeCCGsmSystemCapability ese;

  /// <summary>
  /// Optional: Max Hardware Limits 
  /// </summary>
  public IeCCGsmSystemCapability OptionalhwCapability {
    get {
      return ese;
    }
    internal set {
      ese = value;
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
        IeCCGsmSystemCapability componentIeValue = new IeCCGsmSystemCapability();

        componentIeValue.Decode(frame, cursor, context);

        OptionalcurrCapability = componentIeValue;

        continue;
      }

      if (OptionalhwCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u)) {
        IeCCGsmSystemCapability componentIeValue = new IeCCGsmSystemCapability();

        componentIeValue.Decode(frame, cursor, context);

        OptionalhwCapability = componentIeValue;

        continue;
      }

      flag = true;
    }
    while (!flag);
  }

  #endregion
}

}
