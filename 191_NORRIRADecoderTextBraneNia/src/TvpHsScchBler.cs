using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;


using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)21266/*0x5312*/)]
    [System.ComponentModel.DisplayNameAttribute("HS SCCH BLER")]
    public static class TvpHsScchBler
    {
        #region Private

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpHsScchBler message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                //try format custom format for this message
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.TvpHsScchBler", Assembly.GetExecutingAssembly());

                if (null != formatMessageMethod)
                {
                    //invoke format method
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }

                //Format by self
                formatData.AddField("NoOfFailedCRCPart2", message.NoOfFailedCRCPart2);
                formatData.AddField("NoOfHitsAboveThresholdPart1", message.NoOfHitsAboveThresholdPart1);
            }
        }

        #endregion

        #region MessageFormatter method.

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool stateChanged = false;
            if (message as NORRIRA.Decoder.Messages.BraneNia.TvpHsScchBler != null)
            {
                FormatMessage(message as NORRIRA.Decoder.Messages.BraneNia.TvpHsScchBler, formatData, context);
                stateChanged = true;
            }
            return stateChanged;
        }

        #endregion
    }
}
