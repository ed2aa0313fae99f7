#region Namespaces

using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
#endregion

namespace NORRIRA.Decoder.Text.Cdma
{
    #region PchCdmaChannelList
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((IdentityRepository.MessageIdentity)25348)]
    [DisplayName("CDMA Channel List")]
    public static class PchCdmaChannelList
    {
        #region FormatMessage()

        /// <summary>
        /// Used in EMPSL only. Invokes the formatter for 'PchCdmaChannelList'.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageProcessed = false;
            NORRIRA.Decoder.Messages.Cdma.PchCdmaChannelList msg = (message as NORRIRA.Decoder.Messages.Cdma.PchCdmaChannelList);
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                messageProcessed = true;
            }
            return messageProcessed;
        }


        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchCdmaChannelList message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {


                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("CdmaChannelMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("PILOT_PN", message.PILOT_PN);
                formatData.AddField("CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
                String fieldString = string.Empty;
                if (message.Contents != null)
                {
                    formatData.BeginArray("CHANNEL_LIST", String.Empty);
                    foreach (UInt16 data in message.Contents)
                    {
                        UInt16 unconverted = data;
                        fieldString = String.Format("{0}", unconverted);
                        formatData.BeginArrayItem(fieldString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion

    }
    #endregion
}
