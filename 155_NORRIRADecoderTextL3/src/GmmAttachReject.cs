#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GmmAttachReject)]
    [DisplayName("Attach Reject")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmAttachReject
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmAttachReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatGmmMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
                if (formatGmmMessageMethod != null)
                {
                    formatGmmMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // GmmCause : IeGmmCause
			    formatData.BeginIE(IeGmmCause.GetName(message.GmmCause), IeGmmCause.GetValueText(message.GmmCause));
                IeGmmCause.FormatIE(message.GmmCause, formatData, context);
                formatData.EndIE();

                // OptionalT3302Value : IeGprsTimer2
			    if (message.OptionalT3302Value != null)
			    {
				    formatData.BeginIE(@"T3302 Value", IeGprsTimer2.GetValueText(message.OptionalT3302Value));
				    IeGprsTimer2.FormatIE(message.OptionalT3302Value, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalT3346Value : IeGprsTimer2
			    if (message.OptionalT3346Value != null)
			    {
				    formatData.BeginIE(@"T3346 Value", IeGprsTimer2.GetValueText(message.OptionalT3346Value));
				    IeGprsTimer2.FormatIE(message.OptionalT3346Value, formatData, context); 
				    formatData.EndIE();
			    }
            }

            return;
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageTypeFound = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.GmmAttachReject;
            if (typedMessage != null) 
            {
                FormatMessage(typedMessage, formatData, context);
                messageTypeFound = true;
            }
			return messageTypeFound;
        }
    }
}
