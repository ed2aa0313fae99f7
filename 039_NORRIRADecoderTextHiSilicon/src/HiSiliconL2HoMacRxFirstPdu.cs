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
    #region L2HoMacRxFirstPdu

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconL2HoMacRxFirstPdu)]
    [DisplayName("L2 HO MAC RX First PDU")]
    public static class HiSiliconL2HoMacRxFirstPdu
    {
        #region Format

        static void FormatMessage(Messages.HiSilicon.HiSiliconL2HoMacRxFirstPdu message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool hasFormatted = false;
            var HiSiliconL2HoMacRxFirstPduMsg = message as Messages.HiSilicon.HiSiliconL2HoMacRxFirstPdu;
            if (HiSiliconL2HoMacRxFirstPduMsg != null)
            {
                FormatMessage(HiSiliconL2HoMacRxFirstPduMsg, formatData, context);
                hasFormatted = true;
            }
            return hasFormatted;
        }

        #endregion
    }

    #endregion
}
