namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 1572, 1573, 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobilityFromEUTRACommand_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_r8_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string v = string.Empty;
                if ((ie.cs_FallbackIndicator == 0))
                {
                    v = "False";
                }
                else
                {
                    v = "True";
                }
                formatData.AddField("cs_FallbackIndicator", v);
            }
            {
                string v = string.Empty;
                if ((ie._choice_2 == 0))
                {
                    v = "Optionalhandover";
                }
                else
                {
                    if ((ie._choice_2 == 1))
                    {
                        v = "OptionalcellChangeOrder";
                    }
                    else
                    {
                        v = "mobilityInfoUTRA_r8";
                    }
                }
                formatData.AddField("@choice", v);
                if ((ie.Optionalhandover != null))
                {
                    formatData.BeginIE("Optionalhandover", IeHandover.GetValueText(ie.Optionalhandover));
                    IeHandover.FormatIE(ie.Optionalhandover, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalcellChangeOrder != null))
                {
                    formatData.BeginIE("OptionalcellChangeOrder", IeCellChangeOrder.GetValueText(ie.OptionalcellChangeOrder));
                    IeCellChangeOrder.FormatIE(ie.OptionalcellChangeOrder, formatData, context);
                    formatData.EndIE();
                }
            }
            if ((ie.OptionalnonCriticalExtension != null))
            {
                formatData.BeginIE("OptionalnonCriticalExtension", IeMobilityFromEUTRACommand_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeMobilityFromEUTRACommand_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_r8_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_r8_IEs ie)
        {
            return "MobilityFromEUTRACommand_r8_IEs";
        }
    }
}
