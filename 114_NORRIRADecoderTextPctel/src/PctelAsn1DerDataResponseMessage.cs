/*
 * Turns a PCTEL ASN.1 DER data response into text fields by passing its decoded header to
 * IePctelAsn1DerHeader. The untyped FormatMessage overload type-checks the incoming Message and
 * hands matches to the typed extension overload. CreateFormatMessageHandler wraps the untyped
 * overload in a FormatMessageHandler delegate, so the framework can call it without knowing the
 * concrete message type.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Defines PCTEL Asn1 Der Data Response Message.
    /// </summary>
    [Message(default(MessageIdentity))]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class PctelAsn1DerDataResponseMessage
    {
        [SuppressMessage("Microsoft.Design", 
            "CA1011:ConsiderPassingBaseTypesAsParameters",
            Justification = 
            "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", 
            "CA1801:ReviewUnusedParameters",
            Justification = 
            "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Pctel.PctelAsn1DerDataResponseMessage message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // Nothing is written when decoding fails; the header is read only after a successful
            // decode.
            if (message.TryDecodeMessage())
            {
                IePctelAsn1DerHeader.FormatIE(
                    message.Header,
                    formatter,
                    context);
            }
        }

        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(
            Message message, 
            FormatData formatter,
            TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.Pctel.PctelAsn1DerDataResponseMessage m;
            m = message as NORRIRA.Decoder.Messages.Pctel.PctelAsn1DerDataResponseMessage;

            // Returns true whenever the type matches, even if decoding then fails and no fields
            // are added; false tells the caller that this handler does not apply.
            if (m != null)
            {
                FormatMessage(m, formatter, context);
                ret = true;
            }
            return ret;
        }

        public static 
            FormatMessageHandler 
            CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
