using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Nokia.Tables;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Formats a WCDMA MAC EHICH and serving grant message.
    /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.NokiaWcdmaMacEhichAndServingGrant)]
    [DisplayName("WCDMA MAC EHICH and Serving Grant")]
    public static class NokiaWcdmaMacEhichAndServingGrant
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMacEhichAndServingGrant message, FormatData formatData, TextDecoderContext context)
        {
            //Let target method format message, so that write the common part
            if (!message.TryDecodeMessage())
            {
                return;
            }

            // Use generic method to get text for binary target
            MethodInfo targetMethod = TextUtility.GetFormatMessageMethod(Constants.TargetFormatBinary, Assembly.GetExecutingAssembly());
            if (targetMethod != null)
            {
                targetMethod.Invoke(null, new object[] { message, formatData, context });
            }

            string propertyText = string.Empty;

            propertyText = string.Format("{0}", NokiaTtiSizeTable.Lookup(message.TtiSize));
            formatData.AddField("TtiSize", propertyText);

            formatData.AddField("NumberOfTtisInTrace", message.NumberOfTtisInTrace);
            formatData.AddField("CFN", message.CFN);

            string itemText = string.Empty;

            if (message.MacESgInformation != null)
            {
                formatData.BeginArray("MacESgInformation", string.Empty);

                foreach (var item in message.MacESgInformation)
                {
                    formatData.BeginArrayItem(itemText);
                    propertyText = string.Empty;
                    propertyText = string.Format("{0}", item.EhichCommandForNonServingRlSetsForSecondTti);
                    formatData.AddField("EhichCommandForNonServingRlSetsForSecondTti", propertyText);

                    propertyText = string.Empty;
                    propertyText = string.Format("{0}", item.EhichCommandForServingRlsForTheSecondTti);
                    formatData.AddField("EhichCommandForServingRlsForTheSecondTti", propertyText);

                    formatData.AddField("ServingGrantForTheSecondTti", item.ServingGrantForTheSecondTti);

                    propertyText = string.Empty;
                    propertyText = string.Format("{0}", item.EhichCommandForNonServingRlSetsForFirstTti);
                    formatData.AddField("EhichCommandForNonServingRlSetsForFirstTti", propertyText);

                    propertyText = string.Empty;
                    propertyText = string.Format("{0}", item.EhichCommandForServingRlsForTheFirstTti);
                    formatData.AddField("EhichCommandForServingRlsForTheFirstTti", propertyText);

                    formatData.AddField("ServingGrantForTheFirstTti", item.ServingGrantForTheFirstTti);

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);

        }
        /// <summary>
        /// Formats a message of this type as text.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Receiver of the formatted message.</param>
        /// <param name="context">The context.</param>
        /// <returns><c>true</c> if the message have been formatted, otherwise <c>false</c>.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMacEhichAndServingGrant realMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaMacEhichAndServingGrant;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
