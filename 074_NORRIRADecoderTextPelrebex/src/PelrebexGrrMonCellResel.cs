namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    [MessageAttribute(MessageIdentity.PelrebexGrrMonCellResel)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Grr Mon Cell Reselection")]
    public static class PelrebexGrrMonCellResel
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexGrrMonCellResel message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeT_MON_CELL_INFO.GetName(message.servingInfo), IeT_MON_CELL_INFO.GetValueText(message.servingInfo));
                IeT_MON_CELL_INFO.FormatIE(message.servingInfo, formatData, context);
                formatData.EndIE();
                if (message.neighborCells != null)
                {
                    formatData.BeginArray("neighborCells", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Pelrebex.IeT_MON_CELL_INFO instance in message.neighborCells)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeT_MON_CELL_INFO.GetName(instance), IeT_MON_CELL_INFO.GetValueText(instance));
                        IeT_MON_CELL_INFO.FormatIE(instance, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexGrrMonCellResel;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }
            
            return retValue;
        }
    }
}
