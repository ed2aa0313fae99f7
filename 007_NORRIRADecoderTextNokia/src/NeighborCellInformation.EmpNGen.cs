namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.ComponentModel.DisplayName("Neighbor Cell Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(33537)))]
    public static class NokiaNeighborCellInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaNeighborCellInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if((message.TryDecodeMessage()))
            {
                System.Reflection.MethodInfo decodedFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if((decodedFormatMethod != null))
                {
                    decodedFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                if((message.OptionalLE != null))
                {
                    formatData.AddField("CarrierNumber", message.OptionalLE.CarrierNumber);
                    formatData.AddField("MS_TXPWR_MAX_CCH", message.OptionalLE.Ms_TxPwr_Max_CCH);
                    formatData.AddField("Rxlev Access Min", message.OptionalLE.RxLev_Access_Min);
                    formatData.AddField("CELL_BAR_ACCESS", message.OptionalLE.Cell_Bar_Access);
                    formatData.AddField("LAC", string.Format("0x{0:X4} ({0})", message.OptionalLE.LAC, message.OptionalLE.LAC));
                    formatData.AddField("CellId", string.Format("0x{0:X4} ({0})", message.OptionalLE.CellId, message.OptionalLE.CellId));
                }
                if((message.OptionalBE != null))
                {
                    formatData.AddField("CarrierNumber", message.OptionalBE.CarrierNumber);
                    formatData.AddField("MS_TXPWR_MAX_CCH", message.OptionalBE.Ms_TxPwr_Max_CCH);
                    formatData.AddField("Rxlev Access Min", message.OptionalBE.RxLev_Access_Min);
                    formatData.AddField("CELL_BAR_ACCESS", message.OptionalBE.Cell_Bar_Access);
                    formatData.AddField("LAC", string.Format("0x{0:X4} ({0})", message.OptionalBE.LAC, message.OptionalBE.LAC));
                    formatData.AddField("CellId", string.Format("0x{0:X4} ({0})", message.OptionalBE.CellId, message.OptionalBE.CellId));
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaNeighborCellInformation m = (message as Messages.Nokia.NokiaNeighborCellInformation);
            if((m != null))
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
