namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntegrityProtectionModeCommand
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeCommand ie, FormatData formatData, TextDecoderContext context)
        {
            string IntegrityProtectionModeCommandChoiceString = string.Empty;
            switch (ie._choice_2)
            {
                case 0:
                    IntegrityProtectionModeCommandChoiceString = "startIntegrityProtection";
                    break;
                case 1:
                    IntegrityProtectionModeCommandChoiceString = "modify";
                    break;
                default:
                    IntegrityProtectionModeCommandChoiceString = @"ERROR Unknown choice";
                    break;
            }

            formatData.AddField("IntegrityProtectionModeCommand", IntegrityProtectionModeCommandChoiceString);
            if (ie.OptionalstartIntegrityProtectionintegrityProtInitNumber != null)
            {
                formatData.BeginIE("integrityProtInitNumber", IeIntegrityProtInitNumber.GetValueText(ie.OptionalstartIntegrityProtectionintegrityProtInitNumber));
                NORRIRA.Decoder.Text.L3.IeIntegrityProtInitNumber.FormatIE(ie.OptionalstartIntegrityProtectionintegrityProtInitNumber, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmodifydl_IntegrityProtActivationInfo != null)
            {
                formatData.BeginIE("dl-IntegrityProtActivationInfo", IeIntegrityProtActivationInfo.GetValueText(ie.Optionalmodifydl_IntegrityProtActivationInfo));
                NORRIRA.Decoder.Text.L3.IeIntegrityProtActivationInfo.FormatIE(ie.Optionalmodifydl_IntegrityProtActivationInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeCommand ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeCommand ie)
        {
            return "IntegrityProtectionModeCommand";
        }
    }
}
