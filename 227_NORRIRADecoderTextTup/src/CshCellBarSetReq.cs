namespace NORRIRA.Decoder.Text.Tup
{ 
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.TUP_CSH_CELL_BAR_SET_REQ)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CSH_CELL_BAR_SET_REQ")]
    public static class CshCellBarSetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshCellBarSetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(RuntimeProperties.Id, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Selection", message.Selection);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.CshCellBarSetReq tupMessage = message as NORRIRA.Decoder.Messages.Tup.CshCellBarSetReq;
            if ((tupMessage != null))
            {
                FormatMessage(tupMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
