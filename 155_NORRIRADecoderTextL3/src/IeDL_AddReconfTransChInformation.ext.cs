using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AddReconfTransChInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation ie, FormatData formatData, TextDecoderContext context)
        {
            string dl_TransportChannelTypeValueText = string.Empty;
            dl_TransportChannelTypeValueText = string.Format("{0}", Tables.DL_TrCH_TypeTable.Lookup(ie.dl_TransportChannelType));
            formatData.AddField("dl-TransportChannelType", dl_TransportChannelTypeValueText);

            formatData.BeginIE("dl-transportChannelIdentity", IeTransportChannelIdentity.GetValueText(ie.dl_transportChannelIdentity));
            IeTransportChannelIdentity.FormatIE(ie.dl_transportChannelIdentity, formatData, context);
            formatData.EndIE();

            string tfs_SignallingModeValueText = string.Empty;

            if (ie._choice_2 == 0)
            {
                tfs_SignallingModeValueText = "explicit-config";
            }
            else if (ie._choice_2 == 1)
            {
                tfs_SignallingModeValueText = "sameAsULTrCH";
            }
            else
            {
                tfs_SignallingModeValueText = "ERROR Unknown choice";
            }

            formatData.AddField("tfs-SignallingMode", tfs_SignallingModeValueText);
            if (ie.Optionalexplicit_config != null)
            {
                formatData.BeginIE("explicit-config", IeTransportFormatSet.GetValueText(ie.Optionalexplicit_config));
                IeTransportFormatSet.FormatIE(ie.Optionalexplicit_config, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsameAsULTrCH != null)
            {
                formatData.BeginIE("sameAsULTrCH", IeUL_TransportChannelIdentity.GetValueText(ie.OptionalsameAsULTrCH));
                IeUL_TransportChannelIdentity.FormatIE(ie.OptionalsameAsULTrCH, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldch_QualityTarget != null)
            {
                formatData.BeginIE("dch-QualityTarget", IeQualityTarget.GetValueText(ie.Optionaldch_QualityTarget));
                IeQualityTarget.FormatIE(ie.Optionaldch_QualityTarget, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeTM_SignallingInfo.GetValueText(ie.Optionaldummy));
                IeTM_SignallingInfo.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation ie)
        {
            return "DL_AddReconfTransChInformation";
        }
    }
}
