namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.LTE_MCGI_XCAL_L2_HO_RLC_TX_FIRST_PDU)]
    [DisplayName("L2 HO RLC TX First PDU")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconL2HoRlcTxFirstPdu
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2HoRlcTxFirstPdu message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var msgMethod = TextUtility.GetFormatMessageMethod(Constants.FormatData, typeof(HiSiliconL2HoRlcTxFirstPdu).Assembly);
                if (msgMethod != null)
                {
                    msgMethod.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            Boolean status = false;
            Messages.HiSilicon.HiSiliconL2HoRlcTxFirstPdu typedMessage = message as Messages.HiSilicon.HiSiliconL2HoRlcTxFirstPdu;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
