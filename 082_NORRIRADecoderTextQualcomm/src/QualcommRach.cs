using System;
using System.Linq;
using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.QUALCOMM_RACH)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RACH Parameters (Obsolete)")]
    public static class QualcommRach
    {
        private static void FormatMessage(Decoder.Messages.Qualcomm.QualcommRach message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                string strMSG = string.Empty;
                if (message.MsgLength == 20)
                {
                    strMSG = "Open Loop Power Control";
                }
                else
                {
                    if (message.MsgLength == 10)
                    {
                        strMSG = "Slotted CSMA Processing";
                    }
                    else
                    {
                        strMSG = "N/A";
                    }
                }

                formatData.AddField("MSG", strMSG);
                formatData.AddField("NUM_PREAMBLE", message.NumPreamble);
                formatData.AddField("AICH_STAT", string.Format("{0} ({1})", message.AichStat, Tables.AichStatTableTable.Lookup(message.AichStat)));
                formatData.AddField("SIGN_PREAMBLE", message.SignPreamble);
                formatData.AddField("SUBCHANNEL_NO", message.SubchannelNo);
                formatData.AddField("LST_PWR_SETT", string.Format("{0}.{1}", (message.LstPwrSett - 511) / 12 + 28, Math.Abs((message.LstPwrSett - 511) % 12)));
                formatData.AddField("SFN", message.Sfn);
                formatData.AddField("AICH_TIMING", message.AichTiming);
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageDecoded = false;
            Decoder.Messages.Qualcomm.QualcommRach qualcommRach = message as Decoder.Messages.Qualcomm.QualcommRach;
            if (null != qualcommRach)
            {
                FormatMessage(qualcommRach, formatData, context);
                isMessageDecoded = true;
            }

            return isMessageDecoded;
        }
    }
}
