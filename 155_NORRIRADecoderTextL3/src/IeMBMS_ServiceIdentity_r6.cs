namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;

    ////
    //// MBMS_ServiceIdentity_r6                                                             [IE]
    ////
    /// <summary>
    /// ASN.1 <i>MBMS_ServiceIdentity_r6</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_ServiceIdentity_r6
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeMBMS_ServiceIdentity_r6"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceIdentity_r6 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            var serviceIdentityString = new StringBuilder();
            if (ie._OctetStringArray_serviceIdentity != null)
            {
                foreach (byte value in ie._OctetStringArray_serviceIdentity)
                {
                    serviceIdentityString.Append(string.Format("{0:X2}", value));
                }
            }

            var serviceIdentityStringValue = serviceIdentityString.ToString();
            string item = string.Empty;
            if (ie._OctetStringArray_serviceIdentity != null)
            {
                formatData.BeginArray("serviceIdentity (Hex)", serviceIdentityStringValue);
                foreach (var item_1 in ie._OctetStringArray_serviceIdentity)
                {
                    item = string.Format("0x{0:X2}", item_1);
                    formatData.BeginArrayItem(item);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            string plmn_Identity = string.Empty;
            if (ie._choice_2 == 0)
            {
                plmn_Identity = "sameAsMIB-PLMN-Id";
            }
            else if (ie._choice_2 == 1)
            {
                plmn_Identity = "other";
            }
            else
            {
                plmn_Identity = "ERROR Unknown choice";
            }

            formatData.AddField("plmn-Identity", plmn_Identity);
            if (ie.Optionalother != null)
            {
                string other = string.Empty;
                if (ie.Optionalother._choice_4 == 0)
                {
                    other = "sameAsMIB-MultiPLMN-Id";
                }
                else if (ie.Optionalother._choice_4 == 1)
                {
                    other = "explicitPLMN-Id";
                }
                else
                {
                    other = "ERROR Unknown choice";
                }

                formatData.AddField("other", other);
                if (ie.Optionalother.OptionalsameAsMIB_MultiPLMN_Id != null)
                {
                    formatData.AddField("sameAsMIB-MultiPLMN-Id", ie.Optionalother.OptionalsameAsMIB_MultiPLMN_Id);
                }

                if (ie.Optionalother.OptionalexplicitPLMN_Id != null)
                {
                    formatData.BeginIE("explicitPLMN-Id", IePLMN_Identity.GetValueText(ie.Optionalother.OptionalexplicitPLMN_Id));
                    IePLMN_Identity.FormatIE(ie.Optionalother.OptionalexplicitPLMN_Id, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Convert <see cref="IeMBMS_ServiceIdentity_r6"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceIdentity_r6 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeMBMS_ServiceIdentity_r6"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceIdentity_r6 ie)
        {
            return "MBMS_ServiceIdentity_r6";
        }
    }
}
