namespace NORRIRA.Decoder.Text.Cdma
{
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"System Parameters")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)25345)] //25345 = 0x6301
    public static class PchSystemParameters
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchSystemParameters message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            System.Reflection.MethodInfo TryDecodeMessage = TextUtility.GetFormatMessageMethod("TryDecodeMessage", System.Reflection.Assembly.GetExecutingAssembly());

            if (TryDecodeMessage != null)
            {
                TryDecodeMessage.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField(@"PILOT_PN", message.PILOT_PN);
            formatData.AddField(@"CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
            formatData.AddField(@"SID", message.SID);
            formatData.AddField(@"NID", message.NID);
            formatData.AddField(@"REG_ZONE", message.REG_ZONE);
            formatData.AddField(@"TOTAL_ZONES", message.TOTAL_ZONES);
            formatData.AddField(@"ZONE_TIMER", message.ZONE_TIMER);
            formatData.AddField(@"MULT_SIDS", message.MULT_SIDS);
            formatData.AddField(@"MULT_NIDS", message.MULT_NIDS);
            formatData.AddField(@"BASE_ID", message.BASE_ID);
            formatData.AddField(@"BASE_CLASS", message.BASE_CLASS);
            formatData.AddField(@"PAGE_CHAN", message.PAGE_CHAN);
            formatData.AddField(@"MAX_SLOT_CYCLE_INDEX", message.MAX_SLOT_CYCLE_INDEX);
            formatData.AddField(@"HOME_REG", message.HOME_REG);
            formatData.AddField(@"FOR_SID_REG", message.FOR_SID_REG);
            formatData.AddField(@"FOR_NID_REG", message.FOR_NID_REG);
            formatData.AddField(@"POWER_UP_REG", message.POWER_UP_REG);
            formatData.AddField(@"POWER_DOWN_REG", message.POWER_DOWN_REG);
            formatData.AddField(@"PARAMETER_REG", message.PARAMETER_REG);
            formatData.AddField(@"REG_PRD", message.REG_PRD);
            formatData.AddField(@"BASE_LAT", String.Format(@"{0} (0x{0:X6})", (uint)(0x3fffff & message.BASE_LAT), message.BASE_LAT));
            formatData.AddField(@"BASE_LONG", String.Format(@"{0} (0x{0:X6})", (uint)(0x7fffff & message.BASE_LONG), message.BASE_LONG));
            formatData.AddField(@"REG_DIST", message.REG_DIST);
            formatData.AddField(@"SEARCH_WIN_A", message.SEARCH_WIN_A);
            formatData.AddField(@"SEARCH_WIN_N", message.SEARCH_WIN_N);
            formatData.AddField(@"SEARCH_WIN_R", message.SEARCH_WIN_R);
            formatData.AddField(@"NGHBR_MAX_AGE", message.NGHBR_MAX_AGE);
            formatData.AddField(@"PWR_REP_THRESH", message.PWR_REP_THRESH);
            formatData.AddField(@"PWR_REP_FRAMES", message.PWR_REP_FRAMES);
            formatData.AddField(@"PWR_THRESH_ENABLE", message.PWR_THRESH_ENABLE);
            formatData.AddField(@"PWR_PERIOD_ENABLE", message.PWR_PERIOD_ENABLE);
            formatData.AddField(@"PWR_REP_DELAY", message.PWR_REP_DELAY);
            formatData.AddField(@"RESCAN", message.RESCAN);
            formatData.AddField(@"T_ADD", String.Format(@"{0} ({1} dB)", message.T_ADD, message.T_ADD / -2.0));
            formatData.AddField(@"T_DROP", String.Format(@"{0} ({1} dB)", message.T_DROP, message.T_DROP / -2.0));
            formatData.AddField(@"T_COMP", String.Format(@"{0} ({1} dB)", message.T_COMP, message.T_COMP / 2.0));
            formatData.AddField(@"T_TDROP", String.Format(@"{0} ({1} seconds)", message.T_TDROP, NORRIRA.Decoder.Text.Cdma.Tables.T_TDROPTable.Lookup(message.T_TDROP)));
            formatData.AddField(@"EXT_SYS_PARAMETER", message.EXT_SYS_PARAMETER);
            formatData.AddField(@"EXT_NGHBR_LIST", message.EXT_NGHBR_LIST);
            formatData.AddField(@"GEN_NGHBR_LIST", message.GEN_NGHBR_LIST);
            formatData.AddField(@"GLOBAL_REDIRECT", message.GLOBAL_REDIRECT);
            formatData.AddField(@"PRI_NGHBR_LIST", message.PRI_NGHBR_LIST);
            formatData.AddField(@"USER_ZONE_ID", message.USER_ZONE_ID);
            formatData.AddField(@"EXT_GLOBAL_REDIRECT", message.EXT_GLOBAL_REDIRECT);
            formatData.AddField(@"EXT_CHAN_LIST", message.EXT_CHAN_LIST);
            IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool returnValue = false;

            var m = message as NORRIRA.Decoder.Messages.Cdma.PchSystemParameters;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
