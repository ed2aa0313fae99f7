namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_SIacquisitionResults
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIacquisitionResults ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: IE MANDATORY 'plmn-Identity' PLMN_Identity, END, 
            formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.plmn_Identity));
            ie.plmn_Identity.FormatIE(formatData, context);
            formatData.EndIE();
            
            // EMP: BIT_STRING MANDATORY 'cellIdentity' (28), 'B7' String, 'N' Need
            StringBuilder s_cellIdentity = new StringBuilder();
            if (ie._BitStringArray_cellIdentity != null)
            {
                foreach (byte i in ie._BitStringArray_cellIdentity)
                {
                    s_cellIdentity.Append(string.Format("{0}", i));
                }
            }
            string strcellIdentity = s_cellIdentity.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_cellIdentity != null)
                {
                    formatData.BeginArray("cellIdentity", strcellIdentity);
                    foreach (byte item0 in ie._BitStringArray_cellIdentity)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: BIT_STRING MANDATORY 'trackingAreaCode' String, 'B7' Need
            StringBuilder s_trackingAreaCode = new StringBuilder();
            if (ie._BitStringArray_trackingAreaCode != null)
            {
                foreach (byte i in ie._BitStringArray_trackingAreaCode)
                {
                    s_trackingAreaCode.Append(string.Format("{0}", i));
                }
            }
            string strtrackingAreaCode = s_trackingAreaCode.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_trackingAreaCode != null)
                {
                    formatData.BeginArray("trackingAreaCode", strtrackingAreaCode);
                    foreach (byte item0 in ie._BitStringArray_trackingAreaCode)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: OPT, IE MANDATORY 'csgIdentity' CSG_Identity, END, 
            if (ie.OptionalcsgIdentity != null)
            {
                formatData.BeginIE("csgIdentity", IeCSG_Identity.GetValueText(ie.OptionalcsgIdentity));
                ie.OptionalcsgIdentity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            // EMP: OPT, DUMMY MANDATORY 'csgMemberIndication'	CSG_MemberIndication, END, 
            if (ie.OptionalcsgMemberIndication != null)
            {
                formatData.BeginIE("csgMemberIndication: member", IeDummyIE.GetValueText(ie.OptionalcsgMemberIndication));
                ie.OptionalcsgMemberIndication.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIacquisitionResults ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name  of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_SIacquisitionResults ie)
        {
            return "EUTRA_SIacquisitionResults";
        } // GetName

    } // class IeEUTRA_SIacquisitionResults

} // namespace NORRIRA.Decoder.Text.L3
