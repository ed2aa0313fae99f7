using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using IMessage = NORRIRA.DataModel.Message;
using TvpMessageIdentifications = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(TvpMessageIdentifications.ActivationRequestA2)]
    [DisplayName("ActivationRequest (A2)")]
    public static class TvpActivationRequestA2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpActivationRequestA2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod(
                        "NORRIRA.Decoder.Text.BraneNia.TvpActivationRequestA2",
                        Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                //  ActivationRequestA2 Values -  
                formatData.AddField("Control State",
                    string.Format("{0} ({1})", message.ControlState, NORRIRA.Decoder.Text.BraneNia.Tables.ControlStateA2TypeTable.Lookup(message.ControlState)));

                formatData.AddField("Assignment Time", message.AssignmentTime);
                formatData.AddField("Operation Code",
                    string.Format("{0} ({1})", message.OperationCode, NORRIRA.Decoder.Text.BraneNia.Tables.OperationCodeA2TypeTable.Lookup(message.OperationCode)));

                formatData.AddField("Activation Time", message.ActivationTime);
                formatData.AddField("UL_Activation Time", message.UL_ActivationTime);
                formatData.AddField("DL_Activation Time", message.DL_ActivationTime);
            }
        }
        #region IMessageTextFormatter Members

        /// <summary>
        /// Implementation of the IMessageTextFormatter.FormatMessage interface that can format the specific message.
        /// </summary>
        /// <param name="message">Message to format as text.</param>
        /// <param name="formatData">Output receiver of formatted text.</param>
        /// <param name="context">Interpretation context.</param>
        /// <returns>True, if the <c>message</c> was a supported type and has been formatted.</returns>
        public static bool FormatMessage(IMessage message, FormatData formatData, TextDecoderContext context)
        {
            bool Tsm_Textformat = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpActivationRequestA2 try_cast_Source = message as NORRIRA.Decoder.Messages.BraneNia.TvpActivationRequestA2;
            if (try_cast_Source != null)
            {
                FormatMessage(try_cast_Source, formatData, context);
                Tsm_Textformat = true;
            }
            return Tsm_Textformat;
        }
        #endregion

    }
}
