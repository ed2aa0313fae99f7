namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;

  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.IdentityRepository;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRadioBearerSetup_r7_add_ext_IEs
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r7_add_ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalradioBearerSetup_v7d0ext != null)
      {
        formatData.BeginIE("radioBearerSetup-v7d0ext", IeRadioBearerSetup_v7d0ext_IEs.GetValueText(ie.OptionalradioBearerSetup_v7d0ext));
        IeRadioBearerSetup_v7d0ext_IEs.FormatIE(ie.OptionalradioBearerSetup_v7d0ext, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionalv7f0NonCriticalExtensions != null)
      {
        formatData.BeginIE("radioBearerSetup-v7f0ext", IeRadioBearerSetup_v7f0ext_IEs.GetValueText(ie.Optionalv7f0NonCriticalExtensions.radioBearerSetup_v7f0ext));
        IeRadioBearerSetup_v7f0ext_IEs.FormatIE(ie.Optionalv7f0NonCriticalExtensions.radioBearerSetup_v7f0ext, formatData, context);
        formatData.EndIE();

        if (ie.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null)
        {
          formatData.BeginIE("radioBearerSetup-v7g0ext", IeRadioBearerSetup_v7g0ext_IEs.GetValueText(ie.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.radioBearerSetup_v7g0ext));
          IeRadioBearerSetup_v7g0ext_IEs.FormatIE(ie.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.radioBearerSetup_v7g0ext, formatData, context);
          formatData.EndIE();
        }
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r7_add_ext_IEs ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r7_add_ext_IEs ie)
    {
      return "RadioBearerSetup_r7_add_ext_IEs";
    }
  }
}
