namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_UTC_Model
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_UTC_Model ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: BIT_STRING MANDATORY 'a1' (24), 'B7' String, 'N' Need
            StringBuilder s_a1 = new StringBuilder();
            if (ie._BitStringArray_a1 != null)
            {
                foreach (byte i in ie._BitStringArray_a1)
                {
                    s_a1.Append(string.Format("{0}", i));
                }
            }
            string stra1 = s_a1.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_a1 != null)
                {
                    formatData.BeginArray("a1", stra1);
                    foreach (byte item0 in ie._BitStringArray_a1)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: BIT_STRING MANDATORY 'a0' (31), 'B7' String, 'N' Need
            StringBuilder s_a0 = new StringBuilder();
            if (ie._BitStringArray_a0 != null)
            {
                foreach (byte i in ie._BitStringArray_a0)
                {
                    s_a0.Append(string.Format("{0}", i));
                }
            }
            string stra0 = s_a0.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_a0 != null)
                {
                    formatData.BeginArray("a0", stra0);
                    foreach (byte item0 in ie._BitStringArray_a0)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: BIT_STRING MANDATORY 't-ot' (8), 'B7' String, 'N' Need
            StringBuilder s_t_ot = new StringBuilder();
            if (ie._BitStringArray_t_ot != null)
            {
                foreach (byte i in ie._BitStringArray_t_ot)
                {
                    s_t_ot.Append(string.Format("{0}", i));
                }
            }
            string strt_ot = s_t_ot.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_t_ot != null)
                {
                    formatData.BeginArray("t-ot", strt_ot);
                    foreach (byte item0 in ie._BitStringArray_t_ot)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: BIT_STRING MANDATORY 'wn-t' (8), 'B7' String, 'N' Need
            StringBuilder s_wn_t = new StringBuilder();
            if (ie._BitStringArray_wn_t != null)
            {
                foreach (byte i in ie._BitStringArray_wn_t)
                {
                    s_wn_t.Append(string.Format("{0}", i));
                }
            }
            string strwn_t = s_wn_t.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_wn_t != null)
                {
                    formatData.BeginArray("wn-t", strwn_t);
                    foreach (byte item0 in ie._BitStringArray_wn_t)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: BIT_STRING MANDATORY 'delta-t-LS' (8), 'B7' String, 'N' Need
            StringBuilder s_delta_t_LS = new StringBuilder();
            if (ie._BitStringArray_delta_t_LS != null)
            {
                foreach (byte i in ie._BitStringArray_delta_t_LS)
                {
                    s_delta_t_LS.Append(string.Format("{0}", i));
                }
            }
            string strdelta_t_LS = s_delta_t_LS.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_delta_t_LS != null)
                {
                    formatData.BeginArray("delta-t-LS", strdelta_t_LS);
                    foreach (byte item0 in ie._BitStringArray_delta_t_LS)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: BIT_STRING MANDATORY 'wn-lsf' (8), 'B7' String, 'N' Need
            StringBuilder s_wn_lsf = new StringBuilder();
            if (ie._BitStringArray_wn_lsf != null)
            {
                foreach (byte i in ie._BitStringArray_wn_lsf)
                {
                    s_wn_lsf.Append(string.Format("{0}", i));
                }
            }
            string strwn_lsf = s_wn_lsf.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_wn_lsf != null)
                {
                    formatData.BeginArray("wn-lsf", strwn_lsf);
                    foreach (byte item0 in ie._BitStringArray_wn_lsf)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: BIT_STRING MANDATORY 'dn' (8), 'B7' String, 'N' Need
            StringBuilder s_dn = new StringBuilder();
            if (ie._BitStringArray_dn != null)
            {
                foreach (byte i in ie._BitStringArray_dn)
                {
                    s_dn.Append(string.Format("{0}", i));
                }
            }
            string strdn = s_dn.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_dn != null)
                {
                    formatData.BeginArray("dn", strdn);
                    foreach (byte item0 in ie._BitStringArray_dn)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            // EMP: BIT_STRING MANDATORY 'delta-t-LSF' (8), 'B7' String, 'N' Need
            StringBuilder s_delta_t_LSF = new StringBuilder();
            if (ie._BitStringArray_delta_t_LSF != null)
            {
                foreach (byte i in ie._BitStringArray_delta_t_LSF)
                {
                    s_delta_t_LSF.Append(string.Format("{0}", i));
                }
            }
            string strdelta_t_LSF = s_delta_t_LSF.ToString();
            {
                string item = string.Empty;
                if (ie._BitStringArray_delta_t_LSF != null)
                {
                    formatData.BeginArray("delta-t-LSF", strdelta_t_LSF);
                    foreach (byte item0 in ie._BitStringArray_delta_t_LSF)
                    {
                        item = string.Format("{0}", item0);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_UTC_Model ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name  of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_UTC_Model ie)
        {
            return "UE_Positioning_GPS_UTC_Model";
        } // GetName

    } // class IeUE_Positioning_GPS_UTC_Model

} // namespace NORRIRA.Decoder.Text.L3
