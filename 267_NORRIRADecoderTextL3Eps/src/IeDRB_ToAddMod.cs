namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRB_ToAddMod
    {
        public static void FormatIE(this Messages.L3Eps.IeDRB_ToAddMod ie, FormatData formatData, TextDecoderContext context)
        {
            var optionaleps_BearerIdentity = ie.Optionaleps_BearerIdentity;
            if(optionaleps_BearerIdentity.HasValue)
            {
                formatData.AddField("Optionaleps_BearerIdentity", ie.Optionaleps_BearerIdentity);
            }

            formatData.BeginIE(IeDRB_Identity.GetName(ie.drb_Identity), IeDRB_Identity.GetValueText(ie.drb_Identity));
            IeDRB_Identity.FormatIE(ie.drb_Identity, formatData, context);
            formatData.EndIE();

            if(ie.Optionalpdcp_Config != null)
            {
                formatData.BeginIE(IePDCP_Config.GetName(ie.Optionalpdcp_Config), IePDCP_Config.GetValueText(ie.Optionalpdcp_Config));
                IePDCP_Config.FormatIE(ie.Optionalpdcp_Config, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalrlc_Config != null)
            {
                formatData.BeginIE(IeRLC_Config.GetName(ie.Optionalrlc_Config), IeRLC_Config.GetValueText(ie.Optionalrlc_Config));
                IeRLC_Config.FormatIE(ie.Optionalrlc_Config, formatData, context);
                formatData.EndIE();
            }

            var optionallogicalChannelIdentity = ie.OptionallogicalChannelIdentity;
            if(optionallogicalChannelIdentity.HasValue)
            {
                formatData.AddField("OptionallogicalChannelIdentity", ie.OptionallogicalChannelIdentity);
            }

            if(ie.OptionallogicalChannelConfig != null)
            {
                formatData.BeginIE(
                  IeLogicalChannelConfig.GetName(ie.OptionallogicalChannelConfig),
                  IeLogicalChannelConfig.GetValueText(ie.OptionallogicalChannelConfig));
                IeLogicalChannelConfig.FormatIE(ie.OptionallogicalChannelConfig, formatData, context);
                formatData.EndIE();
            }

            if(ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeDRB_ToAddMod ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeDRB_ToAddMod ie)
        {
            return "IeDRB_ToAddMod";
        }
    }
}
