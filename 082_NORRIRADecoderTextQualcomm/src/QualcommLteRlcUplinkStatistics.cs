#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using KeyValuePair = System.Collections.Generic.KeyValuePair<string, string>;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;

using _DataModel = NORRIRA.DataModel;
using _Messages = NORRIRA.Decoder.Messages.Qualcomm;
using _Text = NORRIRA.Decoder.Framework.Text;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("RLC UL Statistics")]
    [Message(MessageIdentity.QualcommLteRlcUplinkStatistics)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteRlcUplinkStatistics
    {
        #region Public Methods

        public static bool FormatMessage(_DataModel.Message message, _Text.FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is _Messages.QualcommLteRlcUplinkStatistics)
            {
                FormatMessage((_Messages.QualcommLteRlcUplinkStatistics)message, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        #endregion

        #region Private Methods

        private static void FormatMessage(_Messages.QualcommLteRlcUplinkStatistics message, _Text.FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Format_Common_Contents", typeof(QualcommLteRlcUplinkStatistics).Assembly);
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);
            }
        }

        #endregion
    }
}
