using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Text;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;
using ComponentModel = System.ComponentModel;
using Xml = System.Xml;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Class implementing formatting of Logical Channel Rate Acknowledge messages.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.Data_LogicalChannelRateAcknowledge)]
    [System.ComponentModel.DisplayName("Logical Channel Rate Acknowledge")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static partial class LogicalChannelRateAcknowledge
    {
        /// <summary>
        /// Invokes decoding (if needed) and formatting of a <see cref="Messages.Data.LogicalChannelRateAcknowledge"/> message.
        /// </summary>
        /// <param name="message">Message to decode and format.</param>
        /// <param name="formatData">Object holding the formatted data.</param>
        /// <param name="context">Decoding Context information.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.LogicalChannelRateAcknowledge message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(message.TryDecodeMessage() == false)
            {
                return ;
            }
            System.Reflection.MethodInfo formatMethodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(MethodName,System.Reflection.Assembly.GetExecutingAssembly());
            if(formatMethodInfo == null)
            {
                return ;
            }
            formatMethodInfo.Invoke(null,new object[]{message,formatData,context}) ;
            return ;
        }
        /// <summary>
        /// Invokes decoding (if needed) and formatting of a <see cref="Messages.Data.LogicalChannelRateAcknowledge"/> message.
        /// </summary>
        /// <param name="message">Message to decode and format.</param>
        /// <param name="formatData">Object holding the formatted data.</param>
        /// <param name="context">Decoding context information.</param>
        /// <returns><code>true</code> if <paramref name="message"/> is decoded and formatted, otherwise <code>false</code>.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Data.LogicalChannelRateAcknowledge shared = message as NORRIRA.Decoder.Messages.Data.LogicalChannelRateAcknowledge;
            if(shared != null)
            {
                FormatMessage(shared, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
