using System.Linq;
using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.QUALCOMM_COMMON_PHYSICAL_CHANNELS)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Common Physical Channels Downlink")]
    public static class QualcommCommonPhysicalChannelsDownlink
    {
        private static void FormatMessage(Decoder.Messages.Qualcomm.QualcommCommonPhysicalChannelsDownlink message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("NUM-PHY-CHAN", message.NumPhyChan);
                string strDIV_MODE = string.Empty;
                string strCH_STATE = string.Empty;
                switch (message.ChanState)
                {
                    case 0:
                        strCH_STATE = "Added";
                        break;
                    case 1:
                        strCH_STATE = "Changed";
                        break;
                    default:
                        strCH_STATE = "N/A";
                        break;
                }
                formatData.AddField("CH_STATE", strCH_STATE);

                if (null != message.OptionalCHAN_ADDED)
                {
                    formatData.AddField("DL_CHAN_TYPE", string.Format("{0} ({1})", message.OptionalCHAN_ADDED.DlChanType, Tables.DlChanTypeTableTable.Lookup(message.OptionalCHAN_ADDED.DlChanType)));
                    formatData.AddField("SLT_FMT_SCCPCH", message.OptionalCHAN_ADDED.SltFmtSccpch);
                    formatData.AddField("SC_CODE_IDX", message.OptionalCHAN_ADDED.ScCodeIdx);
                    formatData.AddField("CCTRCH_ID", message.OptionalCHAN_ADDED.CctrchId);
                    switch (message.OptionalCHAN_ADDED.DivMode)
                    {
                        case 0:
                            strDIV_MODE = "Secondary Scrambling Code Off";
                            break;
                        case 1:
                            strDIV_MODE = "Secondary Scrambling Code On";
                            break;
                        default:
                            strDIV_MODE = "N/A";
                            break;
                    }
                    formatData.AddField("DIV_MODE", strDIV_MODE);
                    formatData.AddField("TOFF", message.OptionalCHAN_ADDED.Toff);
                    formatData.AddField("CHAN_CODE", message.OptionalCHAN_ADDED.ChanCode);
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageDecoded = false;
            Decoder.Messages.Qualcomm.QualcommCommonPhysicalChannelsDownlink qualcommCommonPhysicalChannelsDownlink = message as Decoder.Messages.Qualcomm.QualcommCommonPhysicalChannelsDownlink;
            if (null != qualcommCommonPhysicalChannelsDownlink)
            {
                FormatMessage(qualcommCommonPhysicalChannelsDownlink, formatData, context);
                isMessageDecoded = true;
            }
            return isMessageDecoded;
        }
    }
}
