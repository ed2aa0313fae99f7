using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region IeSysInfoType3_v830ext_IEs
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType3_v830ext_IEs
    {
        #region Public Static Methods

        /// <summary>
        /// Format the specified IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">User can specify the format type he needs from the following: 
        ///         0: Simple: each info text is displayed separately, including IE name and IE value
        ///         1: Detail: each info text is displayed separately, including IE name, IE value and all the inner level info 
        ///         2: Xml: each info text is in XML format, including all the inner level info</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v830ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // 写入pagingPermissionWithAccessControlParametersForPLMNOfMIB
            if (ie.OptionalpagingPermissionWithAccessControlParametersForPLMNOfMIB != null)
            {
                formatData.BeginIE("pagingPermissionWithAccessControlParametersForPLMNOfMIB", IePagingPermissionWithAccessControlParameters.GetValueText(ie.OptionalpagingPermissionWithAccessControlParametersForPLMNOfMIB));
                IePagingPermissionWithAccessControlParameters.FormatIE(ie.OptionalpagingPermissionWithAccessControlParametersForPLMNOfMIB, formatData, context);
                formatData.EndIE();
            }
            // 写入pagingPermissionWithAccessControlParametersForSharedNetwork
            if (ie.OptionalpagingPermissionWithAccessControlParametersForSharedNetwork != null)
            {
                formatData.BeginIE("pagingPermissionWithAccessControlParametersForSharedNetwork", IePagingPermissionWithAccessControlForSharedNetwork.GetValueText(ie.OptionalpagingPermissionWithAccessControlParametersForSharedNetwork));
                IePagingPermissionWithAccessControlForSharedNetwork.FormatIE(ie.OptionalpagingPermissionWithAccessControlParametersForSharedNetwork, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// This function generates proper value text for wrapper IE
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v830ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the IE name
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The IE name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v830ext_IEs ie)
        {
            return "SysInfoType3_v830ext_IEs";
        }

        #endregion
    }
    #endregion
}
