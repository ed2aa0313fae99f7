using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region GNSS_AlmanacSupport format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_AlmanacSupport
    {
        #region GNSS_AlmanacSupport FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeGNSS_AlmanacSupport ie, FormatData formatData, TextDecoderContext context)
        {            
            if (ie.OptionalalmanacModel != null)
            {
                if (ie.OptionalalmanacModel.OptionalalmanacModel_model_1 != null)
                    formatData.AddField("ionosphericModelRequest", ie.OptionalalmanacModel.OptionalalmanacModel_model_1);
                if (ie.OptionalalmanacModel.OptionalalmanacModel_model_2 != null)
                    formatData.AddField("utcModelRequest", ie.OptionalalmanacModel.OptionalalmanacModel_model_2);
                if (ie.OptionalalmanacModel.OptionalalmanacModel_model_3 != null)
                    formatData.AddField("almanacRequest", ie.OptionalalmanacModel.OptionalalmanacModel_model_3);
                if (ie.OptionalalmanacModel.OptionalalmanacModel_model_4 != null)
                    formatData.AddField("auxInfoRequest", ie.OptionalalmanacModel.OptionalalmanacModel_model_4);
                if (ie.OptionalalmanacModel.OptionalalmanacModel_model_5 != null)
                    formatData.AddField("dganssModelRequest", ie.OptionalalmanacModel.OptionalalmanacModel_model_5);
                if (ie.OptionalalmanacModel.OptionalalmanacModel_model_6 != null)
                    formatData.AddField("stanfordRelatedModelRequest", ie.OptionalalmanacModel.OptionalalmanacModel_model_6);
                if (ie.OptionalalmanacModel.OptionalalmanacModel_NoName6 != null)
                    formatData.AddField("realTimeIntegrityRequest", ie.OptionalalmanacModel.OptionalalmanacModel_NoName6);
                if (ie.OptionalalmanacModel.OptionalalmanacModel_NoName7 != null)
                    formatData.AddField("ganssModelRequest", ie.OptionalalmanacModel.OptionalalmanacModel_NoName7);
            }
                
            if (ie.OptionalExtension != null)            
                IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeGNSS_AlmanacSupport ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeGNSS_AlmanacSupport ie)
        {
            return "GNSS_AlmanacSupport_v1020";
        }

        #endregion
    }

    #endregion
}
