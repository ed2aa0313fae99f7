using System;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

using dTypeByte = System.Byte;
#region Message Decoder

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(58412))]
    [System.ComponentModel.DisplayNameAttribute("TD-SCDMA L1 UL DPCH Configurations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommTdscdmaL1UlDpchConfigurations
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlDpchConfigurations message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("CctrchID", message.CctrchId);
                formatData.AddField("UARFCN", message.Uarfcn);
                formatData.AddField("StepSize", message.StepSize);
                formatData.AddField("TimingAdvCtrlEnabled", message.TimingAdvCtrlEnabled);
                string val0 = string.Empty;
                val0 = string.Format("0x{0,2:X2}", message.SecondIntlvMode);
                formatData.AddField("SecIntlvMode", val0);
                formatData.AddField("CPI", message.Cpi);
                formatData.AddField("MaxTxPwr", message.MaxTxPwr);
                formatData.AddField("PrxDPCHDes", message.PrxDpchDes);
                formatData.AddField("PccpchTxPwr", message.PccpchTxPwr);
                formatData.AddField("SyncStepSize", message.SyncStepSize);
                formatData.AddField("SyncFreq", message.SyncFreq);
                formatData.AddField("SyncParamPresent", message.SyncParamPresent);
                formatData.AddField("SyncCodeMask", message.SyncCodeMask);
                formatData.AddField("PwrRampStep", message.PwrRampStep);
                formatData.AddField("MaxSyncUITx", message.MaxSyncUITx);
                formatData.AddField("UPPCHShift", message.UppchShift);
                formatData.AddField("PrxUPPCHDes", message.PrxUppchDes);
                formatData.AddField("FPACHTsNum", message.FpachTsNum);
                formatData.AddField("FPACHChanCode", message.FpachChanCode);
                formatData.AddField("FPACHSf", message.FpachSf);
                string val1 = string.Empty;
                val1 = string.Format("0x{0,2:X2}", message.FpachMidambleAllocMode);
                formatData.AddField("FPACHMidambleAllocMode", val1);
                formatData.AddField("FPACHMidambleCfg", message.FpachMidambleCfg);
                formatData.AddField("FPACHMidambleShift", message.FpachMidambleShift);
                formatData.AddField("wt", message.wt);
                formatData.AddField("ActTime", message.ActTime);
                formatData.AddField("TcfiLen", message.TcfiLen);
                formatData.AddField("PunctLim", message.PunctLim);
                formatData.AddField("RepPrd", message.RepPrd);
                formatData.AddField("RepLen", message.RepLen);
                formatData.AddField("RepOffset", message.RepOffset);
                formatData.AddField("DynamicSFUse", message.DynamicSfUse);
                formatData.AddField("NumTS", message.NumTs);
                string val3 = string.Empty;
                if(message.UIDpchTsInfo != null)
                {
                    formatData.BeginArray("UIDpchTsInfo", string.Empty);
                    foreach (var arrayData in message.UIDpchTsInfo)
                    {
                        formatData.BeginArrayItem(val3);
                        formatData.AddField("TS_Number", arrayData.TsNum);
                        formatData.AddField("TFCIExistence", arrayData.TfciExistence);
                        string val4 = string.Empty;
                        val4 = string.Format("0x{0,2:X2}", arrayData.MidambleAllocMode);
                        formatData.AddField("UIDPCHMidambleAllocMode", val4);
                        formatData.AddField("UIDPCHMidambleCfg", arrayData.MidambleCfg);
                        formatData.AddField("UIDPCHMidambleShift", arrayData.MidambleShift);
                        string val5 = string.Empty;
                        val5 = string.Format("0x{0,2:X2}", arrayData.ModulationType);
                        formatData.AddField("ModulationType", val5);
                        string val6 = string.Empty;
                        val6 = string.Format("0x{0,2:X2}", Tables.SsTpcSymbolsEnumTable.Lookup(arrayData.SsTpcSymbols));
                        formatData.AddField("SSTPCSymbols", val6);
                        formatData.AddField("AdditionalTPCSymbols", arrayData.AddiTpcSymbols);
                        formatData.AddField("NumCodeCh", arrayData.NumCodeCh);
                        string val7 = string.Empty;
                        if(arrayData.ChanCode != null)
                        {
                            formatData.BeginArray("ChanCode", string.Empty);
                            foreach (var array in arrayData.ChanCode)
                            {
                                var item = array;
                                val7 = string.Format("0x{0,2:X2}", item);
                                formatData.BeginArrayItem(val7);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        string val8 = string.Empty;
                        if(arrayData.Sf != null)
                        {
                            formatData.BeginArray("SF", string.Empty);
                            foreach (var array in arrayData.Sf)
                            {
                                var item = array;
                                val8 = string.Format("0x{0,2:X2}", item);
                                formatData.BeginArrayItem(val8);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlDpchConfigurations decodedMessage = (message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlDpchConfigurations);
            if(decodedMessage != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlDpchConfigurations)decodedMessage,formatData, context);
                retValue = true;
            }
            return retValue;
        }
    }
}
#endregion
