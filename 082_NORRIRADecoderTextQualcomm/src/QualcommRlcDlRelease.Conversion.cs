using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.Versioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RLC DL Release")]
    [MessageAttribute((MessageIdentity)34574)]
    public static class QualcommRlcDlRelease
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommRlcDlRelease message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("RLC_DL_RELEASE_FORMAT_KEY", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // DlTfi
                formatData.AddField("DlTfi", message.DlTfi);

                // DlReleaseCause
                formatData.AddField("DlReleaseCause", String.Format("{1} (0x{0:X2})", message.DlReleaseCause, DlReleaseCause_tableTable.Lookup(message.DlReleaseCause)));
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormat = false;
            Messages.Qualcomm.QualcommRlcDlRelease msg;
            if ((msg = message as Messages.Qualcomm.QualcommRlcDlRelease) != null)
            {
                FormatMessage(msg, formatData, context);
                isFormat = true;
            }
            return isFormat;
        }
    }
}
