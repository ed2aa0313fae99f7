using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Counter Check (DL-DCCH)
    /// </summary>
    [DisplayName("Counter Check (DL-DCCH)")]
    [Message(MessageIdentity.EpsCountercheck)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EpsCountercheck
    {
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsCountercheck message, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo getDataMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.L3Eps.EpsCountercheck", Assembly.GetExecutingAssembly());
                if (getDataMethod != null)
                {
                    getDataMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE("rrc_TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();

                string choice1Desc;
                if(message._choice_2 == 0)
                {
                    choice1Desc = "Message";
                }
                else if(message._choice_2 == 1)
                {
                    choice1Desc = "Message Future";
                }
                else
                {
                    choice1Desc = "Unknown";
                }
                formatData.AddField("Choice", choice1Desc);

                if(message.Optionalc1 != null)
                {
                    string choice2Desc = string.Empty;
                    if(message.Optionalc1._choice_4 == 0)
                    {
                        choice2Desc = "C1-1";
                    }
                    else if(message.Optionalc1._choice_4 == 1)
                    {
                        choice2Desc = "Spare1";
                    }
                    else if(message.Optionalc1._choice_4 == 2)
                    {
                        choice2Desc = "Class Parameters 2";
                    }
                    else if(message.Optionalc1._choice_4 == 3)
                    {
                        choice2Desc = "Class Parameters 1";
                    }
                    else
                    {
                        choice2Desc = "Unknown";
                    }
                    formatData.AddField("Message", choice2Desc);

                    // Format optional field OptionalcounterCheck_r8
                    if(message.Optionalc1.OptionalcounterCheck_r8 != null)
                    {
                        formatData.BeginIE("C1-1", IeCounterCheck_r8_IEs.GetValueText(message.Optionalc1.OptionalcounterCheck_r8));
                        IeCounterCheck_r8_IEs.FormatIE(message.Optionalc1.OptionalcounterCheck_r8, formatData, context);
                        formatData.EndIE();
                    }
                    var spare3 = message.Optionalc1.Optionalspare3;
                    var spare2 = message.Optionalc1.Optionalspare2;
                    var spare1 = message.Optionalc1.Optionalspare1;
                }

                var optionalcriticalExtensionsFuture = message.OptionalcriticalExtensionsFuture;
            }
        }
        
        /// <summary>
        /// Formats a message using IMessageData.
        /// </summary>
        /// <returns>true if formatting was performed; otherwise false.</returns>
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool matchFound = false;
            NORRIRA.Decoder.Messages.L3Eps.EpsCountercheck specificMessage = message as NORRIRA.Decoder.Messages.L3Eps.EpsCountercheck;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                matchFound = true;
            }
            return matchFound;
        }
    }
}
