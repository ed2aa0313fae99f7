using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using DM = NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PchEnhancedAccessParameters)]
    [DisplayName(@"Enhanced Access Parameters")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PchEnhancedAccessParameters
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchEnhancedAccessParameters message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
            	MethodInfo mi = TextUtility.GetFormatMessageMethod(@"Cdma", Assembly.GetExecutingAssembly());
            	if (mi != null)
            	{
            		mi.Invoke(null, new object[] {message, formatData, context});
            	}
                formatData.AddField(@"PILOT_PN", (message.PILOT_PN));
                formatData.AddField(@"Min Response Sequence Number (MIN_RSP_SEQ)", (message.ACC_MSG_SEQ));
                formatData.AddField(@"Reserved by 3GPP2 (RESERVED)", (message.PSIST_PARMS_INCL));
                if ((message.OptionalINCL_PSIST_PARMS_INCL) != null)
                {
                    formatData.AddField(@"Persistence Test Parameters Length (PSIST_PARMS_LEN)", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_PARMS_LEN));
                    formatData.AddField(@"PSIST_0_9_EACH", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_0_9_EACH));
                    formatData.AddField(@"Persistence Value for Message Class 0 (MSG_PSIST_0)", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_10_EACH));
                    formatData.AddField(@"Persistence Value for Message Class 1 (MSG_PSIST_1)", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_11_EACH));
                    formatData.AddField(@"Persistence Value for Message Class 2 (MSG_PSIST_2)", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_12_EACH));
                    formatData.AddField(@"Persistence Value for Message Class 3 (MSG_PSIST_3)", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_13_EACH));
                    formatData.AddField(@"Persistence Value for Message Class 4 (MSG_PSIST_4)", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_14_EACH));
                    formatData.AddField(@"Persistence Value for Message Class 5 (MSG_PSIST_5)", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_15_EACH));
                    formatData.AddField(@"Persistence Value for Emergency Access in Registration Class 6 and 11 (PSIST_EMG)", (message.OptionalINCL_PSIST_PARMS_INCL.PSIST_EMG));
                    formatData.AddField(@"MSG_PSIST_EACH", (message.OptionalINCL_PSIST_PARMS_INCL.MSG_PSIST_EACH));
                    formatData.AddField(@"Persistence Value for Autonomous Registrations (REG_PSIST)", (message.OptionalINCL_PSIST_PARMS_INCL.REG_PSIST_EACH));
                }
                formatData.AddField(@"Enhanced Access Channel Access Parameters Length (ACC_LEN)", (message.LAC_PARMS_LEN));
                formatData.AddField(@"Time Delay between the R-EACH and R-CCCH (ACC_TMO)", 
                	string.Format("{0} ({1} ms)", message.ACC_TMO, message.ACC_TMO * 20));
                formatData.AddField(@"RESERVED", (message.RESERVED_1));
                formatData.AddField(@"Max Request Sequence Number (MAX_REQ_SEQ)", (message.MAX_REQ_SEQ));
                formatData.AddField(@"Request Mode Configuration Length (REQ_LEN)", (message.MAX_RSP_SEQ));
                formatData.AddField(@"Response Mode Configuration Length (RSP_LEN)", (message.NUM_MODE_SELECTION_ENTRIES));
                if ((message.NUM_MODE_SELECTION_ARRAY) != null)
                {
                    formatData.BeginArray(@"Mode Selection Entries", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.PchEnhancedAccessParameters.NUM_MODE_SELECTION_ARRAYElement entry in message.NUM_MODE_SELECTION_ARRAY)
                    {
                        string entryIndexString = string.Empty;
                        formatData.BeginArrayItem(entryIndexString);
                        formatData.AddField(@"Access Mode (ACCESS_MODE)", string.Format("{0} ({1})", entry.ACCESS_MODE, Tables.ACCESS_MODETable.Lookup(entry.ACCESS_MODE)));
                        formatData.AddField(@"Access Mode Minimum Duration (ACCESS_MODE_MIN_DURTION)", string.Format("{0} ({1} ms)", entry.ACCESS_MODE_MIN_DURATION, entry.ACCESS_MODE_MIN_DURATION * 5));
                        formatData.AddField(@"Access Mode Maximum Duration (ACCESS_MODE_MAX_DURTION)", string.Format("{0} ({1} ms)", entry.ACCESS_MODE_MAX_DURATION, entry.ACCESS_MODE_MAX_DURATION * 5));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField(@"RLGAIN_COMMON_PILOT", 
                	string.Format("{0} ({1} dB)", message.RLGAIN_COMMON_PILOT, message.RLGAIN_COMMON_PILOT / 8f));
                formatData.AddField(@"IC_THRESH", string.Format("{0} ({1})", message.IC_THRESH, message.IC_THRESH));
                formatData.AddField(@"IC_MAX", string.Format("{0} ({1})", message.IC_MAX, message.IC_MAX));
                formatData.AddField(@"Request/Response Configuration Record Length (REC_LEN)", (message.NUM_MODE_PARM_REC));
                if ((message.NUM_MODE_PARM_REC_ARRAY) != null)
                {
                    formatData.BeginArray(@"Request/Response Configuration Records", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.PchEnhancedAccessParameters.NUM_MODE_PARM_REC_ARRAYElement element in message.NUM_MODE_PARM_REC_ARRAY)
                    {
                        string moduleParameterRecordsIndexString = string.Empty;
                        formatData.BeginArrayItem(moduleParameterRecordsIndexString);
                        formatData.AddField(@"Access/Probe Record Length (EACH_REC_LEN)", (element.EACH_PARM_REC_LEN));
                        formatData.AddField(@"Access Modes Applicable to Configuration (APPLICABLE_MODES)", (element.APPLICABLE_MODES));
                        formatData.AddField(@"Access/Probe Nominal Power (EACH_NOM_PWR)", 
                        	string.Format("{0} ({1})", element.EACH_NOM_PWR, element.EACH_NOM_PWR));
                        formatData.AddField(@"Access/Probe Initial Power Adjustment (EACH_INT_PWR)", 
                        	string.Format("{0} ({1})", element.EACH_INIT_PWR, element.EACH_INIT_PWR));
                        formatData.AddField(@"Access/Probe Power Step (EACH_PWR_STEP)", 
                        	string.Format("{0} ({1})", element.EACH_PWR_STEP, element.EACH_PWR_STEP));
                        formatData.AddField(@"Number of Access/Probe Sequences per Probe (EACH_NUM_STEP)", (element.EACH_NUM_STEP));
                        formatData.AddField(@"Enable/Disable Stuffed Preamble for an Access/Probe (EACH_PREAMBLE_ENABLED)", (element.EACH_PREAMBLE_ENABLED));
                        formatData.AddField(@"Number of Access Channel Preamble Frames (EACH_PREAMBLE_NUM_FRAC)", (element.EACH_PREAMBLE_NUM_FRAC));
                        formatData.AddField(@"Access Channel Preamble Fractional Frame Length (EACH_PREAMBLE_FRAC_DURATION)", 
                        	string.Format("{0} ({1} ms)", element.EACH_PREAMBLE_FRAC_DURATION, element.EACH_PREAMBLE_FRAC_DURATION * 5 / 4f));
                        formatData.AddField(@"Access Channel Preamble Offset Frame Length (EACH_PREAMBLE_OFF_DURATION)", 
                        	string.Format("{0} ({1} ms)", element.EACH_PREAMBLE_OFF_DURATION, element.EACH_PREAMBLE_OFF_DURATION * 5 / 4f));
                        formatData.AddField(@"Access Channel Preamble Additional Fractional Frame Length (EACH_PREAMBLE_ADD_DURATION)", 
                        	string.Format("{0} ({1} ms)", element.EACH_PREAMBLE_ADD_DURATION, element.EACH_PREAMBLE_ADD_DURATION * 5 / 4f));
                        formatData.AddField(@"Access Threshold (EACH_ACCESS_THRESH) / Reserved by 3GPP2 (RESERVED)", (element.EACH_ACCESS_THRESHRESERVED));
                        formatData.AddField(@"Probe Back-Off (EACH_PROBE_BKOFF)", (element.EACH_PROBE_BKOFF));
                        formatData.AddField(@"Back-Off (EACH_BKOFF)", (element.EACH_BKOFF));
                        formatData.AddField(@"Slot Cycle Index (EACH_SLOT)", 
                        	string.Format("{0} ({1} ms)", element.EACH_SLOT, (element.EACH_SLOT + 1) * 5 / 4f));
                        formatData.AddField(@"Maximum Random Delay (EACH_SLOT_OFFSET1)", 
                        	string.Format("{0} ({1} ms)", element.EACH_SLOT_OFFSET1, element.EACH_SLOT_OFFSET1 * 5 / 4f));
                        formatData.AddField(@"Minimum Random Delay (EACH_SLOT_OFFSET2)", 
                        	string.Format("{0} ({1} ms)", element.EACH_SLOT_OFFSET2, element.EACH_SLOT_OFFSET2 * 5 / 4f));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField(@"Access Channel Template Applicability Length (TMPL_APP_LEN)", (message.BA_PARMS_LEN));
                if ((message.OptionalINCL_BA_PARMS_LEN) != null)
                {
                    formatData.AddField(@"Number of Access Channel Templates (NUM_EACH_BA)", (message.OptionalINCL_BA_PARMS_LEN.NUM_EACH_BA));
                    if (0 != message.OptionalINCL_BA_PARMS_LEN.EACH_BA_RATES_SUPPORTED)
                    {
                        formatData.BeginBitmaskTable(message.OptionalINCL_BA_PARMS_LEN.EACH_BA_RATES_SUPPORTED, @"Reserved by 3GPP2 (RESERVED)", string.Empty);
                    	var parameterExistsRDCCHInfo0 = 7;
                    	while (parameterExistsRDCCHInfo0 >= 0)
                    	{
                    		formatData.AddComment(BitMaskTables.EACH_BA_RATES_SUPPORTED_TABLEBitMaskTable.Lookup(parameterExistsRDCCHInfo0, message.OptionalINCL_BA_PARMS_LEN.EACH_BA_RATES_SUPPORTED));
                    		parameterExistsRDCCHInfo0 -= 1;
                    	}
                        formatData.EndBitmaskTable();
                    }
                    else
                    {
                        formatData.BeginBitmaskTable(message.OptionalINCL_BA_PARMS_LEN.EACH_BA_RATES_SUPPORTED, @"Reserved by 3GPP2 (RESERVED)", BitMaskTables.EACH_BA_RATES_SUPPORTED_TABLEBitMaskTable.Lookup(0, message.OptionalINCL_BA_PARMS_LEN.EACH_BA_RATES_SUPPORTED));
                        formatData.EndBitmaskTable();
                    }
                }
                formatData.AddField(@"Reservation Access Parameters Length (RA_PARMS_LEN)", (message.RA_PARMS_LEN));
                if ((message.OptionalINCL_RA_PARMS_LEN) != null)
                {
                    formatData.AddField(@"Number of Reservation Contention Access Channel Templates (NUM_EACH_RA)", (message.OptionalINCL_RA_PARMS_LEN.NUM_EACH_RA));
                    formatData.AddField(@"Number of R-CACH Code Channels supported (NUM_CACH)", (message.OptionalINCL_RA_PARMS_LEN.NUM_CACH));
                    formatData.AddField(@"Enhanced Access Control Channel Data Rates Supported (NUM_CACH_CODE)", (message.OptionalINCL_RA_PARMS_LEN.CACH_CODE_RATE));
                    if ((message.OptionalINCL_RA_PARMS_LEN.NUM_CACH_ARRAY) != null)
                    {
                        formatData.BeginArray(@"CACH_CODE_CHAN", string.Empty);
                        foreach (byte i in message.OptionalINCL_RA_PARMS_LEN.NUM_CACH_ARRAY)
                        {
                            string cACH_CODE_CHANIndexString = string.Format(@"{0}", i);
                            formatData.BeginArrayItem(cACH_CODE_CHANIndexString);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.AddField(@"Number of R-RCCCH Modes (NUM_RCCCH)", (message.OptionalINCL_RA_PARMS_LEN.NUM_RCCCH));
                    formatData.AddField(@"R-RCCCH Data Rates Supported (RDCCH_RATES_SUPPORTED)", (message.OptionalINCL_RA_PARMS_LEN.RCCCH_RATES_SUPPORTED));
                    formatData.AddField(@"R-RCCCH Preamble Enable (RCCCH_PREAMBLE_ENABLED)", (message.OptionalINCL_RA_PARMS_LEN.RCCCH_PREAMBLE_ENABLED));
                    if ((message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_PREAMBLE_ENABLED) != null)
                    {
                        formatData.AddField(@"Number of R-RCCCH Preamble Frames (RCCCH_PREAMBLE_NUM_FRAC)", (message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_PREAMBLE_ENABLED.RCCCH_PREAMBLE_NUM_FRAC));
                        formatData.AddField(@"R-RCCCH Preamble Fractional Length (RCCCH_PREAMBLE_FRAC_DURATION)", 
                        	string.Format("{0} ({1} ms)", message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_PREAMBLE_ENABLED.RCCCH_PREAMBLE_FRAC_DURATION, message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_PREAMBLE_ENABLED.RCCCH_PREAMBLE_FRAC_DURATION * 5 / 4f));
                        formatData.AddField(@"R-CCCH Preamble Offset Length (RCCCH_PREAMBLE_OFF_DURATION)", 
                        	string.Format("{0} ({1} ms)", message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_PREAMBLE_ENABLED.RCCCH_PREAMBLE_OFF_DURATION, message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_PREAMBLE_ENABLED.RCCCH_PREAMBLE_OFF_DURATION * 5 / 4f));
                        formatData.AddField(@"R-RCCCH Preamble Additional Frame Length (RCCCH_PREAMBLE_ADD_DURATION)", 
                        	string.Format("{0} ({1} ms)", message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_PREAMBLE_ENABLED.RCCCH_PREAMBLE_ADD_DURATION, message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_PREAMBLE_ENABLED.RCCCH_PREAMBLE_ADD_DURATION * 5 / 4f));
                    }
                    formatData.AddField(@"RCCCH Slot Cycle Index (RCCCH_SLOT)", 
                    	string.Format("{0} ({1} ms)", message.OptionalINCL_RA_PARMS_LEN.RCCCH_SLOT, (message.OptionalINCL_RA_PARMS_LEN.RCCCH_SLOT + 1) * 5 / 4f));
                    formatData.AddField(@"Maximum Random Delay (RCCCH_SLOT_OFFSET1)", 
                    	string.Format("{0} ({1} ms)", message.OptionalINCL_RA_PARMS_LEN.RCCCH_SLOT_OFFSET1, message.OptionalINCL_RA_PARMS_LEN.RCCCH_SLOT_OFFSET1 * 5 / 4f));
                    formatData.AddField(@"Minimum Random Delay (RCCCH_SLOT_OFFSET2)", 
                    	string.Format("{0} ({1} ms)", message.OptionalINCL_RA_PARMS_LEN.RCCCH_SLOT_OFFSET2, message.OptionalINCL_RA_PARMS_LEN.RCCCH_SLOT_OFFSET2 * 5 / 4f));
                    formatData.AddField(@"Nominal Power for the R-RCCCH", 
                    	string.Format("{0} ({1})", message.OptionalINCL_RA_PARMS_LEN.RCCCH_NOM_PWR, message.OptionalINCL_RA_PARMS_LEN.RCCCH_NOM_PWR));
                    formatData.AddField(@"Initial Power Adjustment for the R-RCCCH", 
                    	string.Format("{0} ({1})", message.OptionalINCL_RA_PARMS_LEN.RCCCH_INIT_PWR, message.OptionalINCL_RA_PARMS_LEN.RCCCH_INIT_PWR));
                    formatData.AddField(@"RA_PC_DELAY", (message.OptionalINCL_RA_PARMS_LEN.RA_PC_DELAY));
                    formatData.AddField(@"EACAM_CACH_DELAY", (message.OptionalINCL_RA_PARMS_LEN.EACAM_CACH_DELAY));
                    formatData.AddField(@"RCCCH_HO_SUPPORTED", (message.OptionalINCL_RA_PARMS_LEN.RCCCH_HO_SUPPORTED));
                    formatData.AddField(@"RCCCH_HO_THRESH", 
                    	string.Format("{0} ({1} dB)", message.OptionalINCL_RA_PARMS_LEN.RCCCH_HO_THRESH, message.OptionalINCL_RA_PARMS_LEN.RCCCH_HO_THRESH / 2f));
                    if ((message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_HO_SUPPORTED) != null)
                    {
                        formatData.AddField(@"EACAM_PCCAM_DELAY", (message.OptionalINCL_RA_PARMS_LEN.OptionalINCL_RCCCH_HO_SUPPORTED.EACAM_PCCAM_DELAY));
                    }
                    formatData.AddField(@"Number of Enhanced Access Control Channel Modes (NUM_CPCCH)", (message.OptionalINCL_RA_PARMS_LEN.NUM_CPCCH));
                    formatData.AddField(@"CPCCH_RATE", 
                    	string.Format("{0} ({1})", message.OptionalINCL_RA_PARMS_LEN.CPCCH_RATE, Tables.CPCCH_RATETable.Lookup(message.OptionalINCL_RA_PARMS_LEN.CPCCH_RATE)));
                    if ((message.OptionalINCL_RA_PARMS_LEN.CPCCH_CODE_CHAN_ARRAY) != null)
                    {
                        formatData.BeginArray(@"CPCCH_CODE_CHAN", string.Empty);
                        foreach (byte i in message.OptionalINCL_RA_PARMS_LEN.CPCCH_CODE_CHAN_ARRAY)
                        {
                            string cPCCH_CODE_CHANIndexString = string.Format(@"{0}", i);
                            formatData.BeginArrayItem(cPCCH_CODE_CHANIndexString);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.AddField(@"Number of Physical Channel Shared Channel Reservation Access Channel Templates (NUM_PSCSH_RA)", (message.OptionalINCL_RA_PARMS_LEN.NUM_PCSCH_RA));
                }
                
                formatData.AddField(@"Access Channel Access/Capability information included (ACCT_INCL)", (message.ACCT_INCL));
                if ((message.OptionalINCL_ACCT_INCL) != null)
                {
                    formatData.AddField(@"Information included for Emergency call origination (ACCT_INCL_EMG)", (message.OptionalINCL_ACCT_INCL.ACCT_INCL_EMG));
                    formatData.AddField(@"Information included for AOC Bitmap (ACCT_INCL_AOC_BITMAP)", (message.OptionalINCL_ACCT_INCL.ACCT_AOC_BITMAP_INCL));
                    formatData.AddField(@"Information included for Service Option (ACCT_INCL_SO)", (message.OptionalINCL_ACCT_INCL.ACCT_SO_INCL));
                    if ((message.OptionalINCL_ACCT_INCL.OptionalINCL_ACCT_SO_INCL) != null)
                    {
                        formatData.AddField(@"Length of Service Options included (NUM_ACCT_SO)", (message.OptionalINCL_ACCT_INCL.OptionalINCL_ACCT_SO_INCL.NUM_ACCT_SO));
                        if ((message.OptionalINCL_ACCT_INCL.OptionalINCL_ACCT_SO_INCL.NUM_ACCT_SO_ARRAY) != null)
                        {
                            formatData.BeginArray(@"Service Options Information", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Cdma.PchEnhancedAccessParameters.TagINCL_ACCT_INCL.TagINCL_ACCT_SO_INCL.NUM_ACCT_SO_ARRAYElement element in message.OptionalINCL_ACCT_INCL.OptionalINCL_ACCT_SO_INCL.NUM_ACCT_SO_ARRAY)
                            {
                                string serviceOptionsInformationIndexString = string.Empty;
                                formatData.BeginArrayItem(serviceOptionsInformationIndexString);
                                if ((element.OptionalINCL_ACCT_AOC_BITMAP_INCL) != null)
                                {
                                    formatData.AddField(@"AOC Bitmap1 for Service Option (ACCT_AOC_BITMAP1)", (element.OptionalINCL_ACCT_AOC_BITMAP_INCL.ACCT_AOC_BITMAP1));
                                }
                                formatData.AddField(@"Service Option(ACCT_SO)", (element.ACCT_SO));
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    formatData.AddField(@"Information included for Service Option Group (ACCT_INCL_SO_GRP)", (message.OptionalINCL_ACCT_INCL.ACCT_SO_GRP_INCL));
                    if ((message.OptionalINCL_ACCT_INCL.OptionalINCL_ACCT_SO_GRP_INCL) != null)
                    {
                        formatData.AddField(@"Number of Service Option Groups included (NUM_ACCT_SO_GRP)", (message.OptionalINCL_ACCT_INCL.OptionalINCL_ACCT_SO_GRP_INCL.NUM_ACCT_SO_GRP));
                        if ((message.OptionalINCL_ACCT_INCL.OptionalINCL_ACCT_SO_GRP_INCL.NUM_ACCT_SO_GRP_ARRAY) != null)
                        {
                            formatData.BeginArray(@"Service Option Groups Information", string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Cdma.PchEnhancedAccessParameters.TagINCL_ACCT_INCL.TagINCL_ACCT_SO_GRP_INCL.NUM_ACCT_SO_GRP_ARRAYElement element in message.OptionalINCL_ACCT_INCL.OptionalINCL_ACCT_SO_GRP_INCL.NUM_ACCT_SO_GRP_ARRAY)
                            {
                                string serviceOptionGroupsInformationIndexString = string.Empty;
                                formatData.BeginArrayItem(serviceOptionGroupsInformationIndexString);
                                if ((element.OptionalINCL_ACCT_AOC_BITMAP_INCL) != null)
                                {
                                    formatData.AddField(@"AOC Bitmap2 for Service Option (ACCT_AOC_BITMAP2)", (element.OptionalINCL_ACCT_AOC_BITMAP_INCL.ACCT_AOC_BITMAP2));
                                }
                                formatData.AddField(@"Service Option Group (ACCT_SO_GRP)", (element.ACCT_SO_GRP));
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                }
                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchEnhancedAccessParameters;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
