using System;
using System.Linq;
using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.QUALCOMM_HSUPA_EUL_ETFC_RESTRICTED_LOGPACKET)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("HSUPA ETFC Restricted Log Packet")]
    public static class QualcommHsupaEulEtfcRestrictedLogPacket
    {
        private static void FormatMessage(Decoder.Messages.Qualcomm.QualcommHsupaEulEtfcRestrictedLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("EUL_TTI", string.Format("{0} ({1})", message.EUL_TTI, Tables.Q_HSUPA_TTITable.Lookup(message.EUL_TTI)));
                formatData.AddField("NUM_SAMPLES", message.NUM_SAMPLES);
                formatData.AddField("NUM_FRAMES", message.NUM_FRAMES);
                formatData.AddField("START_FRAME_NUM", message.START_FRAME_NUM);
                string strIndex = string.Empty;
                if (null != message.TFCInfo)
                {
                    formatData.BeginArray("TFCInfo", string.Empty);
                    foreach (Decoder.Messages.Qualcomm.QualcommHsupaEulEtfcRestrictedLogPacket.TFCInfoElement itm in message.TFCInfo)
                    {
                        formatData.BeginArrayItem(strIndex);
                        formatData.AddField("Beta_D", itm.BETA_D);
                        formatData.AddField("Beta_C", itm.BETA_C);
                        formatData.AddField("A_ED_X15", itm.A_ED_X15);
                        formatData.AddField("A_HS_X512", itm.A_HS_X512);
                        formatData.AddField("A_EC_X512", itm.A_EC_X512);
                        formatData.AddField("DPCCH_POWER", string.Format("{0}.{1:00}", -57 + (itm.DPCCH_POWER + 512) / 12, Math.Abs(-5700 + (itm.DPCCH_POWER + 512) * 100 / 12) % 100));
                        formatData.AddField("R_COMBO_MAX_SUP", itm.R_COMBO_MAX_SUP);
                        formatData.AddField("R_COMBO_SG", itm.R_COMBO_SG);
                        formatData.AddField("MAX_SUP_ETFCI", itm.MAX_SUP_ETFCI);
                        formatData.AddField("RETX", string.Format("{0} ({1})", itm.RETX, Tables.Q_HSUPA_RETXTable.Lookup(itm.RETX)));
                        formatData.AddField("HARQ_PO", itm.HARQ_PO);
                        formatData.AddField("SG_IDX", string.Format("{0} ({1})", itm.SG_IDX, Tables.Q_HSUPA_SG_IDXTable.Lookup(itm.SG_IDX)));
                        formatData.AddField("MAX_SG_ETFCI", itm.MAX_SG_ETFCI);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                formatData.BeginIE(IeEUL_TFCFrameInfo.GetName(message.tfcFrameInfo), IeEUL_TFCFrameInfo.GetValueText(message.tfcFrameInfo));
                IeEUL_TFCFrameInfo.FormatIE(message.tfcFrameInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageDecoded = false;
            Decoder.Messages.Qualcomm.QualcommHsupaEulEtfcRestrictedLogPacket qualcommHsupaEulEtfcRestrictedLogPacket = message as Decoder.Messages.Qualcomm.QualcommHsupaEulEtfcRestrictedLogPacket;
            if (null != qualcommHsupaEulEtfcRestrictedLogPacket)
            {
                FormatMessage(qualcommHsupaEulEtfcRestrictedLogPacket, formatData, context);
                isMessageDecoded = true;
            }

            return isMessageDecoded;
        }
    }
}
