namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconRachParameterInd)]
    [DisplayName(@"GSM Rach Parameter Info")]
    public static class HiSiliconRachParameterInd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRachParameterInd message, FormatData formatData, TextDecoderContext context)
        {
            if (
                message.TryDecodeMessage())
            {
                MethodInfo nameChangedMethod = TextUtility.GetFormatMessageMethod("HiSiliconNameChanged", Assembly.GetExecutingAssembly());
                if (
                    nameChangedMethod != null)
                {
                    nameChangedMethod.Invoke(null, new object[]
                        {
                            message, 
                            formatData, 
                            context
                        });
                }

                formatData.AddField("TX Power", message.TxInt);
                formatData.AddField("Max Retransmission", message.MaxRetrans);
                string cellAllowed = string.Format("{0}", CellAllowedTable.Lookup(message.CellAllowed));
                formatData.AddField("Cell Allowed Flag", cellAllowed);
                string cellBarred = string.Format("{0}", CellIsBarredTable.Lookup(message.CellIsBarred));
                formatData.AddField("Cell Barring Flag", cellBarred);
                string reestablishment = string.Empty;
                reestablishment = string.Format("{0}", ReestablishmentTable.Lookup(message.Reestablishment));
                formatData.AddField("Re-establishment Flag", reestablishment);
                formatData.AddField("Reserved", message.Rev);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = default(bool);
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRachParameterInd specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRachParameterInd;
            if (
                specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
