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
    #region HiSilicon R1 WB PMI Information

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconR1WbPmiInformation)]
    [DisplayName("R1 WB PMI Information")]
    public static class HiSiliconR1WbPmiInformation
    {
        #region Format

        static void FormatMessage(Messages.HiSilicon.HiSiliconR1WbPmiInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("R1WbPmi", message.R1WbPmi);
                formatData.AddField("SysFrmNum", message.SysFrmNum);
                formatData.AddField("SysSubNum", message.SysSubNum);
            }
        }

        public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool hasFormatted = false;
            var HiSiliconR1WbPmiInformationMsg = message as Messages.HiSilicon.HiSiliconR1WbPmiInformation;
            if (HiSiliconR1WbPmiInformationMsg != null)
            {
                FormatMessage(HiSiliconR1WbPmiInformationMsg, formatData, context);
                hasFormatted = true;
            }
            return hasFormatted;
        }

        #endregion
    }

    #endregion
}
