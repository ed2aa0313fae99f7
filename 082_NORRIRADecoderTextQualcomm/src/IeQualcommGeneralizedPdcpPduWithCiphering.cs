namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommGeneralizedPdcpPduWithCiphering
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedPdcpPduWithCiphering ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalUnhandledVersion!=null) {
                formatData.BeginIE("UNHANDLED_VERSION_PDCP_PDU", SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnhandledVersion));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnhandledVersion, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("RB_CFG_IDX", ie.RB_CFG_IDX);
            string rB_MODE_STR = string.Empty;
            rB_MODE_STR = String.Format("{0}", ie.RadioBearerMode);
            formatData.AddField("RB_MODE", rB_MODE_STR);
            formatData.AddField("SN_LENGTH", ie.SN_LENGTH);
            formatData.AddField("KEY_INDEX", ie.KEY_INDEX);
            string keyAlgorithm = string.Empty;
            keyAlgorithm = String.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.SrbIntegrityAlgorithmTable.Lookup(ie.KeyAlgorithm));
            formatData.AddField("KEY_ALGORITHM", keyAlgorithm);
            formatData.AddField("NUM_PDUS", ie.NUM_PDUS);
            string iterationVariable = string.Empty;
            if ((ie.Pdus!=null)) {
                formatData.BeginArray("PDUS", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedPdcpPduWithCiphering.PdusElement arrayItem in ie.Pdus) {
                    formatData.BeginArrayItem(iterationVariable);
                    formatData.AddField("LOGGED_BYTES", arrayItem.LOGGED_BYTES);
                    formatData.AddField("RESERVED", arrayItem.Reserved);
                    formatData.AddField("SYS_FRAME_NO", arrayItem.SysFrameNumber);
                    formatData.AddField("SUB_FRAME_NO", arrayItem.SubFrameNumber);
                    formatData.AddField("COUNT", arrayItem.COUNT);
                    formatData.BeginIE(IePdcpPduHeader.GetName(arrayItem.pdcpPduHeader), IePdcpPduHeader.GetValueText(arrayItem.pdcpPduHeader));
                    IePdcpPduHeader.FormatIE(arrayItem.pdcpPduHeader, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>Gets the value text of the IeQualcommGeneralizedPdcpPduWithCiphering</summary>
        /// <param name="Ie">This IeQualcommGeneralizedPdcpPduWithCiphering</param>
        /// <returns>The string representing the IeQualcommGeneralizedPdcpPduWithCiphering</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedPdcpPduWithCiphering ie)
        {
            return string.Empty;
        }
        
        /// <summary>Gets the name of the IeQualcommGeneralizedPdcpPduWithCiphering</summary>
        /// <param name="Ie">This IeQualcommGeneralizedPdcpPduWithCiphering</param>
        /// <returns>The name of this IeQualcommGeneralizedPdcpPduWithCiphering</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommGeneralizedPdcpPduWithCiphering ie)
        {
            return "IeQualcommGeneralizedPdcpPduWithCiphering";
        }
    }
}
