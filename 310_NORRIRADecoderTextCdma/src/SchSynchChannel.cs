using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using System.Globalization;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"Sync Channel Message")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.SchSynchChannel)]
    public static class SchSynchChannel
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.SchSynchChannel message, FormatData formatData, TextDecoderContext context)
        {
            #region Try Decode
            if (message.TryDecodeMessage())
            {
                #region FormatMessage
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"SchSynchChannel", Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                
                formatData.AddField("P_REV", message.P_REV); 
                formatData.AddField("MIN_P_REV", message.MIN_P_REV); 
                formatData.AddField("SID", message.SID); 
                formatData.AddField("NID", message.NID); 
                formatData.AddField("PILOT_PN", message.PILOT_PN); 
                formatData.AddField("LC_STATE", message.LC_STATE); 
                formatData.AddField("SYS_TIME", String.Format(CultureInfo.CurrentCulture, "{0}", message.SYS_TIME)); 
                formatData.AddField("LP_SEC", message.LP_SEC); 
                formatData.AddField("LTM_OFF", String.Format(CultureInfo.CurrentCulture, "{0} ({0}x30)", message.LTM_OFF, message.LTM_OFF * 30)); 
                string daylt = String.Empty;
                if(message.DAYLT != 1)
                    daylt = String.Format(CultureInfo.CurrentCulture, "Unknown spec state ({0})", message.DAYLT);
                else
                    daylt = String.Format(CultureInfo.CurrentCulture, @"Daylight saving time disabled in this system [1]", message.DAYLT);
                formatData.AddField("DAYLT", daylt); 
                formatData.AddField("PRAT", String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", message.PRAT, NORRIRA.Decoder.Text.Cdma.Tables.PRATTable.Lookup(message.PRAT))); 
                formatData.AddField("CDMA_FREQ", message.CDMA_FREQ);
                if(message.OptionalINCL_EXT_CDMA_FREQ != null)
                    formatData.AddField("EXT_CDMA_FREQ", message.OptionalINCL_EXT_CDMA_FREQ.EXT_CDMA_FREQ);
                if(message.OptionalRevA != null)
                {
                    formatData.AddField("SR1_BCCH_NON_TD_INCL", message.OptionalRevA.SR1_BCCH_NON_TD_INCL);
                    if(message.OptionalRevA.OptionalINCL_SR1_BCCH_NON_TD_INCL != null)
                    {
                        formatData.AddField("SR1_NON_TD_FREQ_INCL", message.OptionalRevA.OptionalINCL_SR1_BCCH_NON_TD_INCL.SR1_NON_TD_FREQ_INCL);
                        formatData.AddField("SR1_CDMA_FREQ_NON_TD", message.OptionalRevA.OptionalINCL_SR1_BCCH_NON_TD_INCL.SR1_CDMA_FREQ_NON_TD);
                        formatData.AddField("SR1_BRAT_NON_TD", String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", message.OptionalRevA.OptionalINCL_SR1_BCCH_NON_TD_INCL.SR1_BRAT_NON_TD, NORRIRA.Decoder.Text.Cdma.Tables.BRATTable.Lookup(message.OptionalRevA.OptionalINCL_SR1_BCCH_NON_TD_INCL.SR1_BRAT_NON_TD))); 
                        formatData.AddField("SR1_CRAT_NON_TD", message.OptionalRevA.OptionalINCL_SR1_BCCH_NON_TD_INCL.SR1_CRAT_NON_TD); 
                        formatData.AddField("SR1_BCCH_CODE_CHAN_NON_TD", message.OptionalRevA.OptionalINCL_SR1_BCCH_NON_TD_INCL.SR1_BCCH_CODE_CHAN_NON_TD); 
                    }
                    formatData.AddField("SR1_TD_INCL", message.OptionalRevA.SR1_TD_INCL);
                    if(message.OptionalRevA.OptionalINCL_SR1_TD_INCL != null)
                    {
                        formatData.AddField("SR1_CDMA_FREQ_TD", message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_CDMA_FREQ_TD);
                        formatData.AddField("SR1_BRAT_TD", String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_BRAT_TD, NORRIRA.Decoder.Text.Cdma.Tables.BRATTable.Lookup(message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_BRAT_TD))); 
                        formatData.AddField("SR1_CRAT_TD", message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_CRAT_TD); 
                        formatData.AddField("SR1_BCCH_CODE_CHAN_TD", message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_BCCH_CODE_CHAN_TD); 
                        formatData.AddField("SR1_TD_MODE", String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_TD_MODE, NORRIRA.Decoder.Text.Cdma.Tables.TD_MODETable.Lookup(message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_TD_MODE))); 
                        formatData.AddField("SR1_TD_POWER_LEVEL", String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_TD_POWER_LEVEL, NORRIRA.Decoder.Text.Cdma.Tables.TD_POWER_LEVELTable.Lookup(message.OptionalRevA.OptionalINCL_SR1_TD_INCL.SR1_TD_POWER_LEVEL))); 
                    }
                    formatData.AddField("SR3_INCL", message.OptionalRevA.SR3_INCL);
                    if(message.OptionalRevA.OptionalINCL_SR3_INCL != null)
                    {
                        formatData.AddField("SR3_CENTER_FREQ_INCL", message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_CENTER_FREQ_INCL);
                        if(message.OptionalRevA.OptionalINCL_SR3_INCL.OptionalINCL_SR3_CENTER_FREQ_INCL != null)
                            formatData.AddField("SR3_CENTER_FREQ", message.OptionalRevA.OptionalINCL_SR3_INCL.OptionalINCL_SR3_CENTER_FREQ_INCL.SR3_CENTER_FREQ);
                        formatData.AddField("SR3_BRAT", String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_BRAT, NORRIRA.Decoder.Text.Cdma.Tables.BRATTable.Lookup(message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_BRAT))); 
                        formatData.AddField("SR3_BCCH_CODE_CHAN", message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_BCCH_CODE_CHAN); 
                        formatData.AddField("SR3_PRIMARY_PILOT", String.Format(CultureInfo.CurrentCulture, "{0} [{1}]", message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_PRIMARY_PILOT, NORRIRA.Decoder.Text.Cdma.Tables.SR3_PRIMARY_PILOTTable.Lookup(message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_PRIMARY_PILOT))); 
                        formatData.AddField("SR3_PILOT_POWER1", String.Format(CultureInfo.CurrentCulture, "{0:g} [{0}]", message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_PILOT_POWER1, message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_PILOT_POWER1)); 
                        formatData.AddField("SR3_PILOT_POWER2", String.Format(CultureInfo.CurrentCulture, "{0:g} [{0}]", message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_PILOT_POWER2, message.OptionalRevA.OptionalINCL_SR3_INCL.SR3_PILOT_POWER2)); 
                    }
                    formatData.AddField("DS_INCL", message.OptionalRevA.DS_INCL);
                    if(message.OptionalRevA.OptionalINCL_DS_INCL != null)
                        formatData.AddField("DS_BLOB", message.OptionalRevA.OptionalINCL_DS_INCL.DS_BLOB); 
                }
                formatData.AddField("CRC", message.CRC); 
                #endregion
            }
            #endregion
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormattingSuccessful = false;
            #region FormatMessageContent
            var typedMessage = message as NORRIRA.Decoder.Messages.Cdma.SchSynchChannel;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                isFormattingSuccessful = true;
            }
            #endregion
            return isFormattingSuccessful;
        }
    }
}
