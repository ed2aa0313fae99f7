namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using System.Text;


    #line 206 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_Info_v6b0ext
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_v6b0ext ie, FormatData formatData, TextDecoderContext context)
        {
    #line 208 "r0R449/L3/DL_DCCH.uper"
            StringBuilder mbms_ServiceIdentity_Hex = new StringBuilder();
            if (ie._OctetStringArray_mbms_ServiceIdentity != null)
            {
                foreach (byte item in ie._OctetStringArray_mbms_ServiceIdentity)
                {
                    mbms_ServiceIdentity_Hex.Append(string.Format("{0:X2}", item));
                }
            }
            {
                string arrayValue = mbms_ServiceIdentity_Hex.ToString();
                string mbms_ServiceIdentity = string.Empty;
    #line 213 "r0R449/L3/DL_DCCH.uper"
                if (ie._OctetStringArray_mbms_ServiceIdentity != null)
                {
                    formatData.BeginArray("mbms-ServiceIdentity (Hex)", arrayValue);
                    {
    #line 1 "r0R449/L3/DL_DCCH.uper"
                        foreach (byte item in ie._OctetStringArray_mbms_ServiceIdentity)
                        {
                            mbms_ServiceIdentity = string.Format("0x{0:X2}", item);
                            formatData.BeginArrayItem(mbms_ServiceIdentity);
                            formatData.EndArrayItem();
                        }
                    }
    #line default
                    formatData.EndArray();
                }
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_v6b0ext ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_Info_v6b0ext ie)
        {
            return "RAB_Info_v6b0ext";
        }
        #endregion
    #line default
        #endregion
    }
}
