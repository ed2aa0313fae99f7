namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.Linq;
    using System.CodeDom.Compiler;

    #region Information Element IeRAB_InformationMBMSPtp [986]
    ///<summary>Extension methods for IeRAB_InformationMBMSPtp to allow it to be formatted for text output.</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationMBMSPtp
    {
        /// <summary>Formats the information element for text output.</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationMBMSPtp ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.rb_Identity));
                IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
            formatData.EndIE();

            StringBuilder sb = new StringBuilder(); 
			if(ie._OctetStringArray_mbms_ServiceIdentity != null)
			{
				foreach (byte b in ie._OctetStringArray_mbms_ServiceIdentity)
				{ 
					sb.Append(string.Format("{0:X2}", b));
				} 
			}
			string messageText = sb.ToString();
            string hexText = "";
            if(ie._OctetStringArray_mbms_ServiceIdentity != null)
            {
                formatData.BeginArray("mbms-ServiceIdentity (Hex)", messageText);
                foreach (byte b in ie._OctetStringArray_mbms_ServiceIdentity)
                {
            hexText = string.Format("0x{0:X2}", b);
                formatData.BeginArrayItem(hexText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.Optionalmbms_SessionIdentity != null)
            {
                formatData.BeginIE("mbms-SessionIdentity", IeMBMS_SessionIdentity.GetValueText(ie.Optionalmbms_SessionIdentity));
                IeMBMS_SessionIdentity.FormatIE(ie.Optionalmbms_SessionIdentity, formatData, context);
                formatData.EndIE();
            }

        }
        /// <summary>Gets the information element as a single line string.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationMBMSPtp ie)
        {
            string messageText = string.Empty;
            return messageText;
        }

        /// <summary>Gets the information element name.</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationMBMSPtp ie)
        {
            return "RAB_InformationMBMSPtp";
        }
    }
    #endregion 
}
