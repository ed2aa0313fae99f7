using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Security;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

using DM = NORRIRA.DataModel;
using D = System.Diagnostics;
using G = System.Collections.Generic;
using M = NORRIRA.Decoder.Framework.MessageIdentification;
using SU = NORRIRA.Decoder.Text.SharedUtility;
using SM = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region GuUeRadioParameterCsTxCnf

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGuUeRadioParameterCsTxCnf)]
    [DisplayName("GSM Ue Radio Parameter CS TX Confirmation")]
    public static class GuUeRadioParameterCsTxCnf
    {
        #region Format

        static void FormatMessage(Messages.HiSilicon.GuUeRadioParameterCsTxCnf message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] {message, formatData, context});
                }
            }
        }

        public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool hasFormatted = false;
            var hiSiliconGuUeRadioParameterCsTxCnfMsg = message as Messages.HiSilicon.GuUeRadioParameterCsTxCnf;
            if (hiSiliconGuUeRadioParameterCsTxCnfMsg != null)
            {
                FormatMessage(hiSiliconGuUeRadioParameterCsTxCnfMsg, formatData, context);
                hasFormatted = true;
            }
            return hasFormatted;
        }

        #endregion
    }

    #endregion
}
