  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Text.Internal.Tables;
  using NORRIRA.Decoder.Framework.Text;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IeTupProtocolReport_GprsBehaviorModified
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_GprsBehaviorModified ie, FormatData formatData, TextDecoderContext context)
          {
              formatData.AddField("Action", string.Format("{0} ({1})", ie.action, TupProtocolReport_GprsBehaviorModified_ActionTable.Lookup(ie.action)));

              string text;
              if (null != ie.Parameters)
              {
                  formatData.BeginArray("Parameters", string.Empty);
                  foreach (byte parameter in ie.Parameters)
                  {
                      text = string.Format("{0}", TupProtocolReport_GprsBehaviorModified_ParameterTable.Lookup(parameter));
                      formatData.BeginArrayItem(text);
                      formatData.EndArrayItem();
                  }
                  formatData.EndArray();
              }
          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_GprsBehaviorModified ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_GprsBehaviorModified ie){
              return "GPRS Behavior Modified";
          }
      }
}
