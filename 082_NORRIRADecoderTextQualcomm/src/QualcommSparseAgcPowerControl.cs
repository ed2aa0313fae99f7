using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm 
{
    [Message(MessageIdentity.QualcommSparseAgcPowerControl)]	
    [DisplayName("Sparse AGC Power Control")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommSparseAgcPowerControl
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSparseAgcPowerControl message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(AssemblyType.SharedUtility.ToString(), Assembly.GetExecutingAssembly());
                if(mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("ADC_THERM", message.ADC_THERM);
                formatData.AddField("Battery Voltage", message.BATT_VOLT);
                formatData.AddField("TX_PWR_LIMIT", String.Format("{0} ({1})", message.TX_PWR_LIMIT, (message.TX_PWR_LIMIT - 157) / 3D));
                formatData.AddField("Band Class", String.Format("{0}", BandClassTable.Lookup((byte)message.Context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.BandClassT, 0))));
                String itemText = String.Empty;
                if (message.AGC_VALS != null)
                {
                    formatData.BeginArray("AGC_VALS", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRxAgc itemAGC_VALS in message.AGC_VALS)
                    {
                        formatData.BeginArrayItem(itemText);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeQualcommRxAgc.GetName(itemAGC_VALS), NORRIRA.Decoder.Text.Qualcomm.IeQualcommRxAgc.GetValueText(itemAGC_VALS));
                        NORRIRA.Decoder.Text.Qualcomm.IeQualcommRxAgc.FormatIE(itemAGC_VALS, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
                itemText = String.Empty;
                if (message.POWER_CTRL_VALS != null)
                {
                    formatData.BeginArray("POWER_CTRL_VALS", String.Empty);
                    foreach (SByte itemPOWER_CTRL_VALS in message.POWER_CTRL_VALS)
                    {
                        itemText = String.Format("{0} ({1} dB)", itemPOWER_CTRL_VALS, itemPOWER_CTRL_VALS/-2D);
                        formatData.BeginArrayItem(itemText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
                itemText = String.Empty;
                if (message.TX_PWR_VALS != null)
                {
                    formatData.BeginArray("TX_PWR_VALS", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTxPower itemTX_PWR_VALS in message.TX_PWR_VALS)
                    {
                        formatData.BeginArrayItem(itemText);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeQualcommTxPower.GetName(itemTX_PWR_VALS), NORRIRA.Decoder.Text.Qualcomm.IeQualcommTxPower.GetValueText(itemTX_PWR_VALS));
                        NORRIRA.Decoder.Text.Qualcomm.IeQualcommTxPower.FormatIE(itemTX_PWR_VALS, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            
            NORRIRA.Decoder.Messages.Qualcomm.QualcommSparseAgcPowerControl specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommSparseAgcPowerControl;
            if(specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
