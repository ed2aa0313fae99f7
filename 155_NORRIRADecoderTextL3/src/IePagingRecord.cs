using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePagingRecord
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IePagingRecord ie, FormatData formatData, TextDecoderContext context )
        {
            
            
    string choice = string.Empty;
            if ( (ie._choice_2 == 0) ) choice = "cn-Identity";
            else if ( (ie._choice_2 == 1) ) choice = "utran-Identity";
            else choice = "ERROR Unknown choice";
    formatData.AddField("PagingRecord", choice );
            
            
    if ( ie.Optionalcn_Identity != null )
    {
        string lookup_pagingCause = String.Empty;
        lookup_pagingCause = String.Format("{0}", Tables.PagingCauseTable.Lookup(ie.Optionalcn_Identity.pagingCause));
        formatData.AddField("pagingCause", lookup_pagingCause );
        string lookup_cn_DomainIdentity = String.Empty;
        lookup_cn_DomainIdentity = String.Format("{0}", Tables.CN_DomainIdentityTable.Lookup(ie.Optionalcn_Identity.cn_DomainIdentity));
        formatData.AddField("cn-DomainIdentity", lookup_cn_DomainIdentity );
        formatData.BeginIE("cn-pagedUE-Identity", IeCN_PagedUE_Identity.GetValueText(ie.Optionalcn_Identity.cn_pagedUE_Identity) );
        IeCN_PagedUE_Identity.FormatIE(ie.Optionalcn_Identity.cn_pagedUE_Identity, formatData, context);
            formatData.EndIE();
    }
            
            
    if ( ie.Optionalutran_Identity != null )
    {
        formatData.BeginIE("u-RNTI", IeU_RNTI.GetValueText(ie.Optionalutran_Identity.u_RNTI) );
        IeU_RNTI.FormatIE(ie.Optionalutran_Identity.u_RNTI, formatData, context);
            formatData.EndIE();
        if ( ie.Optionalutran_Identity.Optionalcn_OriginatedPage_connectedMode_UE != null )
        {
            string lookup_pagingCause = String.Empty;
            lookup_pagingCause = String.Format("{0}", Tables.PagingCauseTable.Lookup(ie.Optionalutran_Identity.Optionalcn_OriginatedPage_connectedMode_UE.pagingCause));
            formatData.AddField("pagingCause", lookup_pagingCause );
            string lookup_cn_DomainIdentity = String.Empty;
            lookup_cn_DomainIdentity = String.Format("{0}", Tables.CN_DomainIdentityTable.Lookup(ie.Optionalutran_Identity.Optionalcn_OriginatedPage_connectedMode_UE.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity", lookup_cn_DomainIdentity );
            string lookup_pagingRecordTypeID = String.Empty;
            lookup_pagingRecordTypeID = String.Format("{0}", Tables.PagingRecordTypeIDTable.Lookup(ie.Optionalutran_Identity.Optionalcn_OriginatedPage_connectedMode_UE.pagingRecordTypeID));
            formatData.AddField("pagingRecordTypeID", lookup_pagingRecordTypeID );
            
        }
    }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IePagingRecord ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IePagingRecord ie )
        {
            string ieName = "PagingRecord";

            return ieName;
        }
    }
}
