  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.Internal.Tables;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IeTupProtocolReport_SetPowerClassType2
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetPowerClassType2 ie, FormatData formatData, TextDecoderContext context)
          {
              formatData.AddField("Action", string.Format("{0} ({1})", ie.Action, TupProtocolReport_SetPowerClass_ActionTable.Lookup(ie.Action)));
              if (null != ie.OptionalSET && null != ie.OptionalSET.PowerClassSettings)
              {
                  formatData.BeginArray("Power Class settings", string.Empty);
                  string text1 = string.Empty;
                  foreach (NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetPowerClassType2.TagSET.PowerClassSettingsElement PowerClassSettingsElement in ie.OptionalSET.PowerClassSettings)
                  {
                      text1 = string.Format("Band: {0}, PowerClass: {1}", TupSystemNameTable.Lookup(PowerClassSettingsElement.SystemBand), PowerClassSettingsElement.PowerClassValue);
                      formatData.BeginArrayItem(text1);
                      formatData.EndArrayItem();
                  }
                  formatData.EndArray();
              }
          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetPowerClassType2 ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetPowerClassType2 ie){
              return "Set Power Class";
          }
      }
}
