using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeP1_MbmsInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP1_MbmsInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("Pre-notification MBMS Session List",
                IeMbmsSessionList.GetValueText(ie.preNotMbmsSessionList));
            IeMbmsSessionList.FormatIE(ie.preNotMbmsSessionList, formatData, context);
            formatData.EndIE();

            if (ie.OptionalSAME_NOT != null)
            {
                if (ie.OptionalSAME_NOT.Optionalnot1 != null)
                {
                    formatData.BeginIE("Sessions sharing same MBMS Channel Parameters as Notification 1 Follows",
                        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalSAME_NOT.Optionalnot1));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalSAME_NOT.Optionalnot1, formatData, context);
                    formatData.EndIE();
                }


                if (ie.OptionalSAME_NOT.Optionalnot2 != null)
                {
                    formatData.BeginIE("Sessions sharing same MBMS Channel Parameters as Notification 2 Follows",
                        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalSAME_NOT.Optionalnot2));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalSAME_NOT.Optionalnot2, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE("Shared Notification MBMS Session List",
                    IeMbmsSessionList.GetValueText(ie.OptionalSAME_NOT.sameNotMbmsSessionList));
                IeMbmsSessionList.FormatIE(ie.OptionalSAME_NOT.sameNotMbmsSessionList, formatData, context);
                formatData.EndIE();
            }

            var index2 = String.Empty;

            if (ie.SpecificMbmsChannelParameters != null)
            {
                formatData.BeginArray("SpecificMbmsChannelParameters", string.Empty);

                foreach (var value2 in ie.SpecificMbmsChannelParameters)
                {
                    formatData.BeginArrayItem(index2);
                    formatData.BeginIE("Notification Specific MBMS Channel Parameters",
                        IeMbmsChannelParameters.GetValueText(value2.mbmsChannelParameters));
                    IeMbmsChannelParameters.FormatIE(value2.mbmsChannelParameters, formatData, context);
                    formatData.EndIE();


                    formatData.BeginIE("Notification Specific MBMS Session List",
                        IeMbmsSessionList.GetValueText(value2.specificMbmsSessionList));
                    IeMbmsSessionList.FormatIE(value2.specificMbmsSessionList, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeP1_MbmsInformation ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeP1_MbmsInformation ie)
        {
            return "MBMS Information";
        }
    }
}
