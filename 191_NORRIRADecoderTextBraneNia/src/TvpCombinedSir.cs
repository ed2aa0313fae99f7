using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message methods (TvpCombinedSir class)
    ///<summary>
    ///Methods to Format the contents of a message TvpCombinedSir.
    ///</summary>
    [MessageAttribute(MessageIdentity.TvpCombinedSir)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Combined SIR")]
    public static class TvpCombinedSir
    {
        ///<summary>
        ///Formats the decoded message TvpCombinedSir into the readable format.
        ///</summary>
        private static void FormatMessage(Messages.BraneNia.TvpCombinedSir message,
            FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("TvpCombinedSir", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Sir value K", string.Format("{0}", TvpTextUtility.CombinedSirForSynchValueToText(message.SIR.value_x1K)));
        }

        ///<summary>
        ///Formats the decoded message TvpCombinedSir into the readable format.
        ///</summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            var decodedMessage = message as Messages.BraneNia.TvpCombinedSir;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
    #endregion
}
