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
    #region LockPlmnRequest

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconLockPlmnRequest)]
    [DisplayName("Lock PLMN Request")]
    public static class HiSiliconLockPlmnRequest
    {
        #region Format

        static void FormatMessage(Messages.HiSilicon.HiSiliconLockPlmnRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                string formatPlmnData = string.Empty;
                formatPlmnData = string.Format("{0}", message.LockType);
                formatData.AddField("LockType", formatPlmnData);
                formatData.BeginIE(IePlmn.GetName(message.Plmn), IePlmn.GetValueText(message.Plmn));
                IePlmn.FormatIE(message.Plmn, formatData, context);
                formatData.EndIE();
            } 
        }

        public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool hasFormatted = false;
            var HiSiliconLockPlmnRequestMsg = message as Messages.HiSilicon.HiSiliconLockPlmnRequest;
            if (HiSiliconLockPlmnRequestMsg != null)
            {
                FormatMessage(HiSiliconLockPlmnRequestMsg, formatData, context);
                hasFormatted = true;
            }
            return hasFormatted;
        }

        #endregion
    }

    #endregion
}
