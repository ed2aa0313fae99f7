using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region QualcommQChatQSPAckAcceptMessage

    /// <summary>
    /// FormatMessage() for message QualcommQChatQSPAckAcceptMessage.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommQChatQSPAckAcceptMessage)]
    [DisplayName( "QChat QSP Ack Accept Message" )]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommQChatQSPAckAcceptMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommQChatQSPAckAcceptMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Construct DecodedMessage.
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("QualcommQChatQSPAckAcceptMessageV1", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("Abit", message.Abit);
                formatData.AddField("Location", message.Location);

                // only call FormatIE if option section is available
                if (message.OptionalLocation != null)
                {
                    string locationName;
                    // Following attributes don't have option type value
                    if (message.OptionalLocation.LocationDetails == null)
                    {
                        locationName = string.Empty;
                    }
                    else
                    {
                        locationName = string.Format("({0})", message.OptionalLocation.LocationType);
                    }

                    formatData.AddField("Optional Location", locationName);

                    formatData.BeginIE(IeQChatLocation.GetName(message.OptionalLocation.LocationDetails), IeQChatLocation.GetValueText(message.OptionalLocation.LocationDetails));

                    IeQChatLocation.FormatIE(message.OptionalLocation.LocationDetails, formatData, context);
                        
                    formatData.EndIE();
                }
                return;
            }
        }

        /// <summary>
        /// Called by reflection from NORRIRA.Decoder.Text.Master.*.cs.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var theMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommQChatQSPAckAcceptMessage;
            if (theMessage == null)
                return false;

            FormatMessage(theMessage, formatData, context);
            return true;
        }
    }
    #endregion //QualcommQChatQSPAckAcceptMessage
}
