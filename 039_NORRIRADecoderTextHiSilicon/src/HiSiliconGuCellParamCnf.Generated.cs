namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    
    /// <summary>
    /// This class represents the EMPS Message "Cell Parameter Response"
    /// </summary>
    /// <remarks>Message Version 7200.3 the 30-Aug-2016</remarks>
    /// <that_cares>General Formatter Class
    /// ===========================
    /// Abstract:
    /// --------
    /// 
    /// 	This message is sent from L3 to L2 through L2GU CELLINFO REQ message, it comes
    /// 	from the command <Command name="GuGetServingSystemInfo">, indicates the result
    /// 	of the command, if successfully, it will report the L2's serving system info,
    /// 	otherwise, error code will be reported.
    /// 
    /// Description:
    /// -------
    /// 
    /// 	html\p702.htm
    /// </that_cares>
    [MessageAttribute(MessageIdentity.HiSiliconGuCellParamCnf), System.ComponentModel.DisplayName("Cell Parameter Response"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGuCellParamCnf
    {
        /// <summary>
        /// Formats the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamCnf"/> and its encapsulated data.
        /// Computes and appends the formatted string representation of this message using the specified format string and format provider 
        /// to the associated <see cref="FormatData"/>.
        /// </summary>
        /// <param name="message">The associated <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamCnf"/>.</param>
        /// <param name="formatData">AddField the formatted representation of this <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamCnf"/>
        /// instance based on the format specification is to be appended.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> associated with the <see cref="NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamCnf"/>.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamCnf message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                System.Reflection.MethodInfo formatIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());

                if (formatIeMethod != null)
                {
                    formatIeMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string tempValue = string.Empty;
                tempValue = string.Format("{0}", ErrorCodeTable.Lookup(message.ErrorCode));
                formatData.AddField("ErrorCode", tempValue);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamCnf decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamCnf;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.HiSilicon.HiSiliconGuCellParamCnf.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
