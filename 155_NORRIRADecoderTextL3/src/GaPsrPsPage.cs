using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// CodeGenerator for the text version of the message GaPsrPsPage.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.Ga_psr_ps_page)]
    [DisplayName("PSR PS Page")]
    public static class GaPsrPsPage
    {

        /// <summary>
        /// Format the body of the message. If the formatdata.viewtype equals ViewType.Body the data will be
        /// displayed as a body of the message.
        /// If the formatdata.viewType equals ViewType.Tree the call to this method will come from the body,
        /// after the name of the message, and the data will be formatted as a node in a tree view.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">Object containing formatting structures.</param>        /// 
        /// <param name="context">Information about the object decoding context. Use context.CellInformation to 
        /// retrieve information about the cell.</param>        /// 
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GaPsrPsPage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) // Always decode if decoded before
            {
                // -------- Formatting function in code behind ---------
                // Find method for call to function
                MethodInfo methodInfo =
                        TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", Assembly.GetExecutingAssembly());
                // If method is found, invoke method
                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });

                // ---------------- InformationElement ------------------
                // Format InformationElement
                if (message.Optionalid != null)
                {
                    formatData.BeginIE(IeMobileIdentity.GetName(message.Optionalid),
                        IeMobileIdentity.GetValueText(message.Optionalid));
                    IeMobileIdentity.FormatIE(message.Optionalid, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Format the body of the message. If the formatdata.viewtype equals ViewType.Body the data will be
        /// displayed as a body of the message. If the formatdata.viewType equals ViewType.Tree the call to this 
        /// method will come from the body, after the name of the message, and the data will be formatted as a 
        /// node in a tree view.
        /// </summary>
        /// <param name="message">Message object passed as a Message object.</param>
        /// <param name="formatData">Object containing formatting structures.</param>        /// 
        /// <param name="context">Information about the object decoding context. Use context.CellInformation to 
        /// retrieve information about the cell.</param>
        ///
        /// <returns>True if the message is of type GaPsrPsPage and have called the correct FormatMessage, 
        /// otherwise false is returned.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool dispatched = false;
            NORRIRA.Decoder.Messages.L3.GaPsrPsPage ConcreteMessage = message as NORRIRA.Decoder.Messages.L3.GaPsrPsPage;

            if (ConcreteMessage != null)
            {
                FormatMessage(ConcreteMessage, formatData, context);
                dispatched = true;
            }

            return dispatched;
        }

    }
}
