using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconGuGsmNCellsCnf)]
    [DisplayName("GSM NCells Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGuGsmNCellsCnf
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconGuGsmNCellsCnf message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconLockNetMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (addDetailsMethod != null)
                {
                    addDetailsMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string errorCode = String.Empty;
                errorCode = String.Format(@"{0}", ErrorCodeTable.Lookup(message.ErrorCode));
                formatData.AddField(@"Error Code", errorCode);
            }
        }

        #endregion

        #region Format Dispatch

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool result = false;
            Messages.HiSilicon.HiSiliconGuGsmNCellsCnf hiSiliconGuGsmNCellsCnf = message as Messages.HiSilicon.HiSiliconGuGsmNCellsCnf;
            if (hiSiliconGuGsmNCellsCnf != null)
            {
                FormatMessage(hiSiliconGuGsmNCellsCnf, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
