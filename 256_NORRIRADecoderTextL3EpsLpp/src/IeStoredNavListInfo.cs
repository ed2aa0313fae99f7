using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region StoredNavListInfo format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStoredNavListInfo
    {
        #region StoredNavListInfo FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeStoredNavListInfo ie, FormatData formatData, TextDecoderContext context)
        {
        	formatData.AddField("navModel-GNSS-WeekOrDay", ie.gnss_WeekOrDay);
            formatData.AddField("navModel-GNSS-Toe", ie.gnss_Toe);
            formatData.AddField("t-toeLimit", ie.t_toeLimit);
            
            if (ie.OptionalsatListRelatedDataList != null)
            {
                formatData.BeginIE("satListRelatedDataList", IeSatListRelatedDataList.GetValueText(ie.OptionalsatListRelatedDataList));
                IeSatListRelatedDataList.FormatIE(ie.OptionalsatListRelatedDataList, formatData, context);
                formatData.EndIE();
            }
            
	        if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeStoredNavListInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeStoredNavListInfo ie)
        {
            return "StoredNavListInfo-r10";
        }

        #endregion
    }

    #endregion
}
