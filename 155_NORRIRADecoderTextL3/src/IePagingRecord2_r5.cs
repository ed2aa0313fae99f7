#pragma warning disable 1591
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representation of IE PagingRecord2-r5
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IePagingRecord2_r5" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePagingRecord2_r5
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePagingRecord2_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            String _choice_2String = string.Empty;
            if (ie._choice_2 == 0) {
                _choice_2String = @"utran-SingleUE-Identity";
            } else if(ie._choice_2 == 1) {
                _choice_2String = @"utran-GroupIdentity";
            } else {
                _choice_2String = "ERROR Unknown choice";
            }
            formatData.AddField("PagingRecord2-r5", _choice_2String);
            if (ie.Optionalutran_SingleUE_Identity != null) {
                formatData.BeginIE("u-RNTI", IeU_RNTI.GetValueText(ie.Optionalutran_SingleUE_Identity.u_RNTI));
                ie.Optionalutran_SingleUE_Identity.u_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalutran_SingleUE_Identity.Optionalcn_OriginatedPage_connectedMode_UE != null) {
                    String pagingCauseString = String.Empty;
                    pagingCauseString = string.Format("{0}", PagingCauseTable.Lookup(ie.Optionalutran_SingleUE_Identity.Optionalcn_OriginatedPage_connectedMode_UE.pagingCause));
                    formatData.AddField("pagingCause", pagingCauseString);
                    String cn_DomainIdentityString = String.Empty;
                    cn_DomainIdentityString = string.Format("{0}", CN_DomainIdentityTable.Lookup(ie.Optionalutran_SingleUE_Identity.Optionalcn_OriginatedPage_connectedMode_UE.cn_DomainIdentity));
                    formatData.AddField("cn-DomainIdentity", cn_DomainIdentityString);
                    String pagingRecordTypeIDString = String.Empty;
                    pagingRecordTypeIDString = string.Format("{0}", PagingRecordTypeIDTable.Lookup(ie.Optionalutran_SingleUE_Identity.Optionalcn_OriginatedPage_connectedMode_UE.pagingRecordTypeID));
                    formatData.AddField("pagingRecordTypeID", pagingRecordTypeIDString);
                }
                formatData.BeginIE("rrc-ConnectionReleaseInformation", IeRRC_ConnectionReleaseInformation.GetValueText(ie.Optionalutran_SingleUE_Identity.rrc_ConnectionReleaseInformation));
                ie.Optionalutran_SingleUE_Identity.rrc_ConnectionReleaseInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalutran_GroupIdentity != null) {
                String arrayItemName = string.Empty;
                if (ie.Optionalutran_GroupIdentity._sequence_1 != null) {
                    formatData.BeginArray("utran-GroupIdentity", string.Empty);
                    foreach (var _sequence_1 in ie.Optionalutran_GroupIdentity._sequence_1) {
                        formatData.BeginArrayItem(arrayItemName);
                        _sequence_1.FormatIE(formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePagingRecord2_r5 ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePagingRecord2_r5 ie)
        {
            return @"PagingRecord2_r5";
        }

    }
}
#pragma warning restore 1591
