using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    ///  Formatting class for IeMBMSModificationRequest_v6b0ext_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMSModificationRequest_v6b0ext_IEs
    {
        /// <summary>
        /// Format of IeMBMSModificationRequest_v6b0ext_IEs
        /// </summary>
        /// <param name="ie">IeMBMSModificationRequest_v6b0ext_IEs object that gives the actual data</param>
        /// <param name="formatData">Object that holds the formatted data </param>
        /// <param name="context">Decoder context used while formatting.</param>

        public static void FormatIE(

	    this NORRIRA.Decoder.Messages.L3.IeMBMSModificationRequest_v6b0ext_IEs ie, 
	    NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

            #region Mandatory IE Formatting




            #region MbmsSelectedServiceInfo
            formatData.BeginIE("mbmsSelectedServiceInfo", IeMBMS_SelectedServiceInfo.GetValueText(ie.mbmsSelectedServiceInfo));
            ie.mbmsSelectedServiceInfo.FormatIE(formatData,context);
            formatData.EndIE();
            #endregion


            #endregion // Mandatory IE Formatting

        }

        /// <summary>
        /// Retrieves the IEs value text if need be. Typically only used for top level items such as messages.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The string that gives additional information about the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMSModificationRequest_v6b0ext_IEs ie)
        {
            return string.Empty;

        }


        /// <summary>
        /// Retrieves the name of the IEs value text if need be.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The name of the object </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSModificationRequest_v6b0ext_IEs ie)
        {
            return "MBMSModificationRequest_v6b0ext_IEs";
        }
    }
}
