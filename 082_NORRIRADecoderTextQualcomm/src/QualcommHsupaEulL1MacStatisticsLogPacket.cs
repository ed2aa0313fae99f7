using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using IdentityRepository = NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Text.Qualcomm {
  /// <summary>
  /// EnumId: 0x4411
  /// </summary>
  [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
  [Message(IdentityRepository.MessageIdentity.Qualcomm_HsupaEulL1MacStatisticsLogPacket_EnumId)]
  [DisplayName("HSUPA L1/MAC Statistics Log Packet")]
  public static class QualcommHsupaEulL1MacStatisticsLogPacket {

    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulL1MacStatisticsLogPacket message
      , FormatData formatData
      , TextDecoderContext context) {
      #region Format Message
      if(message.TryDecodeMessage())
      {
        var formatMessage = TextUtility.GetFormatMessageMethod("QCompactMacPlusStatisticsLogPacket",Assembly.GetExecutingAssembly());
        if(formatMessage != null)
        {
          formatMessage.Invoke( null, new object[] { message, formatData, context } );
        }

        formatData.AddField("ETFCI_TBL", message.ETFCI_TBL);

        var eul_tti_str = string.Format("{0} {1}",  message.EUL_TTI,
            Q_HSUPA_TTITable.Lookup(message.EUL_TTI));

        formatData.AddField("EUL_TTI", eul_tti_str);

        formatData.AddField("START_FRAME_NUM", message.START_FRAME_NUM);
        formatData.AddField("NUM_FRAMES", message.NUM_FRAMES);
        formatData.AddField("S_RG_UP", message.S_RG_UP);
        formatData.AddField("S_RG_DOWN", message.S_RG_DOWN);
        formatData.AddField("S_RG_HOLD", message.S_RG_HOLD);
        formatData.AddField("NS_RG_DOWN", message.NS_RG_DOWN);

        formatData.AddField( "NS_RG_HOLD", message.NS_RG_HOLD);
        formatData.AddField("NUM_AGCH", message.NUM_AGCH);
        formatData.AddField("SUM_AGCH", message.SUM_AGCH);
        formatData.AddField("SUM_SG", message.SUM_SG);

        formatData.AddField("NUM_NEW_TX", message.NUM_NEW_TX);
        formatData.AddField("NUM_RETX", message.NUM_RETX);
        formatData.AddField("NUM_DTX", message.NUM_DTX);

        formatData.AddField("NUM_MAX_RETX_NAK", message.NUM_MAX_RETX_NAK);
        formatData.AddField("NUM_RESETS",message.NUM_RESETS);
        formatData.AddField("NUM_FIRST_TX", message.NUM_FIRST_TX);
        formatData.AddField("SUM_ETFCI", message.SUM_ETFCI);

        formatData.AddField("SUM_RAW_BITS", message.SUM_RAW_BITS);

        formatData.AddField("SUM_SCHED_BITS", message.SUM_SCHED_BITS);
        formatData.AddField("SUM_NS_BITS", message.SUM_NS_BITS);
        formatData.AddField("SUM_PWR_BITS", message.SUM_PWR_BITS);
        formatData.AddField("SUM_SG_BITS", message.SUM_SG_BITS);

        formatData.AddField("SUM_BUF_BITS", message.SUM_BUF_BITS);
        formatData.AddField("SUM_DPCCH", message.SUM_DPCCH);

        formatData.AddField("SUM_T2P_D", message.SUM_T2P_D);
        formatData.AddField("SUM_T2P_HS", message.SUM_T2P_HS);

        formatData.AddField("SUM_T2P_EC", message.SUM_T2P_EC);
        formatData.AddField("SUM_T2P_ED", message.SUM_T2P_ED);

        formatData.AddField("MAX_PWR", message.MAX_PWR);

        formatData.AddField("NUM_PWR_LIMITED", message.NUM_PWR_LIMITED);

        formatData.AddField("NUM_SG_LIMITED", message.NUM_SG_LIMITED);
        formatData.AddField("NUM_BUF_LIMITED", message.NUM_BUF_LIMITED);
        formatData.AddField("NUM_BUF_EMPTY", message.NUM_BUF_EMPTY);
        formatData.AddField("NUM_S_BUF_EMPTY", message.NUM_S_BUF_EMPTY);

        formatData.AddField("NUM_NS_BUF_EMPTY", message.NUM_NS_BUF_EMPTY);

        formatData.AddField("SUM_S_BUF", message.SUM_S_BUF);

        formatData.AddField("SUM_NS_BUF", message.SUM_NS_BUF);

        formatData.AddField("NUM_SI", message.NUM_SI);
        formatData.AddField("NUM_HAPPY", message.NUM_HAPPY);
        formatData.AddField("NUM_ETFC_RESTR", message.NUM_ETFC_RESTR);
      }
      #endregion
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message
      , FormatData formatData
      , TextDecoderContext context) {
      bool found = false;

      var qualcommHsupaEulL1MacStatisticsLogPacket = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulL1MacStatisticsLogPacket;
      if (qualcommHsupaEulL1MacStatisticsLogPacket != null) {
        FormatMessage( qualcommHsupaEulL1MacStatisticsLogPacket, formatData, context );
        found = true;
      }

      return found;
    }
  }
}
