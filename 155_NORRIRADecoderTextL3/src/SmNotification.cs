using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{    
    /// <summary> 
    /// Message SM Notification                                              
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.IPGW_PACKET_CORE_NORRIRA_SMNOTIFICATION)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [System.ComponentModel.DisplayName("Notification")]    
    public static class SmNotification
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SmNotification message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo genericFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if (genericFormatMessageMethod != null)
                {
                    genericFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                }
                {
                    formatData.BeginIE(IeSmNotificationIndicator.GetName(((NORRIRA.Decoder.Messages.L3.IeSmNotificationIndicator)((message).NotificationIndicator))),IeSmNotificationIndicator.GetValueText(((NORRIRA.Decoder.Messages.L3.IeSmNotificationIndicator)((message).NotificationIndicator))));
                    NORRIRA.Decoder.Text.L3.IeSmNotificationIndicator.FormatIE(((NORRIRA.Decoder.Messages.L3.IeSmNotificationIndicator)((message).NotificationIndicator)),formatData,context);
                    formatData.EndIE();
                }
            }
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;

            if (message is NORRIRA.Decoder.Messages.L3.SmNotification)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.SmNotification)message, formatData, context);
                retVal = true;
            }

            return retVal;
        }

    }
}
