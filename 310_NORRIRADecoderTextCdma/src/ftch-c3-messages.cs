namespace NORRIRA.Decoder.Text.Cdma
{
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using Messages = NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;



    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Data Burst")]
    [Message(MessageIdentity.CdmaFtch_Data_Burst)]
    public static class FtchDataBurst
    {
        static private void FormatMessage(Messages.FtchDataBurst message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customFormatMessageMethod != null)
                {
                    customFormatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("MSG_NUMBER", message.MSG_NUMBER);
                formatData.AddField("BURST_TYPE", message.BURST_TYPE);
                formatData.AddField("NUM_MSGS", message.NUM_MSGS);
                formatData.AddField("NUM_FIELDS", message.NUM_FIELDS);
                formatData.BeginIE("CHARi", IeBURST_CHARi.GetValueText(message.CHARi));
                IeBURST_CHARi.FormatIE(message.CHARi, formatData, context);
                formatData.EndIE();
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        static public bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;

            if (message is Messages.FtchDataBurst)
            {
                FormatMessage(message as Messages.FtchDataBurst, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Power Up Function")]
    [Message(MessageIdentity.CdmaFtch_Power_Up_Function)]
    public static class FtchPowerUpFunction
    {
        static private void FormatMessage(Messages.FtchPowerUpFunction message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customFormatMessageMethod != null)
                {
                    customFormatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("USE_TIME", message.USE_TIME);
                formatData.BeginIE(IeACTION_TIME.GetName(message.ACTION_TIME), IeACTION_TIME.GetValueText(message.ACTION_TIME));
                IeACTION_TIME.FormatIE(message.ACTION_TIME, formatData, context);
                formatData.EndIE();
                formatData.AddField("ACTION_TIME_FRAME", message.ACTION_TIME_FRAME);
                formatData.AddField("PUF_SETUP_SIZE", message.PUF_SETUP_SIZE);
                formatData.AddField("PUF_PULSE_SIZE", message.PUF_PULSE_SIZE);
                formatData.AddField("PUF_INTERVAL", message.PUF_INTERVAL);
                formatData.AddField("PUF_INIT_PWR", message.PUF_INIT_PWR);
                formatData.AddField("PUF_PWR_STEP", message.PUF_PWR_STEP);
                formatData.AddField("TOTAL_PUF_PROBES", message.TOTAL_PUF_PROBES);
                formatData.AddField("MAX_PWR_PUF", message.MAX_PWR_PUF);
                formatData.AddField("PUF_FREQ_INCL", message.PUF_FREQ_INCL);
                if (message.OptionalINCL_PUF_FREQ_INCL != null)
                {
                    formatData.AddField("PUF_BAND_CLASS", message.OptionalINCL_PUF_FREQ_INCL.PUF_BAND_CLASS);
                    formatData.AddField("PUF_CDMA_FREQ", message.OptionalINCL_PUF_FREQ_INCL.PUF_CDMA_FREQ);
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        static public bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;

            if (message is Messages.FtchPowerUpFunction)
            {
                FormatMessage(message as Messages.FtchPowerUpFunction, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
    [DisplayName("Mobile Station Registered")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.CdmaFtch_Mobile_Station_Registered)]
    public static class FtchMobileStationRegistered
    {
        static private void FormatMessage(Messages.FtchMobileStationRegistered message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customFormatMessageMethod != null)
                {
                    customFormatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("SID", message.SID);
                formatData.AddField("NID", message.NID);
                formatData.AddField("REG_ZONE", message.REG_ZONE);
                formatData.AddField("TOTAL_ZONES", message.TOTAL_ZONES);
                formatData.AddField("ZONE_TIMER", message.ZONE_TIMER);
                formatData.AddField("MULT_SIDS", message.MULT_SIDS);
                formatData.AddField("MULT_NIDS", message.MULT_NIDS);
                formatData.AddField("BASE_LAT", message.BASE_LAT);
                formatData.AddField("BASE_LONG", message.BASE_LONG);
                formatData.AddField("REG_DIST", message.REG_DIST);
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        static public bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;

            if (message is Messages.FtchMobileStationRegistered)
            {
                FormatMessage(message as Messages.FtchMobileStationRegistered, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Send Burst DTMF")]
    [Message(MessageIdentity.CdmaFtch_Send_Burst_Dtmf)]
    public static class FtchSendBurstDtmf
    {
        static private void FormatMessage(Messages.FtchSendBurstDtmf message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customFormatMessageMethod != null)
                {
                    customFormatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("NUM_DIGITS", message.NUM_DIGITS);
                formatData.AddField("DTMF_ON_LENGTH", string.Format("{0} ({1})", message.DTMF_ON_LENGTH, Tables.DTMF_ON_LENGTHTable.Lookup(message.DTMF_ON_LENGTH)));
                formatData.AddField("DTMF_OFF_LENGTH", string.Format("{0} ({1})", message.DTMF_OFF_LENGTH, Tables.DTMF_OFF_LENGTHTable.Lookup(message.DTMF_OFF_LENGTH)));
                string index = string.Empty;
                if (message.DIGITi_ARRAY != null)
                {
                    formatData.BeginArray("DIGITi_ARRAY", string.Empty);
                    foreach (byte element in message.DIGITi_ARRAY)
                    {
                        index = string.Format("DIGITi_ARRAY[{0}]", element);
                        formatData.BeginArrayItem(index);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.OptionalRevA != null)
                {
                    formatData.AddField("CON_REF_INCL", message.OptionalRevA.CON_REF_INCL);
                    if (message.OptionalRevA.OptionalINCL_CON_REF_INCL != null)
                    {
                        formatData.AddField("CON_REF", message.OptionalRevA.OptionalINCL_CON_REF_INCL.CON_REF);
                    }
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        static public bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;

            if (message is Messages.FtchSendBurstDtmf)
            {
                FormatMessage(message as Messages.FtchSendBurstDtmf, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
    [DisplayName("Security Mode Command Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.CdmaFtch_Security_Mode_Command_Message)]
    public static class FtchSecurityModeCommandMessage
    {
        static private void FormatMessage(Messages.FtchSecurityModeCommandMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customFormatMessageMethod != null)
                {
                    customFormatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("USE_TIME", message.USE_TIME);
                if (message.OptionalINCL_USE_TIME != null)
                {
                    formatData.BeginIE(IeACTION_TIME.GetName(message.OptionalINCL_USE_TIME.ACTION_TIME), IeACTION_TIME.GetValueText(message.OptionalINCL_USE_TIME.ACTION_TIME));
                    IeACTION_TIME.FormatIE(message.OptionalINCL_USE_TIME.ACTION_TIME, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("D_SIG_ENCRYPT_MODE", string.Format("{0} ({1})", message.D_SIG_ENCRYPT_MODE, Tables.D_SIG_ENCRYPT_MODE_disableTable.Lookup(message.D_SIG_ENCRYPT_MODE)));
                formatData.AddField("NUM_RECS", message.NUM_RECS);
                string index = string.Empty;
                if (message.NUM_RECS_ARRAY != null)
                {
                    formatData.BeginArray("NUM_RECS_ARRAY", string.Empty);
                    foreach (Messages.FtchSecurityModeCommandMessage.NUM_RECS_ARRAYElement element in message.NUM_RECS_ARRAY)
                    {
                        formatData.BeginArrayItem(index);
                        formatData.AddField("CON_REF", element.CON_REF);
                        formatData.AddField("UI_ENCRYPT_MODE", string.Format("{0} ({1})", element.UI_ENCRYPT_MODE, Tables.UI_ENCRYPT_MODETable.Lookup(element.UI_ENCRYPT_MODE)));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.OptionalINCL_D_SIG_ENCRYPT_MODE != null)
                {
                    formatData.AddField("ENC_KEY_SIZE", string.Format("{0} ({1})", message.OptionalINCL_D_SIG_ENCRYPT_MODE.ENC_KEY_SIZE, Tables.ENC_KEY_SIZETable.Lookup(message.OptionalINCL_D_SIG_ENCRYPT_MODE.ENC_KEY_SIZE)));
                }
                formatData.AddField("C_SIG_ENCRYPT_MODE_INCL", message.C_SIG_ENCRYPT_MODE_INCL);
                if (message.OptionalINCL_C_SIG_ENCRYPT_MODE_INCL != null)
                {
                    formatData.AddField("C_SIG_ENCRYPT_MODE", string.Format("{0} ({1})", message.OptionalINCL_C_SIG_ENCRYPT_MODE_INCL.C_SIG_ENCRYPT_MODE, Tables.C_SIG_ENCRYPT_MODETable.Lookup(message.OptionalINCL_C_SIG_ENCRYPT_MODE_INCL.C_SIG_ENCRYPT_MODE)));
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        static public bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;

            if (message is Messages.FtchSecurityModeCommandMessage)
            {
                FormatMessage(message as Messages.FtchSecurityModeCommandMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
    [DisplayName("Flash With Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.CdmaFtch_Flash_With_Information)]
    public static class FtchFlashWithInformation
    {
        static private void FormatMessage(Messages.FtchFlashWithInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customFormatMessageMethod != null)
                {
                    customFormatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                string index = string.Empty;
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", string.Empty);
                    foreach (Messages.IeFlashWithInformation_ArrayContent element in message.Contents)
                    {
                        formatData.BeginArrayItem(index);
                        formatData.BeginIE(IeFlashWithInformation_ArrayContent.GetName(element), IeFlashWithInformation_ArrayContent.GetValueText(element));
                        IeFlashWithInformation_ArrayContent.FormatIE(element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        static public bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;

            if (message is Messages.FtchFlashWithInformation)
            {
                FormatMessage(message as Messages.FtchFlashWithInformation, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
