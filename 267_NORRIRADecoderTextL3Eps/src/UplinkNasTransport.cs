using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [MessageAttribute(MessageIdentity.LteUplinkNasTransport)] [System.ComponentModel.DisplayName("Uplink NAS Transport")]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated dynamically by ETS.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UplinkNasTransport
    {
        private static void FormatMessage( Messages.L3Eps.UplinkNasTransport message, FormatData formatData, TextDecoderContext context )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Hook.FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }
                // Group NasMessageContainer
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeNASMessageContainer.GetName( message.NasMessageContainer ), NORRIRA.Decoder.Text.SharedUtility.IeNASMessageContainer.GetValueText( message.NasMessageContainer ));
                NORRIRA.Decoder.Text.SharedUtility.IeNASMessageContainer.FormatIE( message.NasMessageContainer, formatData, context );
                formatData.EndIE();
            }
            }
        public static bool FormatMessage( NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            bool result = false;
            Messages.L3Eps.UplinkNasTransport messageL3 = message as Messages.L3Eps.UplinkNasTransport;
            if (messageL3 != null) 
            { 
                FormatMessage(messageL3,formatData,context); 
                result = true; 
            }
            return result;
        }
    }
}
