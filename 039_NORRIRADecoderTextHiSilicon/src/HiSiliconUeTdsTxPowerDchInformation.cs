namespace NORRIRA.Decoder.Text.HiSilicon {
    using System;
    using System.Text;
    using Framework;
    using Framework.MessageIdentification;
    using Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    // Source Id: 65043
    /// <summary>
    /// TDS DT UE Tx Power DCH Information
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("TDS DT UE Tx Power DCH Information")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(65043)))]
    public static class HiSiliconUeTdsTxPowerDchInformation {
        
        /// <summary>
        /// Format the message as normal text.
        /// </summary>
        /// <remarks>
        /// The TextDecoder will delegate to this method both normal messages and hard broken 
        /// message of the given message identity.
        /// </remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsTxPowerDchInformation message, FormatData formatData, TextDecoderContext context) {
            if ((message.TryDecodeMessage() == true)) {
                System.Reflection.MethodInfo formatMessageMethod = Framework.Text.TextUtility.GetFormatMessageMethod("NormalizedHiSiliconWasCellChgCnf", System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null)) {
                    formatMessageMethod.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
                }
                // Scalar Primitive UINT field TimeSlotTx6
                formatData.AddField("HiSilicon.Message.TimeSlotTx6", message.TimeSlotTx6);
                // Scalar Primitive UINT field UartBuffSubFn
                formatData.AddField("HiSilicon.Message.UartBuffSubFn", message.UartBuffSubFn);
                // Scalar Primitive UINT field DpchPathloss
                formatData.AddField("HiSilicon.Message.DpchPathloss", message.DpchPathloss);
                // Scalar Primitive UINT field UartBuffState
                formatData.AddField("HiSilicon.Message.UartBuffState", message.UartBuffState);
                // Scalar Primitive INT field TxTsPower
                formatData.AddField("HiSilicon.Message.TxTsPower", message.TxTsPower);
                // Scalar Primitive SHORT field TpcAdj
                formatData.AddField("HiSilicon.Message.TpcAdj", message.TpcAdj);
                // Scalar Primitive UINT field PowerStepSize
                formatData.AddField("HiSilicon.Message.PowerStepSize", message.PowerStepSize);
                // Scalar Primitive UINT field UartBuff504
                formatData.AddField("HiSilicon.Message.UartBuff504", message.UartBuff504);
                // Scalar Primitive INT field TimeSlot2Power
                formatData.AddField("HiSilicon.Message.TimeSlot2Power", message.TimeSlot2Power.ToString());
                // Scalar Primitive UINT field TpcSsVal
                formatData.AddField("HiSilicon.Message.TpcSsVal", message.TpcSsVal);
                // Scalar Primitive UINT field UartMsgId
                formatData.AddField("HiSilicon.Message.UartMsgId", message.UartMsgId);
                // Scalar Primitive UINT field TpcKeepFlag
                formatData.AddField("HiSilicon.Message.TpcKeepFlag", message.TpcKeepFlag);
                // Scalar Primitive INT field TimeSlot4Power
                formatData.AddField("HiSilicon.Message.TimeSlot4Power", message.TimeSlot4Power.ToString());
                // Scalar Primitive INT field TimeSlot5Power
                formatData.AddField("HiSilicon.Message.TimeSlot5Power", message.TimeSlot5Power.ToString());
                // Scalar Primitive INT field TimeSlot3Power
                formatData.AddField("HiSilicon.Message.TimeSlot3Power", message.TimeSlot3Power.ToString());
                // Scalar Primitive UINT field EpuchBitMap
                formatData.AddField("HiSilicon.Message.EpuchBitMap", message.EpuchBitMap);
                // Scalar Primitive INT field MaxAllowedTxPower
                formatData.AddField("HiSilicon.Message.MaxAllowedTxPower", message.MaxAllowedTxPower);
                // Scalar Primitive UINT field RachBitMap
                formatData.AddField("HiSilicon.Message.RachBitMap", message.RachBitMap);
                // Scalar Primitive UINT field TimeSlotTx3
                formatData.AddField("HiSilicon.Message.TimeSlotTx3", message.TimeSlotTx3);
                // Scalar Primitive UINT field HssichBitMap
                formatData.AddField("HiSilicon.Message.HssichBitMap", message.HssichBitMap);
                // Scalar Primitive UINT field TimeSlotTx1
                formatData.AddField("HiSilicon.Message.TimeSlotTx1", message.TimeSlotTx1);
                // Scalar Primitive UINT field TimeSlotTx2
                formatData.AddField("HiSilicon.Message.TimeSlotTx2", message.TimeSlotTx2);
                // Scalar Primitive INT field MinTxPower
                formatData.AddField("HiSilicon.Message.MinTxPower", message.MinTxPower);
                // Scalar Primitive UINT field TimeSlotTx4
                formatData.AddField("HiSilicon.Message.TimeSlotTx4", message.TimeSlotTx4);
                // Scalar Primitive UINT field TimeSlotTx5
                formatData.AddField("HiSilicon.Message.TimeSlotTx5", message.TimeSlotTx5);
                // Scalar Primitive UINT field TimeSlotTx7
                formatData.AddField("HiSilicon.Message.TimeSlotTx7", message.TimeSlotTx7);
                // Scalar Primitive INT field TimeSlot1Power
                formatData.AddField("HiSilicon.Message.TimeSlot1Power", message.TimeSlot1Power.ToString());
                // Scalar Primitive UINT field EpuchPathloss
                formatData.AddField("HiSilicon.Message.EpuchPathloss", message.EpuchPathloss);
                // Scalar Primitive UINT field DchBitMap
                formatData.AddField("HiSilicon.Message.DchBitMap", message.DchBitMap);
                string finalFormat = string.Empty;
                // Array field AusResv
                if ((message.AusResv != null)) {
                    formatData.BeginArray("Ausresv", string.Empty);
                    foreach (byte item in message.AusResv) {
                        finalFormat = string.Format("0x{0:X4}", item);
                        formatData.BeginArrayItem(finalFormat);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Format the message as normal text.
        /// </summary>
        /// <returns>True if the message was successfully formatted, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsTxPowerDchInformation messageX = (message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsTxPowerDchInformation);
            if ((messageX == null)) {
                return formatted;
            }
            FormatMessage(messageX, formatData, context);
            formatted = true;
            return formatted;
        }
    }
}
