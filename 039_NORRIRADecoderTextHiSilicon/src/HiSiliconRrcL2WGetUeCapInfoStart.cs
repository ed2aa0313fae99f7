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
    #region RrcL2WGetUeCapInfoStart

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconRrcL2WGetUeCapInfoStart)]
    [DisplayName("RRC LTE To UTRA Get UE Capability Info Start")]
    public static class HiSiliconRrcL2WGetUeCapInfoStart
    {
        #region Format

        static void FormatMessage(Messages.HiSilicon.HiSiliconRrcL2WGetUeCapInfoStart message, FormatData formatData, 
            TextDecoderContext context)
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
            var hiSiliconRrcL2WGetUeCapInfoStartMsg = message as Messages.HiSilicon.HiSiliconRrcL2WGetUeCapInfoStart;
            if (hiSiliconRrcL2WGetUeCapInfoStartMsg != null)
            {
                FormatMessage(hiSiliconRrcL2WGetUeCapInfoStartMsg, formatData, context);
                hasFormatted = true;
            }
            return hasFormatted;
        }

        #endregion
    }

    #endregion
}
