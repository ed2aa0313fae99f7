using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Generated class that handles text formatting for DownlinkHarqNdiDlschCodeword1.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)38704)]
    [DisplayName("Downlink HARQ NDI DLSCH Codeword1")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TavDownlinkHarqNdiDlschCodeword1
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavDownlinkHarqNdiDlschCodeword1 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("BeginVersion_UEReportCategory", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }
                string index = string.Empty;
                if(message.Ndi != null)
                {
                	formatData.BeginArray("NDI for each Cell associated with Indexes 0-6", string.Empty);
                	foreach (var ndiForEachCellAssociatedWithIndexes0Index in message.Ndi)
                	{
                		index = string.Format("0x{0:X}", ndiForEachCellAssociatedWithIndexes0Index);
                		formatData.BeginArrayItem(index);
                		formatData.EndArrayItem();
                	}
                	formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.BraneNia.TavDownlinkHarqNdiDlschCodeword1 typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavDownlinkHarqNdiDlschCodeword1;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
