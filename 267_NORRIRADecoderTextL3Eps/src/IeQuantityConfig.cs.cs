using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQuantityConfig
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfig ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalquantityConfigEUTRA != null)
            {
                formatData.BeginIE("quantityConfigEUTRA", IeQuantityConfigEUTRA.GetValueText(ie.OptionalquantityConfigEUTRA));
                IeQuantityConfigEUTRA.FormatIE(ie.OptionalquantityConfigEUTRA, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalquantityConfigUTRA != null)
            {
                formatData.BeginIE("quantityConfigUTRA", IeQuantityConfigUTRA.GetValueText(ie.OptionalquantityConfigUTRA));
                IeQuantityConfigUTRA.FormatIE(ie.OptionalquantityConfigUTRA, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalquantityConfigGERAN != null)
            {
                formatData.BeginIE("quantityConfigGERAN", IeQuantityConfigGERAN.GetValueText(ie.OptionalquantityConfigGERAN));
                IeQuantityConfigGERAN.FormatIE(ie.OptionalquantityConfigGERAN, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalquantityConfigCDMA2000 != null)
            {
                formatData.BeginIE("quantityConfigCDMA2000", IeQuantityConfigCDMA2000.GetValueText(ie.OptionalquantityConfigCDMA2000));
                IeQuantityConfigCDMA2000.FormatIE(ie.OptionalquantityConfigCDMA2000, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock48 != null && ie.OptionalExtension.OptionalVersionBlock48.OptionalquantityConfigUTRA_v1020 != null)
                {
                    formatData.BeginIE("quantityConfigUTRA-v1020", IeQuantityConfigUTRA_v1020.GetValueText(ie.OptionalExtension.OptionalVersionBlock48.OptionalquantityConfigUTRA_v1020));
                    IeQuantityConfigUTRA_v1020.FormatIE(ie.OptionalExtension.OptionalVersionBlock48.OptionalquantityConfigUTRA_v1020, formatData, context);
                    formatData.EndIE();
                }

                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfig ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfig ie)
        {
            return "QuantityConfig";
        }
    }
}
