namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.Internal;
    using DataModel=NORRIRA.DataModel;
    using Nokia=NORRIRA.Decoder.Messages.Nokia;
    using IdRep=NORRIRA.IdentityRepository;
    [MessageAttribute(((IdRep.MessageIdentity)(38297)))]
    [System.ComponentModel.DisplayName("WCDMA Inter RAT Cell List")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaWcdmaInterRatCellList
    {
        private static void FormatMessage(Nokia.NokiaWcdmaInterRatCellList message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var internalFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaWcdmaInterRatCellList", Assembly.GetExecutingAssembly());
                if ((internalFormatMethod != null))
                {
                    internalFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("CellInfoSize", message.cellInfoSize);
                formatData.AddField("NumberOfCells", message.cellCount);
                if ((message.cellInfo_ARRAY != null))
                {
                    formatData.BeginArray("Cell Info", string.Empty);
                    foreach (Nokia.IeInterRatCellInfo item in message.cellInfo_ARRAY)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE("Cell Info", IeInterRatCellInfo.GetValueText(item));
                        IeInterRatCellInfo.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isHandled = false;
            Nokia.NokiaWcdmaInterRatCellList specifiedMessage = message as Nokia.NokiaWcdmaInterRatCellList;
            if ((specifiedMessage != null))
            {
                FormatMessage(specifiedMessage, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }
    }
}
